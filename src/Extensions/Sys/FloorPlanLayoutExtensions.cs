/*
 * Gives a floor plan layout three child-list lookups, for areas, assets and transitions, plus one
 * parent lookup for its business. Each list method calls a data accessor's List with the same
 * fixed leading arguments and the layout's own Id. It fills every remaining argument with null and
 * returns the BaseList as received.
 */
namespace Telmera.Coworking.API.Connector.Extensions.Sys {

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static class FloorPlanLayoutExtensions {
        /// <summary>
        /// Passes 1, 25, "Id" and ascending order, then entity.Id, followed by nine nulls. The
        /// method takes no parameters of its own, so changing what comes back means editing these
        /// literals.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.BaseList<
                Telmera.Coworking.API.Connector.Model.Sys.FloorPlanLayoutArea
            > GetAreas(this  Telmera.Coworking.API.Connector.Model.Sys.FloorPlanLayout entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.FloorPlanLayoutAreas.List(
                1, 25, "Id", Telmera.Coworking.API.Connector.Enums.eSortDirection.Ascending, entity.Id,
                null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Uses the same fixed arguments as GetAreas but with thirteen trailing nulls for the
        /// FloorPlanLayoutAssets accessor.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.BaseList<
                Telmera.Coworking.API.Connector.Model.Sys.FloorPlanLayoutAsset
            > GetAssets(this  Telmera.Coworking.API.Connector.Model.Sys.FloorPlanLayout entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.FloorPlanLayoutAssets.List(
                1, 25, "Id", Telmera.Coworking.API.Connector.Enums.eSortDirection.Ascending, entity.Id,
                null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Uses the FloorplanLayoutTransitions accessor with the same argument shape as GetAssets
        /// and returns the result without filtering.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.BaseList<
                Telmera.Coworking.API.Connector.Model.Sys.FloorplanLayoutTransition
            > GetFloorplanTransitions(this  Telmera.Coworking.API.Connector.Model.Sys.FloorPlanLayout entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.FloorplanLayoutTransitions.List(
                1, 25, "Id", Telmera.Coworking.API.Connector.Enums.eSortDirection.Ascending, entity.Id,
                null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Unlike the three list methods, resolves a single parent by passing BusinessId to
        /// Businesses.Get.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Sys.Business GetBusiness(this  Telmera.Coworking.API.Connector.Model.Sys.FloorPlanLayout entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.Businesses.Get(entity.BusinessId);
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
