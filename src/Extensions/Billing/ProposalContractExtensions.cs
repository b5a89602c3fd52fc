/*
 * Resolves a ProposalContract to its Proposal, Tariff and DiscountCode. Each method passes the
 * matching id, ProposalId, TariffId or DiscountCodeId, to the Get of the corresponding data class.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ProposalContractExtensions
    {
        public static Proposal GetProposal(this ProposalContract entity)
        {
            return Proposals.Get(entity.ProposalId);
        }

        public static Tariff GetTariff(this ProposalContract entity)
        {
            return Tariffs.Get(entity.TariffId);
        }

        public static DiscountCode GetDiscountCode(this ProposalContract entity)
        {
            return DiscountCodes.Get(entity.DiscountCodeId);
        }
    }
}
