/*
 * Navigates from an EventAttendee to the two records it references: the CalendarEvent from
 * CalendarEventId and the Coworker from CoworkerId. Each one is fetched by its own Get call when
 * the method runs.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class EventAttendeeExtensions
    {
        public static CalendarEvent GetCalendarEvent(this EventAttendee entity)
        {
            return CalendarEvents.Get(entity.CalendarEventId);
        }
        public static Coworker GetCoworker(this EventAttendee entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }
    }

}
