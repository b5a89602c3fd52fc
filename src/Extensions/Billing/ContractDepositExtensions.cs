/*
 * Follows the two ids on a ContractDeposit, CoworkerContractId and ProductId, to their records
 * through the matching Get lookups; these methods keep nothing between calls, so each call repeats
 * its lookup.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ContractDepositExtensions
    {
        public static CoworkerContract GetCoworkerContract(this ContractDeposit entity)
        {
            return CoworkerContracts.Get(entity.CoworkerContractId);
        }

        public static Product GetProduct(this ContractDeposit entity)
        {
            return Products.Get(entity.ProductId);
        }
    }
}
