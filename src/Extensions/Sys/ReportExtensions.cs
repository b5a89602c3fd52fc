/*
 * Resolves the business linked to a report by passing its BusinessId to Businesses.Get.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class ReportExtensions
    {
        public static Business GetBusiness(this Report entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
