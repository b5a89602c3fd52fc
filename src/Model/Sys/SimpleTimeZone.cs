/*
 * Describes a time zone and converts its text offset to minutes.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class SimpleTimeZone : ModelBase
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string TimeOffset { get; set; }
        public bool? UsesSummerTime { get; set; }

        /// <summary>
        /// Strips a leading plus because TimeSpan.Parse accepts a minus sign but not a plus. For
        /// example, "+05:30" gives 330 and "-03:00" gives -180. A null offset throws, an unparsable
        /// one throws FormatException, and the int cast truncates any seconds.
        /// </summary>
        public int GetTimeOffsetInMinutes()
        {
            var offset = TimeSpan.Parse(TimeOffset.TrimStart('+'));
            return (int)offset.TotalMinutes;
        }
    }
}
