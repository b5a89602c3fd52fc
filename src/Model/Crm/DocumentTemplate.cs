/*
 * Holds a named document template for a business, with its content as a string and an output
 * format name.
 */
namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class DocumentTemplate : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string Document { get; set; }
        public string TemplateOutputFormat { get; set; }
    }
}
