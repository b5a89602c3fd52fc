/*
 * Adds GetBusiness to Visitor, which passes the visitor's BusinessId to Businesses.Get and returns
 * that Business.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    public static class VisitorExtensions
    {
        public static Business GetBusiness(this Visitor entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }

}
