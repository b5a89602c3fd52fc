/*
 * Holds two extension classes that move between roles, user-role records and users. Each method
 * passes the entity's Id into one fixed positional slot of the target List call, after the same
 * leading 1, 25, "Id", ascending values.
 */
using Telmera.Coworking.API.Connector.Data.Security;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Security;
using Telmera.Coworking.API.Connector.Model.Sys;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Extensions.Security
{
    public static class RoleExtensions
    {
        public static BaseList<UserRole> GetUserRoles(this Role entity)
        {
            // The role Id is the seventh argument, after two nulls.
            return UserRoles.List(1, 25, "Id", eSortDirection.Ascending, null, null, entity.Id);
        }
    }

    public static class UserRoleExtensions
    {
        public static BaseList<Role> GetRoles(this UserRole entity)
        {
            // Here the UserRole Id goes sixth, after one null.
            return Roles.List(1, 25, "Id", eSortDirection.Ascending, null, entity.Id);
        }
        public static BaseList<User> GetUsers(this UserRole entity)
        {
            // The UserRole Id is the forty-second argument, after 37 nulls, and miscounting them
            // would pass it to a different parameter.
            return Users.List(1, 25, "Id", eSortDirection.Ascending,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, entity.Id);
        }
    }

}
