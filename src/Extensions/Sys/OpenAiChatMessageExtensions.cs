/*
 * Resolves the business and the user attached to a chat message. It forwards BusinessId to the
 * Businesses accessor or UserId to the Users accessor.
 */
namespace Telmera.Coworking.API.Connector.Extensions.Sys {

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static class OpenAiChatMessageExtensions {
        /// <summary>
        /// Reads BusinessId only; UserId plays no part in this lookup.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Sys.Business GetBusiness(this  Telmera.Coworking.API.Connector.Model.Sys.OpenAiChatMessage entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.Businesses.Get(entity.BusinessId);
        }

        /// <summary>
        /// Works independently of GetBusiness. Each method returns a fresh Get result, so calling
        /// both makes two separate lookups.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Sys.User GetUser(this  Telmera.Coworking.API.Connector.Model.Sys.OpenAiChatMessage entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.Users.Get(entity.UserId);
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
