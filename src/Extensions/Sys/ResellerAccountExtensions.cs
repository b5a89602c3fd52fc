/*
 * Resolves both links of a reseller account, passing ResellerId to Resellers.Get and BusinessId to
 * Businesses.Get, and returns each result without further checks.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class ResellerAccountExtensions
    {
        public static Reseller GetReseller(this ResellerAccount entity)
        {
            return Resellers.Get(entity.ResellerId);
        }

        public static Business GetBusiness(this ResellerAccount entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
