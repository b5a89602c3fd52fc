/*
 * Resolves a CoworkerExtraServiceUseHistory entry to the CoworkerExtraService it refers to and to
 * its Booking, through CoworkerExtraServices.Get and Bookings.Get. The two lookups share no state
 * and can be called in any order.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerExtraServiceUseHistoryExtensions
    {
        public static CoworkerExtraService GetCoworkerExtraService(this CoworkerExtraServiceUseHistory entity)
        {
            return CoworkerExtraServices.Get(entity.CoworkerExtraServiceId);
        }

        public static Booking GetBooking(this CoworkerExtraServiceUseHistory entity)
        {
            return Bookings.Get(entity.BookingId);
        }
    }
}
