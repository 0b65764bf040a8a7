/*
 * Subclasses the generated ask-teacher API client without altering any of its behaviour. The
 * private constructor forces callers through Create, which passes the configuration to the base
 * class and returns the instance typed only as the interface.
 */
using System.Net.Mime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Api;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Mock {
    public class MockAskTeacherControllerApi : AskTeacherControllerApi
    {
        private MockAskTeacherControllerApi(Configuration config) : base(config)
        {
        }

        public static IAskTeacherControllerApi Create(Configuration config)
        {
            return new MockAskTeacherControllerApi(config);
        }
    }
}
