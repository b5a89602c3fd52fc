/*
 * Resolves the business linked to an access token by passing its BusinessId to Businesses.Get and
 * returning that result unchanged.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Data.Spaces;

using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    public static class AccessTokenExtensions
    {
        public static Business GetBusiness(this AccessToken entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
