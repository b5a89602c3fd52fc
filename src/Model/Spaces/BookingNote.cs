/*
 * Data model for a note attached to a booking, holding the booking id and object, the note text
 * and who added it; ToString returns AddedBy, empty when null.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class BookingNote : ModelBase
    {
        public BookingNote() 
        {
        }

        public int BookingId { get; set; }
        public Booking Booking { get; set; }
        public string AddedBy { get; set; }
        public override string ToString() {
            return string.Format("{0}", AddedBy); 
        }
        public string Notes { get; set; }
    }
}
