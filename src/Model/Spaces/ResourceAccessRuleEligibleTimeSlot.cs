/*
 * Gives one time window, with from and to times and a day-of-week string, for an access rule id.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class ResourceAccessRuleEligibleTimeSlot : ModelBase
    {
        public int ResourceAccessRuleId { get; set; }
        public DateTime? FromTime { get; set; }
        public DateTime? ToTime { get; set; }
        public string DayOfWeek { get; set; }
    }
}
