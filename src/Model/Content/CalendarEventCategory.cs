/*
 * Holds a calendar event category as plain properties matched to JSON by name.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class CalendarEventCategory : ModelBase
    {
        public int BusinessId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// This int list stays null until it is set.
        /// </summary>
        public List<int> CalendarEvents { get; set; }
    }
}
