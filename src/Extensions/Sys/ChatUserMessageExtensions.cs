/*
 * Resolves the sending user of a chat user message by passing its FromUserId to Users.Get.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class ChatUserMessageExtensions
    {
        public static User GetFromUser(this ChatUserMessage entity)
        {
            return Users.Get(entity.FromUserId);
        }
    }
}
