/*
 * Resolves a CommunityMessageLike to the User who made it by passing UserId to Users.Get.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Community;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Community
{
    public static class CommunityMessageLikeExtensions
    {
        public static User GetUser(this CommunityMessageLike entity)
        {
            return Users.Get(entity.UserId);
        }
    }
}
