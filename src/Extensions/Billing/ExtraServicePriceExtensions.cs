/*
 * Resolves an ExtraServicePrice to the ExtraService and the Tariff whose ids it holds, via
 * ExtraServices.Get and Tariffs.Get; each call reads only one id.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ExtraServicePriceExtensions
    {
        public static ExtraService GetExtraService(this ExtraServicePrice entity)
        {
            return ExtraServices.Get(entity.ExtraServiceId);
        }

        public static Tariff GetTariff(this ExtraServicePrice entity)
        {
            return Tariffs.Get(entity.TariffId);
        }
    }
}
