/*
 * Resolves the business linked to a template file by passing its BusinessId to Businesses.Get.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class TemplateFileExtensions
    {
        public static Business GetBusiness(this TemplateFile entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
