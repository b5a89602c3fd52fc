/*
 * Resolves the two records a booking product links together: the booking through Bookings.Get and
 * the product through Products.Get, each looked up by the id stored on the entity.
 */
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    public static class BookingProductExtensions
    {
        public static Booking GetBooking(this BookingProduct entity)
        {
            return Bookings.Get(entity.BookingId);
        }
        public static Product GetProduct(this BookingProduct entity)
        {
            return Products.Get(entity.ProductId);
        }
    }
}
