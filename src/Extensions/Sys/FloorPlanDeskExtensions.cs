/*
 * Resolves the floor plan a desk entry refers to by passing its FloorPlanId to FloorPlans.Get and
 * returning the result.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class FloorPlanDeskExtensions
    {
        public static FloorPlan GetFloorPlan(this FloorPlanDesk entity)
        {
            return FloorPlans.Get(entity.FloorPlanId);
        }
    }
}
