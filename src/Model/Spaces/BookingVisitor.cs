/*
 * Data model linking a visitor to a booking through id and object pairs; ToString formats the
 * Visitor object, so it is empty when Visitor is null even if VisitorFullName is set.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class BookingVisitor : ModelBase
    {
        public BookingVisitor() 
        {
        }

        public int BookingId { get; set; }
        public Booking Booking { get; set; }
        public int VisitorId { get; set; }
        public Visitor Visitor { get; set; }
        public string VisitorFullName { get; set; }
        public override string ToString() {
            return string.Format("{0}", Visitor); 
        }
    }
}
