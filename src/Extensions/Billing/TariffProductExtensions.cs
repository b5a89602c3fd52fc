/*
 * Resolves both sides of a TariffProduct link, the Tariff through TariffId and the Product through
 * ProductId, with one Get call each.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class TariffProductExtensions
    {
        public static Tariff GetTariff(this TariffProduct entity)
        {
            return Tariffs.Get(entity.TariffId);
        }

        public static Product GetProduct(this TariffProduct entity)
        {
            return Products.Get(entity.ProductId);
        }
    }
}
