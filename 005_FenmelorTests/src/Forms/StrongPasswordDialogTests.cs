using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Forms
{
    [TestClass]
    public class StrongPasswordDialogTests
    {
        [TestMethod]
        public void IsPasswordStrongTest()
        {
            // Nine characters and three of the four groups.
            Assert.IsTrue(Fenmelor.Forms.StrongPasswordDialog.StrongPasswordDialog.IsPasswordStrong("abcDEF123"));
            // Only two groups.
            Assert.IsFalse(Fenmelor.Forms.StrongPasswordDialog.StrongPasswordDialog.IsPasswordStrong("abcdefgh1"));
            // Four groups but too short.
            Assert.IsFalse(Fenmelor.Forms.StrongPasswordDialog.StrongPasswordDialog.IsPasswordStrong("aB1!xyz"));
        }
    }
}
