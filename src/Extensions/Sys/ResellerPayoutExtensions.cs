/*
 * Resolves the reseller linked to a payout by passing its ResellerId to Resellers.Get.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class ResellerPayoutExtensions
    {
        public static Reseller GetReseller(this ResellerPayout entity)
        {
            return Resellers.Get(entity.ResellerId);
        }
    }
}
