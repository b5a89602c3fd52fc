/*
 * Extension methods that turn an installed marketplace application's MarketPlaceApplicationId and
 * BusinessId into full records. Each call makes its own repository Get call.
 */
using Telmera.Coworking.API.Connector.Model.Apps;

namespace Telmera.Coworking.API.Connector.Extensions.Apps
{
    public static class InstalledMarketPlaceApplicationExtensions
    {
        public static Application GetMarketplaceApplication(this InstalledMarketPlaceApplication entity)
        {
            return Data.Apps.Applications.Get(entity.MarketPlaceApplicationId);
        }

        public static Model.Sys.Business GetBusiness(this InstalledMarketPlaceApplication entity)
        {
            return Data.Sys.Businesses.Get(entity.BusinessId);
        }

    }
}
