/*
 * Connection parameters for the remote service, filled from JSON by property name; FromJsonString
 * returns null when the text is not readable JSON.
 */
using Newtonsoft.Json;
using System;

namespace Fenmelor.ImportExport.LanbeRa {
	[CppExport.Class(true,false,true,false,false,false,false)]
	public class ConnectionSettings {
		public static ConnectionSettings FromJsonString(String S) {
			try {
				return JsonConvert.DeserializeObject<ConnectionSettings>(S);
			}
			catch (JsonReaderException) {
				// Only reader errors become null here; a value of the wrong type raises
				// JsonSerializationException, which reaches the caller.
				return null;
			}
		}

		public String AuthorizationScope { get; set; }
		public String ClientId { get; set; }
		public String ClientSecret { get; set; }
		public String ApiKey { get; set; }
		public String SchoolCode { get; set; }
		public String SchoolAdministrationBaseUrl { get; set; }
		public String ProgrammesBaseUrl { get; set; }
		public String StudentsBaseUrl { get; set; }
		public bool PersistCredentials { get; set; }
	}

}
