/*
 * Extensions that follow a contract product's CoworkerContractId and ProductId to the full
 * contract and product records. Each lookup is a separate repository Get call.
 */
using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ContractProductExtensions
    {
        public static CoworkerContract GetCoworkerContract(this ContractProduct entity)
        {
            return Data.Billing.CoworkerContracts.Get(entity.CoworkerContractId);
        }

        public static Product GetProduct(this ContractProduct entity)
        {
            return Data.Billing.Products.Get(entity.ProductId);
        }

    }
}
