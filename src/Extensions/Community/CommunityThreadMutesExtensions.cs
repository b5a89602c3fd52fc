/*
 * Resolves a CommunityThreadMute to the muted thread and the User. The thread lookup reads
 * ThreadId, the same field name used by the follow and like records.
 */
using Telmera.Coworking.API.Connector.Data.Community;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Community;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Community
{
    public static class CommunityThreadMutesExtensions
    {
        public static CommunityThread GetThread(this CommunityThreadMute entity)
        {
            return CommunityThreads.Get(entity.ThreadId);
        }

        public static User GetUser(this CommunityThreadMute entity)
        {
            return Users.Get(entity.UserId);
        }
    }
}
