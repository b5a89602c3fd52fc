/*
 * Resolves a BusinessDomain to its owning Business by passing its BusinessId to Businesses.Get on
 * each call.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class BusinessDomainExtensions
    {
        public static Business GetBusiness(this BusinessDomain entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
