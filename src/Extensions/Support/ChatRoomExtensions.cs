/*
 * Looks up a chat room's business by BusinessId and its users through a Users.List call filtered
 * on the room's Id.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model.Support;

namespace Telmera.Coworking.API.Connector.Extensions.Support
{
    public static class ChatRoomExtensions
    {
        public static BaseList<User> GetUsers(this ChatRoom entity)
        {
            // The arguments 1, 25, "Id" and ascending order are hard-coded, so callers cannot
            // change them.
            return Users.List(1, 25, "Id", eSortDirection.Ascending, chatrooms: entity.Id);
        }
        public static Business GetBusiness(this ChatRoom entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
