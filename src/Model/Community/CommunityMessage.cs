/*
 * Holds a message in a community thread, with its thread and user ids, as plain properties matched
 * to JSON by name.
 */
namespace Telmera.Coworking.API.Connector.Model.Community
{
    public class CommunityMessage : ModelBase
    {
        public int CommunityThreadId { get; set; }
        public int UserId { get; set; }
        public string Message { get; set; }
    }
}
