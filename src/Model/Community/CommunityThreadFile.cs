/*
 * Holds a file attached to a community thread, with its name and description, as plain properties
 * matched to JSON by name.
 */
namespace Telmera.Coworking.API.Connector.Model.Community
{
    public class CommunityThreadFile : ModelBase
    {
        public int CommunityThreadId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
