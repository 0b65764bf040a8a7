/*
 * Builds a Moq ITTDepartmentService from a department list and a delegate that picks the active
 * department.
 */
using System;
using System.Collections.Generic;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Moq;

namespace Fenmelor.Tests.Mocks
{
    /// <summary>
    ///     <para>TTDepartmentServiceMock.</para>
    /// </summary>
    public static class TTDepartmentServiceMock
    {
        #region -------------------- Methods --------------------

        public static Mock<ITTDepartmentService> Create(List<ITTDepartment> departments, Func<ITTDepartment> getActiveDepartment)
        {
            var departmentService = new Mock<ITTDepartmentService>();

            // The delegate runs on every call, so a test can switch the active department between
            // calls.
            departmentService
                .Setup(s => s.GetActiveDepartment())
                .Returns(() => getActiveDepartment());

            // Hands out the caller's own list each time.
            departmentService
                .Setup(s => s.GetAllDepartments())
                .Returns(() => departments);

            return departmentService;
        }

        #endregion -------------------- Methods --------------------
    }

}
