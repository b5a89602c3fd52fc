/*
 * Resolves a Workspace to the Business it belongs to by passing BusinessId to Businesses.Get and
 * returning that result.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Collaboration;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Collaboration
{
    public static class WorkspaceExtensions
    {
        public static Business GetBusiness(this Workspace entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
