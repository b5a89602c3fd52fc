/*
 * Resolves a CommunityThread to its Business through BusinessId and to its User through UserId.
 * Each uses one Get call on the Sys data classes.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Community;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Community
{
    public static class CommunityThreadExtensions
    {
        public static Business GetBusiness(this CommunityThread entity)
        {
            return Businesses.Get(entity.BusinessId);
        }

        public static User GetUser(this CommunityThread entity)
        {
            return Users.Get(entity.UserId);
        }
    }
}
