/*
 * Names a file tied to a business, with a nullable flag for whether it was imported.
 */
namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class CrmOpportunityImportFile : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public bool? Imported { get; set; }
    }
}
