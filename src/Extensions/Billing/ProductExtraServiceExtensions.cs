/*
 * Resolves both sides of a ProductExtraService link, the Product and the ExtraService, each
 * through its own id and its own Get call.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ProductExtraServiceExtensions
    {
        public static Product GetProduct(this ProductExtraService entity)
        {
            return Products.Get(entity.ProductId);
        }

        public static ExtraService GetExtraService(this ProductExtraService entity)
        {
            return ExtraServices.Get(entity.ExtraServiceId);
        }
    }
}
