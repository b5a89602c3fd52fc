/*
 * Links a CoworkerTimePass to its Coworker through CoworkerId and Coworkers.Get, and to its
 * TimePass through TimePassId and TimePasses.Get. ProductTimePassExtensions reaches the same
 * TimePasses lookup from a product.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerTimePassExtensions
    {
        public static Coworker GetCoworker(this CoworkerTimePass entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }

        public static TimePass GetTimePass(this CoworkerTimePass entity)
        {
            return TimePasses.Get(entity.TimePassId);
        }
    }
}
