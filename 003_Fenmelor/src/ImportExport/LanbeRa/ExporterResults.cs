/*
 * Progress and error counters returned by Exporter.Export, with no members of its own.
 */
namespace Fenmelor.ImportExport.LanbeRa {
	[CppExport.Class(true,false,false,false,false,false,false)]
	public class ExporterResults : AsyncResults {

	}

}
