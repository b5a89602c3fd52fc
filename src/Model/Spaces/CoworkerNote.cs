/*
 * Holds a note text for a coworker id, along with the name of whoever added it as a string.
 */
namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class CoworkerNote : ModelBase
    {
        public int CoworkerId { get; set; }
        public string Notes { get; set; }
        public string AddedBy { get; set; }
    }
}
