/*
 * Resolves the coworker and business tied to a check-in by passing the stored CoworkerId and
 * BusinessId to Coworkers.Get and Businesses.Get, returning each lookup result unchanged.
 */
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    public static class CheckinExtensions
    {
        public static Coworker GetCoworker(this Checkin entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }
        public static Business GetBusiness(this Checkin entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
