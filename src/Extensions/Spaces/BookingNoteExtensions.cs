/*
 * Resolves the booking a booking note is attached to by handing the note's BookingId to
 * Bookings.Get and returning its result.
 */
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    public static class BookingNoteExtensions
    {
        public static Booking GetBooking(this BookingNote entity)
        {
            return Bookings.Get(entity.BookingId);
        }
    }
}
