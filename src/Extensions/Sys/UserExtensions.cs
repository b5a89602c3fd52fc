/*
 * Lists the Spaces coworker records for a user through one Coworkers.List call filtered on the
 * user's Id, with 1, 25, "Id" and ascending order passed as fixed arguments.
 */
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Enums;

using SpacesModels = Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class UserExtensions
    {
        public static BaseList<SpacesModels.Coworker> GetCoworkers(this User entity)
        {
            return Coworkers.List(1, 25, "Id", eSortDirection.Ascending, user: entity.Id);
        }
    }
}
