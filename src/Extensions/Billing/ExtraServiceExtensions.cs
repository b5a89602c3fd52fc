/*
 * Follows an ExtraService's BusinessId and CurrencyId to their records through Businesses.Get and
 * Currencies.Get, reading one id per call and returning each result unchanged.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ExtraServiceExtensions
    {
        public static Business GetBusiness(this ExtraService entity)
        {
            return Businesses.Get(entity.BusinessId);
        }

        public static Currency GetCurrency(this ExtraService entity)
        {
            return Currencies.Get(entity.CurrencyId);
        }
    }
}
