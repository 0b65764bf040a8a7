/*
 * Tests SignatureValidation.GetSignatureTrustInfo, which reports three flags for a file: whether
 * it is signed, whether Windows trusts the signature, and a publisher check. One test covers four
 * combinations of these flags on DLLs under Resources. The other passes a path that does not
 * exist.
 */
using Fenmelor.FrameworkExtensions.Cryptography;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.IO;

namespace Fenmelor.Tests.Cryptography
{
    [TestClass]
    public class SignatureValidationTests
    {
        [TestMethod]
        [Ignore("Needs Authenticode-signed fixture DLLs (publisher-signed, trusted and untrusted) that the project lacks and that cannot honestly be made here.")]
        public void GetSignatureInfoTest()
        {
            // The relative paths resolve against the test's working directory, and each name
            // states the expected outcome for that file.
            string SIGNED_AND_TRUSTED_NOT_UNTIS_DLL = "Resources\\other_signed_lib.dll";
            string SIGNED_AND_NOT_TRUSTED_UNTIS_DLL = "Resources\\untrusted_signed_lib.dll";
            string SIGNED_AND_TRUSTED_UNTIS_DLL = "Resources\\untis_signed_lib.dll";
            string UNSIGNED_AND_UNTRUSTED_DLL = "Resources\\unsigned_lib.dll";

            var info1 =
                SignatureValidation.GetSignatureTrustInfo(SIGNED_AND_TRUSTED_UNTIS_DLL);
            Assert.IsTrue(info1.IsSigned);
            Assert.IsTrue(info1.IsTrustedByWindows);
            Assert.IsTrue(info1.IsSignedByUntis);

            var info2 =
                SignatureValidation.GetSignatureTrustInfo(SIGNED_AND_TRUSTED_NOT_UNTIS_DLL);
            Assert.IsTrue(info2.IsSigned);
            Assert.IsTrue(info2.IsTrustedByWindows);
            Assert.IsFalse(info2.IsSignedByUntis);

            var info3 =
                SignatureValidation.GetSignatureTrustInfo(SIGNED_AND_NOT_TRUSTED_UNTIS_DLL);
            Assert.IsTrue(info3.IsSigned);
            Assert.IsFalse(info3.IsTrustedByWindows);
            Assert.IsTrue(info3.IsSignedByUntis);

            var info4 =
                SignatureValidation.GetSignatureTrustInfo(UNSIGNED_AND_UNTRUSTED_DLL);
            // For the unsigned file, the test expects all three flags to be false.
            Assert.IsFalse(info4.IsSigned);
            Assert.IsFalse(info4.IsTrustedByWindows);
            Assert.IsFalse(info4.IsSignedByUntis);
        }

        [TestMethod]
        [ExpectedException(typeof(System.IO.FileNotFoundException))]
        public void MissingFileTest()
        {
            // A path that does not exist is expected to throw FileNotFoundException instead of
            // returning an info object.
            SignatureValidation.GetSignatureTrustInfo(
                @"this\is\a\bogus\path.exe");
        }
    }
}
