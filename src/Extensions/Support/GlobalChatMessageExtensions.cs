/*
 * Resolves a global chat message's business and sender, passing BusinessId to Businesses.Get and
 * FromUserId to Users.Get and returning each lookup result directly.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model.Support;

namespace Telmera.Coworking.API.Connector.Extensions.Support
{
    public static class GlobalChatMessageExtensions
    {
        public static Business GetBusiness(this GlobalChatMessage entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
        public static User GetFromUser(this GlobalChatMessage entity)
        {
            return Users.Get(entity.FromUserId);
        }
    }
}
