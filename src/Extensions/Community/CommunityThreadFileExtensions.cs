/*
 * Resolves a CommunityThreadFile to its CommunityThread by passing CommunityThreadId to
 * CommunityThreads.Get.
 */
using Telmera.Coworking.API.Connector.Data.Community;
using Telmera.Coworking.API.Connector.Model.Community;
namespace Telmera.Coworking.API.Connector.Extensions.Community
{
    public static class CommunityThreadFileExtensions
    {
        public static CommunityThread GetCommunityThread(this CommunityThreadFile entity)
        {
            return CommunityThreads.Get(entity.CommunityThreadId);
        }
    }
}
