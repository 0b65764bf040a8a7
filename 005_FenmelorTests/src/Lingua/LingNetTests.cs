using Fenmelor.Lingua;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Lingua
{
    /// <summary>
    /// Text lookup through the shipped resources.
    /// </summary>
    [TestClass]
    public class LingNetTests
    {
        [TestMethod]
        public void TxtFallsBackToUntranslatedThenToLabelTest()
        {
            // A translated text, one found only among the untranslated texts, and a label with no
            // text anywhere, which comes back as the label itself.
            Assert.AreEqual("falsche Argumente", LingNet.Instance.Txt(201671));
            Assert.AreEqual("Registration of entrants", LingNet.Instance.Txt(11331, 2));
            Assert.AreEqual("ID_1_1", LingNet.Instance.Txt(1));
        }
    }
}
