/*
 * Adds GetBusiness to CalendarEvent, which passes the event's BusinessId to Businesses.Get and
 * returns that Business on each call.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class CalendarEventExtensions
    {
        public static Business GetBusiness(this CalendarEvent entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }

}
