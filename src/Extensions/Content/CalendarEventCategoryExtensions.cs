/*
 * Resolves a CalendarEventCategory's BusinessId to its Business via Businesses.Get, running a new
 * lookup on every call.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class CalendarEventCategoryExtensions
    {
        public static Business GetBusiness(this CalendarEventCategory entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }

}
