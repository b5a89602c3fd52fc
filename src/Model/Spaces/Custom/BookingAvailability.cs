/*
 * A plain result with an availability flag and a message; unlike the ModelBase types, it has no
 * Id.
 */
namespace Telmera.Coworking.API.Connector.Model.Spaces.Custom
{
    public class BookingAvailability
    {
        public bool Available { get; set; }
        public string Message { get; set; }
    }
}
