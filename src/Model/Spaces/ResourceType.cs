/*
 * Names a resource type that belongs to a business id.
 */
namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class ResourceType : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
    }
}
