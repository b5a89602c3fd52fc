/*
 * Extensions that resolve a waiting attendee's business, calendar event and coworker from the ids
 * it stores.
 */
using Telmera.Coworking.API.Connector.Model.Content;

using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class EventWaitingAttendeeExtensions
    {
        public static Model.Sys.Business GetBusiness(this EventWaitingAttendee entity)
        {
            return Data.Sys.Businesses.Get(entity.BusinessId);
        }

        public static CalendarEvent GetCalendarEvent(this EventWaitingAttendee entity)
        {
            return Data.Content.CalendarEvents.Get(entity.CalendarEventId);
        }

        public static Coworker GetCoworker(this EventWaitingAttendee entity)
        {
            // CoworkerId is optional, and GetValueOrDefault maps a missing value to 0. An attendee
            // with no coworker therefore still triggers a Get call for id 0.
            return Data.Spaces.Coworkers.Get(entity.CoworkerId.GetValueOrDefault());
        }

    }
}
