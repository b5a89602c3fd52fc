/*
 * Extension that fetches the proposal contract a schedule refers to, by passing ProposalContractId
 * to the ProposalContracts repository.
 */
using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ProposalContractScheduleExtensions
    {
        public static ProposalContract GetProposalContract(this ProposalContractSchedule entity)
        {
            return Data.Billing.ProposalContracts.Get(entity.ProposalContractId);
        }

    }
}
