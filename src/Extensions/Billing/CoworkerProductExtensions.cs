/*
 * Resolves a CoworkerProduct to the Coworker, Business and Product whose ids it carries. Each
 * method reads one id and calls the matching Get, so fetching all three means three separate
 * lookups with nothing shared between them.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerProductExtensions
    {
        public static Coworker GetCoworker(this CoworkerProduct entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }

        public static Business GetBusiness(this CoworkerProduct entity)
        {
            return Businesses.Get(entity.BusinessId);
        }

        public static Product GetProduct(this CoworkerProduct entity)
        {
            return Products.Get(entity.ProductId);
        }
    }
}
