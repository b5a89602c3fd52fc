/*
 * Resolves a DiscountCode to the Business it belongs to by passing BusinessId to Businesses.Get
 * and returning that result.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class DiscountCodeExtensions
    {
        public static Business GetBusiness(this DiscountCode entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
