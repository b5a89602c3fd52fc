/*
 * Resolves a TariffBookingCredit to its Tariff by passing TariffId to Tariffs.Get.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class TariffBookingCreditExtensions
    {
        public static Tariff GetTariff(this TariffBookingCredit entity)
        {
            return Tariffs.Get(entity.TariffId);
        }
    }
}
