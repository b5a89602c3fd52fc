/*
 * Holds a named, reusable message text that belongs to a business id.
 */
namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class CannedResponse : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string MessageText { get; set; }
    }
}
