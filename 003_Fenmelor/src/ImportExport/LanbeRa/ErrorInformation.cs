/*
 * Pairs an HTTP status code with an error message for reporting.
 */
namespace Fenmelor.ImportExport.LanbeRa {
	[CppExport.Class(true,false,true,false,false,false,false)]
	public class ErrorInformation {

		public int HttpErrorCode {get; set;}
		public string ErrorString {get; set;}
	}

}
