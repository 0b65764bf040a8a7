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
        // The address of that server, a setting; the three URLs below are built on it
        public static string SERVER_ADDRESS { get; set; } = "https://crash.vendor.example/";

        // This is the URL of the server providing services for uploading crash dumps and usage statistics
        public static string SERVER_URL => SERVER_ADDRESS;

        // This is the URL of the server for uploading crash dumps
        public static string REPORT_UPLOAD_URL => SERVER_ADDRESS + "upload/crash_v2";

        // This is the URL of the server for uploading usage statistics 
        public static string ANALYTICS_UPLOAD_URL => SERVER_ADDRESS + "upload/analytics_v2";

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
