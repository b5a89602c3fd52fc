/*
 * Extension that resolves a marketplace application's DeveloperId into the Business record it
 * refers to, using the Businesses repository.
 */
using Telmera.Coworking.API.Connector.Model.Apps;

using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Apps
{
    public static class MarketPlaceApplicationExtensions
    {
        public static Model.Sys.Business GetDeveloper(this MarketPlaceApplication entity)
        {
            return Data.Sys.Businesses.Get(entity.DeveloperId);
        }

    }
}
