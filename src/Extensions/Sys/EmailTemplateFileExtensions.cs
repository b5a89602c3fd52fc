/*
 * Resolves the business linked to an email template file by passing its BusinessId to
 * Businesses.Get.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class EmailTemplateFileExtensions
    {
        public static Business GetBusiness(this EmailTemplateFile entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
