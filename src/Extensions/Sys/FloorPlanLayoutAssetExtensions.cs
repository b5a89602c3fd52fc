/*
 * Resolves the floor plan layout that an asset belongs to by passing the asset's FloorPlanLayoutId
 * to FloorPlanLayouts.Get.
 */
namespace Telmera.Coworking.API.Connector.Extensions.Sys {

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static class FloorPlanLayoutAssetExtensions {
        /// <summary>
        /// GetAssets in FloorPlanLayoutExtensions goes the other way, passing a layout's Id to
        /// FloorPlanLayoutAssets.List. Neither method stores its result.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Sys.FloorPlanLayout GetFloorPlanLayout(this  Telmera.Coworking.API.Connector.Model.Sys.FloorPlanLayoutAsset entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.FloorPlanLayouts.Get(entity.FloorPlanLayoutId);
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
