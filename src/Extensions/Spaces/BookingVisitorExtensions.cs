/*
 * Resolves both sides of a booking-visitor link, passing the entity's BookingId to Bookings.Get
 * and its VisitorId to Visitors.Get, and returns each result directly.
 */
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    public static class BookingVisitorExtensions
    {
        public static Booking GetBooking(this BookingVisitor entity)
        {
            return Bookings.Get(entity.BookingId);
        }
        public static Visitor GetVisitor(this BookingVisitor entity)
        {
            return Visitors.Get(entity.VisitorId);
        }
    }
}
