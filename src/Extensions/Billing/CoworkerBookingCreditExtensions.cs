/*
 * Navigation helpers for a CoworkerBookingCredit. Two of them follow single ids to the owning
 * Coworker and Business, and one lists the use-history records tied to this credit. Each method
 * reads only an id from the entity and delegates to the data layer.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerBookingCreditExtensions
    {
        public static BaseList<CoworkerBookingCreditUseHistory> GetCoworkerBookingCreditUses(this CoworkerBookingCredit entity)
        {
            // The credit's own Id goes in the second slot after the sort direction, behind a
            // leading null, with seven nulls after it. The values 1, 25 and "Id" ascending are
            // fixed here, so callers cannot change them through this method.
            return CoworkerBookingCreditUseHistories.List(1, 25, "Id", eSortDirection.Ascending, null, entity.Id, null, null, null, null, null, null, null);
        }

        public static Coworker GetCoworker(this CoworkerBookingCredit entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }

        public static Business GetBusiness(this CoworkerBookingCredit entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
