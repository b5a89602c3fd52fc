/*
 * Names and describes one template version that belongs to a business id.
 */
namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class TemplateVersion : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
