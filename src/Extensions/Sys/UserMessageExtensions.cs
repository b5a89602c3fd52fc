/*
 * Resolves the sender of a user message by passing its FromUserId to Users.Get.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class UserMessageExtensions
    {
        public static User GetFromUser(this UserMessage entity)
        {
            return Users.Get(entity.FromUserId);
        }
    }
}
