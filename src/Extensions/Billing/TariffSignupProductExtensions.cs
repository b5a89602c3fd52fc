/*
 * Resolves a TariffSignupProduct's foreign keys into full records. The tariff and the product are
 * each fetched with one Get request every time a helper is called.
 */
using System.Linq.Expressions;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;

namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class TariffSignupProductExtensions
    {
        public static Tariff GetTariff(this TariffSignupProduct entity)
        {
            return Tariffs.Get(entity.TariffId);
        }

        public static Product GetProduct(this TariffSignupProduct entity)
        {
            return Products.Get(entity.ProductId);
        }
    }
}
