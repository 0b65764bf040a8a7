using System.Net;
using CppExport;

namespace Fenmelor.Services.Network
{
    /// <summary>
    /// Endpoints, certificate name and form keys shared by the crash and usage uploads, exported so
    /// the C++ side uses the same values.
    /// </summary>
    [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
    public static class CrashServerDefines
    {
        // This is the URL of the server providing services for uploading crash dumps and usage statistics
        public static readonly string SERVER_URL = "https://crash.vendor.example/";

        // This is the URL of the server for uploading crash dumps
        public static readonly string REPORT_UPLOAD_URL = "https://crash.vendor.example/upload/crash_v2";

        // This is the URL of the server for uploading usage statistics 
        public static readonly string ANALYTICS_UPLOAD_URL = "https://crash.vendor.example/upload/analytics_v2";

        // This is the common name of the server certificate
        public static readonly string SERVER_CERTIFICATE_CN = "vendor.example";

        // This is the security protocol used for the communication with the server
        public static readonly SecurityProtocolType SECURITY_PROTOCOL = SecurityProtocolType.Tls12;

        public static readonly string REPORT_FILE_KEY = "report_archive";

        /// <summary>
        /// Form field name under which UsageService posts the usage JSON part.
        /// </summary>
        public static readonly string USAGE_INFO_KEY = "UsageXML";

        /// <summary>
        /// Header name carrying the payload signature; set on the whole multipart content, not as a
        /// form field.
        /// </summary>
        public static readonly string SIGNATURE_KEY = "ReportSignature";

        public static readonly string KEY_FILE_RESOURCE_NAME = "pelratro_uploader_key";
    }
}
