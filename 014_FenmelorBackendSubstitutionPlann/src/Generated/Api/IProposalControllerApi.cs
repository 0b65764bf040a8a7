using System;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="ProposalControllerApi"/>.
    /// </summary>
    public partial interface IProposalControllerApi : IProposalControllerApiSync, IProposalControllerApiAsync
    {
    }
}
