/*
 * Extensions that turn an admin calendar's ResourceId and BusinessId into resource and business
 * records through their repositories.
 */
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    public static class MsOfficeAdminCalendarExtensions
    {
        public static Resource GetResource(this MsOfficeAdminCalendar entity)
        {
            return Data.Spaces.Resources.Get(entity.ResourceId);
        }

        public static Model.Sys.Business GetBusiness(this MsOfficeAdminCalendar entity)
        {
            return Data.Sys.Businesses.Get(entity.BusinessId);
        }

    }
}
