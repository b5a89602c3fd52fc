/*
 * Resolves both sides of a TariffExtraService link, the Tariff and the ExtraService, each with its
 * own id and Get call and nothing shared between them.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class TariffExtraServiceExtensions
    {
        public static Tariff GetTariff(this TariffExtraService entity)
        {
            return Tariffs.Get(entity.TariffId);
        }

        public static ExtraService GetExtraService(this TariffExtraService entity)
        {
            return ExtraServices.Get(entity.ExtraServiceId);
        }
    }
}
