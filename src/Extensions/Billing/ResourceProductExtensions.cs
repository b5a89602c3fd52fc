/*
 * Resolves a ResourceProduct link to its Resource, through the Spaces data class Resources, and to
 * its Product, through Billing's Products, with one id and one Get call each.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ResourceProductExtensions
    {
        public static Resource GetResource(this ResourceProduct entity)
        {
            return Resources.Get(entity.ResourceId);
        }

        public static Product GetProduct(this ResourceProduct entity)
        {
            return Products.Get(entity.ProductId);
        }
    }
}
