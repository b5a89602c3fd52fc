/*
 * Extensions that turn the three ids on a coworker inventory asset (CoworkerId, BusinessId and
 * InventoryAssetId) into coworker, business and inventory asset records. Each id goes through its
 * own repository Get call.
 */
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerInventoryAssetExtensions
    {
        public static Coworker GetCoworker(this CoworkerInventoryAsset entity)
        {
            return Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }

        public static Model.Sys.Business GetBusiness(this CoworkerInventoryAsset entity)
        {
            return Data.Sys.Businesses.Get(entity.BusinessId);
        }

        public static InventoryAsset GetInventoryAsset(this CoworkerInventoryAsset entity)
        {
            return Data.Spaces.InventoryAssets.Get(entity.InventoryAssetId);
        }

    }
}
