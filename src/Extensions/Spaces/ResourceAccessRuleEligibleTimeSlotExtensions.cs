using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Data.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    /// <summary>
    /// Extension methods for the ResourceAccessRuleEligibleTimeSlot entity
    /// </summary>
    public static class ResourceAccessRuleEligibleTimeSlotExtensions
    {
        /// <summary>
        /// Return a ResourceAccessRule related to a ResourceAccessRuleEligibleTimeSlot
        /// </summary>
        /// <param name="entity">The ResourceAccessRuleEligibleTimeSlot</param>
        /// <returns>A ResourceAccessRule or NULL</returns>
        public static ResourceAccessRule GetResourceAccessRule(this ResourceAccessRuleEligibleTimeSlot entity)
        {
            // Uses the same ResourceAccessRules.Get as
            // ResourceAccessRuleTimeSlot.GetResourceAccessRule, so both slot kinds lead back to
            // one rule type.
            return ResourceAccessRules.Get(entity.ResourceAccessRuleId);
        }
    }
}
