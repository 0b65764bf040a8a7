/*
 * Subclasses the generated conflict API client and keeps a test directory path next to the
 * configuration given to the base class. Instances come only from Create, because the constructor
 * is private, and callers see only the IConflictControllerApi interface.
 */
using System.Net.Mime;
using CppExport;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Api;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Mock {
    public class MockConflictControllerApi : ConflictControllerApi
    {
        /// <summary>
        /// Assigned once during construction from the value given to Create.
        /// </summary>
        private string _testDirectory;

        private MockConflictControllerApi(Configuration config, string testDirectory) : base(config)
        {
            _testDirectory = testDirectory;
        }

        public static IConflictControllerApi Create(Configuration config, string testDirectory)
        {
            return new MockConflictControllerApi(config, testDirectory);
        }
    }
}
