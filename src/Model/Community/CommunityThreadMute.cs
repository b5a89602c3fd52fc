/*
 * Holds a mute as a thread id and a user id matched to JSON by name.
 */
namespace Telmera.Coworking.API.Connector.Model.Community
{
    public class CommunityThreadMute : ModelBase
    {
        public int ThreadId { get; set; }
        public int UserId { get; set; }
    }
}
