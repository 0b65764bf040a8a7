using Fenmelor.Forms.Controls;
using Fenmelor.PseudoDataModel;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace Fenmelor.Tests.Forms
{
    /// <summary>
    /// The value pages of 017 show the texts of the data fields handed to them.
    /// </summary>
    [TestClass]
    public class ValuePageTests
    {
        [TestMethod]
        public void LessonTeacherValuesUpdateTest()
        {
            // The teacher's actual weekly value and its share of the target are refreshed with the rest.
            var actual = new Mock<IDataField>();
            actual.Setup(d => d.Text).Returns("7.000");
            var percent = new Mock<IDataField>();
            percent.Setup(d => d.Text).Returns("87.500");
            using (var page = new PropertyPageUntLehWerte())
            {
                page.gpStatic_IstWoche_Value.m_Data = actual.Object;
                page.gpStatic_ProzentVomSoll_Value.m_Data = percent.Object;
                page.UpdateValues();
                Assert.AreEqual("7.000", page.gpStatic_IstWoche_Value.Text);
                Assert.AreEqual("87.500", page.gpStatic_ProzentVomSoll_Value.Text);
            }
        }
    }
}
