/*
 * Holds a conflict API instance that is supplied through the constructor and kept in a readonly
 * field, inside a class carrying CppExport attributes. FindConflictsPerDateRange accepts a date
 * range, but its body is empty, so it returns without calling that API.
 */
using CppExport;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Api;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Mock {
    [Class(true, false, false, false, false, false, false)]
    public class MockConflictApiFacade {
        private readonly IConflictControllerApi _mockConflictApi;

        public MockConflictApiFacade(IConflictControllerApi mockConflictApi)
        {
            _mockConflictApi = mockConflictApi;
        }

        [Member]
        public void FindConflictsPerDateRange(LocalDate dateFrom, LocalDate dateTo)
        {
        }
    }
}
