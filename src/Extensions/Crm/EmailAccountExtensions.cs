/*
 * Adds GetBusiness to EmailAccount, which passes its BusinessId to Businesses.Get and returns that
 * Business on each call.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Crm
{
    public static class EmailAccountExtensions
    {
        public static Business GetBusiness(this EmailAccount entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }

}
