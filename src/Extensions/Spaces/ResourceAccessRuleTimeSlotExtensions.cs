using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Data.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    /// <summary>
    /// Extension methods for the ResourceAccessRuleTimeSlot entity
    /// </summary>
    public static class ResourceAccessRuleTimeSlotExtensions
    {
        /// <summary>
        /// Return a ResourceAccessRule related to a ResourceAccessRuleTimeSlot
        /// </summary>
        /// <param name="entity">The ResourceAccessRuleTimeSlot</param>
        /// <returns>A ResourceAccessRule or NULL</returns>
        public static ResourceAccessRule GetResourceAccessRule(this ResourceAccessRuleTimeSlot entity)
        {
            // Resolves the owning rule by ResourceAccessRuleId. This is the inverse of
            // ResourceAccessRule.GetTimeSlots.
            return ResourceAccessRules.Get(entity.ResourceAccessRuleId);
        }
    }
}
