/*
 * Steps from a ProposalProduct back to its Proposal and to the Product it names, via ProposalId
 * and ProductId and their Get calls.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ProposalProductExtensions
    {
        public static Proposal GetProposal(this ProposalProduct entity)
        {
            return Proposals.Get(entity.ProposalId);
        }

        public static Product GetProduct(this ProposalProduct entity)
        {
            return Products.Get(entity.ProductId);
        }
    }
}
