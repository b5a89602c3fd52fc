/*
 * Records one waiting attendee of a calendar event. It holds business and event links, an optional
 * coworker link and the person's own full name and email. ToString returns FullName.
 */
namespace Telmera.Coworking.API.Connector.Model.Content { 
    
    public class EventWaitingAttendee : ModelBase
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        public EventWaitingAttendee() {
        }

        public  int BusinessId { get; set; }

        public  Telmera.Coworking.API.Connector.Model.Sys.Business Business { get; set; }

        public  int CalendarEventId { get; set; }

        public  CalendarEvent CalendarEvent { get; set; }

        public  string CalendarEventName { get; set; }

        /// <summary>
        /// Nullable, so an attendee can exist with only FullName and Email. CoworkerFullName is a
        /// separate string from FullName.
        /// </summary>
        public  int? CoworkerId { get; set; }

        public  Telmera.Coworking.API.Connector.Model.Spaces.Coworker Coworker { get; set; }

        public  string CoworkerFullName { get; set; }

        public  string FullName { get; set; }

        override public string ToString() {
            return string.Format("{0}", this.FullName);
        }

        public  string Email { get; set; }

        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
