/*
 * Checks how SpecialDutyWindowController creates special duties from a period range, classes and
 * teachers, and how it gives them home rooms. The classes, teachers and rooms are Moq objects;
 * only the classes' HomeRoom has a setup, and the first test compares objects by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.SpecialDutyWindow;
using Fenmelor.Model.Timetabling;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace Fenmelor.Tests.Forms
{
    [TestClass]
    public class SpecialDutyWindowControllerTests
    {
        [TestMethod]
        public void DutiesOverPeriodRangeTest()
        {
            var class1 = new Mock<ITTClass>().Object;
            var class2 = new Mock<ITTClass>().Object;
            var teacher = new Mock<ITTTeacher>().Object;
            var date = new DateTime(2024, 3, 4);
            // The range 2..3 includes both ends: two periods times two classes gives the four
            // duties asserted below.
            var controller = new SpecialDutyWindowController(date, date, date, 1, 8, false) { PeriodFrom = 2, PeriodTo = 3 };

            controller.UpdateClasses(new List<ITTClass> { class1, class2 });
            controller.UpdateTeachers(new List<ITTTeacher> { teacher });

            // One duty per period and class, each with the teacher.
            Assert.AreEqual(4, controller.SpecialDuties.Count);
            // AreEquivalent ignores order, so only the count of each period is checked.
            CollectionAssert.AreEquivalent(new[] { 2, 2, 3, 3 }, controller.SpecialDuties.Select(d => d.Period).ToList());
            Assert.IsTrue(controller.SpecialDuties.All(d => d.Teacher == teacher && d.Classes.Count == 1));
        }

        [TestMethod]
        public void HomeRoomsPerDutyTest()
        {
            var room1 = new Mock<ITTRoom>().Object;
            var room2 = new Mock<ITTRoom>().Object;
            var class1 = new Mock<ITTClass>();
            class1.Setup(c => c.HomeRoom).Returns(room1);
            var class2 = new Mock<ITTClass>();
            class2.Setup(c => c.HomeRoom).Returns(room2);
            var date = new DateTime(2024, 3, 4);
            // Classes are set directly here instead of through UpdateClasses, so the duties are
            // built by the explicit CreateSpecialDuties call before rooms are assigned.
            var controller = new SpecialDutyWindowController(date, date, date, 1, 8, false) { Classes = new List<ITTClass> { class1.Object, class2.Object } };

            controller.CreateSpecialDuties();
            controller.UpdateHomeRooms();

            // Each duty gets the home room of its own class.
            CollectionAssert.AreEqual(new[] { room1, room2 }, controller.SpecialDuties.Select(d => d.Rooms.Single()).ToList());
        }
    }
}
