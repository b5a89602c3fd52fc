/*
 * Extension that loads the proposal a schedule refers to, from ProposalId, through the Proposals
 * repository.
 */
using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ProposalScheduleExtensions
    {
        public static Proposal GetProposal(this ProposalSchedule entity)
        {
            return Data.Billing.Proposals.Get(entity.ProposalId);
        }

    }
}
