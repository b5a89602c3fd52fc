/*
 * Resolves both sides of a ProductTimePass link, the Product through ProductId and the TimePass
 * through TimePassId, with one Get call each.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ProductTimePassExtensions
    {
        public static Product GetProduct(this ProductTimePass entity)
        {
            return Products.Get(entity.ProductId);
        }

        public static TimePass GetTimePass(this ProductTimePass entity)
        {
            return TimePasses.Get(entity.TimePassId);
        }
    }
}
