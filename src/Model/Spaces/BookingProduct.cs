/*
 * Data model linking a product and a quantity to a booking, each link held as an int id plus the
 * full object.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class BookingProduct : ModelBase
    {
        public BookingProduct() 
        {
        }

        public int BookingId { get; set; }
        public Booking Booking { get; set; }
        public int ProductId { get; set; }
        public Product Product { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Text comes from the Product object's own ToString; a null Product gives an empty string,
        /// even when ProductName is set.
        /// </summary>
        public override string ToString() {
            return string.Format("{0}", Product); 
        }
        public bool InvoiceInMinutes { get; set; }
        public int Quantity { get; set; }
    }
}
