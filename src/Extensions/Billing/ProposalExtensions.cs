/*
 * Navigation from a Proposal. GetProducts lists the ProposalProduct rows for this proposal. The
 * single lookups reach the issuing Business through IssuedById, the Coworker through CoworkerId
 * and the Tariff through TariffId.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ProposalExtensions
    {
        public static BaseList<ProposalProduct> GetProducts(this Proposal entity)
        {
            // entity.Id is the fifth argument, after the fixed 1, 25, "Id" and ascending values,
            // and eleven nulls follow it. ProposalProductExtensions.GetProposal takes the reverse
            // step.
            return ProposalProducts.List(1, 25, "Id", eSortDirection.Ascending, entity.Id, null, null, null, null, null, null, null, null, null, null, null);
        }

        public static Business GetIssuedBy(this Proposal entity)
        {
            return Businesses.Get(entity.IssuedById);
        }

        public static Coworker GetCoworker(this Proposal entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }

        public static Tariff GetTariff(this Proposal entity)
        {
            return Tariffs.Get(entity.TariffId);
        }
    }
}
