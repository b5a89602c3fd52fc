/*
 * Lets an EventProduct reach its CalendarEvent by passing CalendarEventId to CalendarEvents.Get.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class EventProductExtensions
    {
        public static CalendarEvent GetCalendarEvent(this EventProduct entity)
        {
            return CalendarEvents.Get(entity.CalendarEventId);
        }
    }

}
