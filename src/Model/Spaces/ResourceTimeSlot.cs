/*
 * Gives one time window for a resource id; DayOfWeek is a string, not the System.DayOfWeek enum.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class ResourceTimeSlot : ModelBase
    {
        public int ResourceId { get; set; }
        public DateTime? FromTime { get; set; }
        public DateTime? ToTime { get; set; }
        public string DayOfWeek { get; set; }
    }
}
