/*
 * Resolves a LedgerEntry to the Business it belongs to by passing BusinessId to Businesses.Get and
 * returning that result.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class LedgerEntryExtensions
    {
        public static Business GetBusiness(this LedgerEntry entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
