/*
 * Subclasses the generated data migration API client and leaves its behaviour unchanged. The
 * private constructor routes all construction through Create, which forwards the configuration to
 * the base class and returns the interface type.
 */
using System.Net.Mime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Api;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Mock {
    public class MockUnityDataMigrationControllerApi : UnityDataMigrationControllerApi
    {
        private MockUnityDataMigrationControllerApi(Configuration config) : base(config)
        {
        }

        public static IUnityDataMigrationControllerApi Create(Configuration config)
        {
            return new MockUnityDataMigrationControllerApi(config);
        }
    }
}
