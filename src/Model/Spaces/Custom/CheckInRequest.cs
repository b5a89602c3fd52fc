/*
 * Carries a coworker id and a disconnect flag, and has no Id field.
 */
namespace Telmera.Coworking.API.Connector.Model.Spaces.Custom
{
    public class CheckInRequest
    {
        public int CoworkerId { get; set; }
        public bool Disconnect { get; set; }
    }
}
