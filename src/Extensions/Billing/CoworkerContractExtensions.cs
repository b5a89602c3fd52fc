/*
 * Resolves a CoworkerContract to its Coworker and to two Tariff records. Both TariffId and
 * NextTariffId go through the same Tariffs.Get call.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerContractExtensions
    {
        public static Coworker GetCoworker(this CoworkerContract entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }

        public static Tariff GetTariff(this CoworkerContract entity)
        {
            return Tariffs.Get(entity.TariffId);
        }

        /// <summary>
        /// Differs from GetTariff only in reading NextTariffId; Tariffs.Get decides what comes back
        /// when that id is unset.
        /// </summary>
        public static Tariff GetNextTariff(this CoworkerContract entity)
        {
            return Tariffs.Get(entity.NextTariffId);
        }
    }
}
