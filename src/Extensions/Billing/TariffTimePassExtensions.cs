/*
 * Resolves a TariffTimePass's foreign keys into full records. The tariff and the time pass are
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
    public static class TariffTimePassExtensions
    {
        public static Tariff GetTariff(this TariffTimePass entity)
        {
            return Tariffs.Get(entity.TariffId);
        }

        public static TimePass GetTimePass(this TariffTimePass entity)
        {
            return TimePasses.Get(entity.TimePassId);
        }
    }
}
