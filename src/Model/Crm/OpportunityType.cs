/*
 * Names an opportunity type for a business, with a notes template string.
 */
namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class OpportunityType : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string NotesTemplate { get; set; }
    }
}
