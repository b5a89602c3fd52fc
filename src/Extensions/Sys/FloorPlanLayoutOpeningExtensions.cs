/*
 * Resolves the edge that an opening refers to. It passes the opening's FloorPlanLayoutEdgeId to
 * FloorPlanLayoutEdges.Get and returns the resulting FloorPlanLayoutEdge.
 */
namespace Telmera.Coworking.API.Connector.Extensions.Sys {

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static class FloorPlanLayoutOpeningExtensions {
        /// <summary>
        /// Returns the FloorPlanLayoutEdge from Get as it is. Nothing is stored on the opening
        /// between calls.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Sys.FloorPlanLayoutEdge GetFloorPlanLayoutEdgeAttribute(this  Telmera.Coworking.API.Connector.Model.Sys.FloorPlanLayoutOpening entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.FloorPlanLayoutEdges.Get(entity.FloorPlanLayoutEdgeId);
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
