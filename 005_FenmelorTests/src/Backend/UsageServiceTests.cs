using Fenmelor.Services.Network;
using Fenmelor.Stubs.Server;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Linq;

namespace Fenmelor.Tests.Backend
{
    /// <summary>
    /// The usage upload with the upload server's address set to a local server started here:
    /// the server certificate check refuses it (plain HTTP has no certificate), so nothing is posted.
    /// </summary>
    [TestClass]
    public class UsageServiceTests
    {
        [TestMethod]
        public void SendPelratroUsageToServer_PlainHttpServer_CertificateCheckRefusesUpload()
        {
            var address = CrashServerDefines.SERVER_ADDRESS;
            using (var server = new StandInServer(0).Start())
            {
                try
                {
                    CrashServerDefines.SERVER_ADDRESS = server.BaseUrl + "/";

                    var sent = UsageService.SendPelratroUsageToServer("{\"Usage\":1}", "signature", 10);

                    // The check throws on a server without certificate; the upload logs that and returns true, as written.
                    Assert.IsTrue(sent);
                    CollectionAssert.AreEqual(new[] { "GET / 404" }, server.Log.ToArray());
                }
                finally
                {
                    CrashServerDefines.SERVER_ADDRESS = address;
                }
            }
        }
    }
}
