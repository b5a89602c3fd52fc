/*
 * Gives EventComment three lookups by stored ID: the Business from BusinessId, the CalendarEvent
 * from CalendarEventId, and the posting User from PostedById. Each goes through the matching data
 * class's Get method, and each call does a new lookup.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class EventCommentExtensions
    {
        public static Business GetBusiness(this EventComment entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
        public static CalendarEvent GetCalendarEvent(this EventComment entity)
        {
            return CalendarEvents.Get(entity.CalendarEventId);
        }
        public static User GetPostedBy(this EventComment entity)
        {
            return Users.Get(entity.PostedById);
        }
    }

}
