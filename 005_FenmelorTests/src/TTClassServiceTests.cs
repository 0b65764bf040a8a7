/*
 * Checks the class service's department filtering and name lookup against a fixed set of five
 * classes. Setup feeds one data list both to the mocked data-access object the service reads from
 * and to a parallel set of class mocks used as expected values. Each test therefore compares the
 * service's output with objects built from the same rows.
 */
using System;
using Moq;
using Fenmelor.Tests.Mocks.Dao;
using Fenmelor.Tests.Mocks.Entity;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Linq;
using Fenmelor.Services.Timetabling;
using System.Collections.Generic;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Tests {
    [TestClass]
    public class TTClassServiceTests {
        private TTClassService _classService;
        private IEnumerable<ITTClass> _classes;

        [TestInitialize]
        public void Setup() {
            // Each row is name, long name and department. B and C have an empty department, which
            // the department test relies on.
            var classDataList = new TTClassDataList
            {
                {"A", "AA", "Department 0"},
                {"B", "BB", ""},
                {"C", "CC", ""},
                {"D", "DD", "Department 1"},
                {"E", "EE", "Department 1"}
            };

            _classService = new TTClassService();            
            // The service reads its classes through this DAO mock, so the rows above are the whole
            // data set it can return.
            _classService.ClassDao = TTClassDaoMock.Create(classDataList).Object;
            _classes = classDataList.Select(cd => TTClassMock.Create(cd).Object);
        }

        [TestMethod, Owner("MH")]
        public void GetClassesByDepartmentTest()
        {
            var department0 = TTDepartmentMock.Create(new TTDepartmentData() { Name = "Department 0" }).Object;
            var dep0Classes = _classService.GetClassesByDepartment(department0, DepartmentRelation.IncludeDepartmentless);
            var department1 = TTDepartmentMock.Create(new TTDepartmentData() { Name = "Department 1" }).Object;
            var dep1Classes = _classService.GetClassesByDepartment(department1, DepartmentRelation.IncludeDepartmentless);
            
            // Classes with an empty department string count as belonging to any department under
            // DepartmentRelation.IncludeDepartmentless, so B and C are expected for both Department 0 and Department
            // 1.
            var dep0ClassesExpected = _classes.Where(c => new[] { "A", "B", "C" }.Contains(c.Name)).ToList();
            var dep1ClassesExpected = _classes.Where(c => new[] { "B", "C", "D", "E" }.Contains(c.Name)).ToList();
            
            // Three classes are expected for Department 0 and four for Department 1. The count
            // check together with the membership check catches results of the wrong size or with
            // an unexpected class.
            Assert.AreEqual(dep0ClassesExpected.Count, dep0Classes.Count(), "Got wrong number of classes.");
            Assert.AreEqual(dep1ClassesExpected.Count, dep1Classes.Count(), "Got wrong number of classes.");
            Assert.IsTrue(dep0Classes.All(c => dep0ClassesExpected.Contains(c)), "Got an unexpected class.");
            Assert.IsTrue(dep1Classes.All(c => dep1ClassesExpected.Contains(c)), "Got an unexpected class.");
        }

        [TestMethod, Owner("MH")]
        public void GetClassesByNameTest()
        {
            // D is the only row whose long name is DD, so that value identifies the right class.
            var d = _classService.GetClassByName("D");
            Assert.AreEqual("DD", d.LongName, "Got the wrong class.");
        }
    }
}
