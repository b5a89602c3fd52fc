/*
 * Holds a time slot of a time pass as plain properties matched to JSON by name.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class TimePassTimeSlot : ModelBase
    {
        public int TimePassId { get; set; }
        /// <summary>
        /// These are full DateTimes. DayOfWeek is a string, not System.DayOfWeek, so its value is
        /// not checked.
        /// </summary>
        public DateTime? FromTime { get; set; }
        public DateTime? ToTime { get; set; }
        public string DayOfWeek { get; set; }
    }
}
