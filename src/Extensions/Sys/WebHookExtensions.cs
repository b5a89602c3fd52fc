/*
 * Resolves the business linked to a webhook by passing its BusinessId to Businesses.Get.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class WebHookExtensions
    {
        public static Business GetBusiness(this WebHook entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
