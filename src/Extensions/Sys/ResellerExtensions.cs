/*
 * Resolves a reseller's user account by passing its UserId to Users.Get.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class ResellerExtensions
    {
        public static User GetUser(this Reseller entity)
        {
            return Users.Get(entity.UserId);
        }
    }
}
