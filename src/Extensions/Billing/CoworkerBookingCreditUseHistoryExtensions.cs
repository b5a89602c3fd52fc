/*
 * Moves from a CoworkerBookingCreditUseHistory record to the credit and the booking it references.
 * It passes CoworkerBookingCreditId to CoworkerBookingCredits.Get and BookingId to Bookings.Get;
 * the two calls share no state.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerBookingCreditUseHistoryExtensions
    {
        public static CoworkerBookingCredit GetCoworkerBookingCredit(this CoworkerBookingCreditUseHistory entity)
        {
            return CoworkerBookingCredits.Get(entity.CoworkerBookingCreditId);
        }

        public static Booking GetBooking(this CoworkerBookingCreditUseHistory entity)
        {
            return Bookings.Get(entity.BookingId);
        }
    }
}
