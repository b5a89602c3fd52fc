/*
 * Holds a comment on a calendar event as plain properties matched to JSON by name.
 */
namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class EventComment : ModelBase
    {
        public int BusinessId { get; set; }
        public int CalendarEventId { get; set; }
        public int PostedById { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays null rather than false.
        /// </summary>
        public bool? Published { get; set; }
    }
}
