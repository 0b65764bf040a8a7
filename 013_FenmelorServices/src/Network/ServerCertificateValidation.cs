using System;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;

namespace Fenmelor.Services.Network
{
    public static class ServerCertificateValidation
    {
        /// <summary>
        /// Creates and disposes its own HttpClient for a single check.
        /// </summary>
        public static bool ValidateServerCertificate(Uri serverUri, string serverCN)
        {
            bool result = false;
            using (var httpClient = new HttpClient())
            {
                result = ValidateServerCertificate(httpClient, serverUri, serverCN);
            }
            return result;
        }

        /// <summary>
        /// Issues a blocking GET to serverUri, then reads the certificate that request left on the
        /// service point. True only when the chain verifies and the DNS name ends with serverCN.
        /// Sets the revocation-list check for the whole process, and exceptions from the request
        /// propagate to the caller.
        /// </summary>
        public static bool ValidateServerCertificate(HttpClient client, Uri serverUri, string serverCN)
        {
            // We need to check whether a certificate revocation list gets downloaded and checked when doing the requests below
            ServicePointManager.CheckCertificateRevocationList = true;

            // you can't access the service point before you have made a successful request, 
            // so we invoke something simple before locating the service point we are interested in
            var dummy = client.GetAsync(serverUri).Result;

            // at this point you should have a service point in ServicePointManager.
            var cert = new X509Certificate2(ServicePointManager.FindServicePoint(serverUri).Certificate);

            // in addition to url validation, we might also want to validate the certificate itself - e.g.
            // verify that it's for our server and issued by an authority that we trust.
            if (cert.Verify())
            {
                // Uses the subject alternative DNS name, falling back to the subject CN.
                string common_name = cert.GetNameInfo(X509NameType.DnsName, false);
                if (!string.IsNullOrEmpty(common_name) && common_name.EndsWith(serverCN))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
