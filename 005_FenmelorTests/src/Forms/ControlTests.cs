using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.Controls;
using Fenmelor.Tests.Mocks.Entity;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Forms
{
    /// <summary>
    /// Controls of 017 that no screen opens and that compute their result: the date and time read
    /// back from the date-time control, and the elements left visible in the element selection.
    /// </summary>
    [TestClass]
    public class ControlTests
    {
        [TestMethod]
        public void DateTimeControlTest()
        {
            using (var control = new DateTimeControl())
            {
                control.SetDate(2025, 9, 15);
                control.SetTime(10, 45);
                Assert.AreEqual(new DateTime(2025, 9, 15, 10, 45, 0), new DateTime(control.GetYear(), control.GetMonth(), control.GetDay(), control.GetHour(), control.GetMinute(), 0));
            }
        }

        [TestMethod]
        public void ElementSelectionVisibilityTest()
        {
            var teachers = new[] { "Gauss", "Curie", "Euler" }.Select(n => TTTeacherMock.Create(n).Object).ToArray();
            var visibility = new Dictionary<string, bool> { { "Gauss", true }, { "Curie", false }, { "Euler", true } };
            using (var form = new ElementSelectionForm())
            {
                form.AddElements("Teachers", teachers, visibility);
                form.SetSelectedType("Teachers");

                CollectionAssert.AreEqual(new[] { teachers[0], teachers[2] }, form.GetSelectedElements("Teachers"));
                Assert.AreEqual("Teachers (2/3)", form.ToString());
            }
        }
    }
}
