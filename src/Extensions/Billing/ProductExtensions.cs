/*
 * Follows a Product's BusinessId and CurrencyId to their records through Businesses.Get and
 * Currencies.Get, one id per method, returning each result unchanged.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ProductExtensions
    {
        public static Business GetBusiness(this Product entity)
        {
            return Businesses.Get(entity.BusinessId);
        }

        public static Currency GetCurrency(this Product entity)
        {
            return Currencies.Get(entity.CurrencyId);
        }
    }
}
