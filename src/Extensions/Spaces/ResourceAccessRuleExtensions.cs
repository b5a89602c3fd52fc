using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Data.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    /// <summary>
    /// Extension methods for the ResourceAccessRule entity
    /// </summary>
    public static class ResourceAccessRuleExtensions
    {
        /// <summary>
        /// Return a ResourceAccessRuleTimeSlot collection related to a ResourceAccessRule
        /// </summary>
        /// <param name="entity">The ResourceAccessRule</param>
        /// <returns>A collection of ResourceAccessRuleTimeSlot</returns>
        public static BaseList<ResourceAccessRuleTimeSlot> GetTimeSlots(this ResourceAccessRule entity)
        {
            // The named argument must match the lowercase parameter name resourceaccessrule
            // exactly, or the call will not compile.
            return ResourceAccessRuleTimeSlots.List(resourceaccessrule: entity.Id);
        }
    }
}
