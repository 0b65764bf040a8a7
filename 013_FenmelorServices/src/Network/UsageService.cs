/*
 * Uploads usage statistics to the crash server's analytics endpoint. It sets the process-wide TLS
 * protocol and checks the server certificate with the same HttpClient. Only then does it post a
 * multipart form whose single JSON part carries the statistics and whose headers carry the
 * signature. Every network call blocks on .Result.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using CppExport;
using Fenmelor.Tools;

namespace Fenmelor.Services.Network
{
    [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
    public static class UsageService
    {
        [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
        public static bool SendPelratroUsageToServer(string usageInfoJson, string usageInfoSignature, int timeoutInSeconds)
        {
            try
            {
                // Setting ServicePointManager.SecurityProtocol affects every later connection in
                // the process, not just this upload.
                System.Net.ServicePointManager.SecurityProtocol = CrashServerDefines.SECURITY_PROTOCOL;
                var usageInfoPart = new StringContent(usageInfoJson);
                usageInfoPart.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                using (var client = new HttpClient())
                using (var usageMultipartPart = new MultipartFormDataContent())
                {
                    // The timeout covers both the validation request and the post, because both
                    // use this client.
                    client.Timeout = TimeSpan.FromSeconds(timeoutInSeconds);
                    var serverUri = new Uri(CrashServerDefines.SERVER_URL);
                    if (ServerCertificateValidation.ValidateServerCertificate(client, serverUri,
                            CrashServerDefines.SERVER_CERTIFICATE_CN))
                    {
                        // The signature is sent as a header of the whole multipart body, not of
                        // the JSON part.
                        usageMultipartPart.Headers.Add(CrashServerDefines.SIGNATURE_KEY, usageInfoSignature);                        
                        usageMultipartPart.Add(usageInfoPart, CrashServerDefines.USAGE_INFO_KEY);
                        var response = client.PostAsync(CrashServerDefines.ANALYTICS_UPLOAD_URL, usageMultipartPart).Result;
                        if (!response.IsSuccessStatusCode)
                        {
                            UntisLogger.LogError("Could not upload file. Error code: {Error}", response.StatusCode);
                        }
                        
                        UntisLogger.LogInformation("UsageInfo upload response: {Response}", response.Content.ReadAsStringAsync().Result);
                    }
                    else
                    {
                        UntisLogger.LogError(
                            "Failed to validate certificate of URI \"{Server}\" with CN \"{CN}\"",
                            CrashServerDefines.SERVER_URL, CrashServerDefines.SERVER_CERTIFICATE_CN);
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                UntisLogger.LogError(e, "Failed to upload usage statistics!");
            }

            return true;
        }
    }
}
