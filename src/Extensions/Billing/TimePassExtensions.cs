/*
 * Lets a TimePass load its related data. Its time slots come from listing TimePassTimeSlots
 * filtered on its Id, and its business and currency are fetched by id. Each helper sends a new
 * request on every call.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;

namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class TimePassExtensions
    {
        public static BaseList<TimePassTimeSlot> GetTimeSlots(this TimePass entity)
        {
            // Only the page that List returns by default is fetched, ordered by Id ascending.
            return TimePassTimeSlots.List(sortField: "Id", dir: eSortDirection.Ascending, timepass: entity.Id);
        }

        public static Business GetBusiness(this TimePass entity)
        {
            return Businesses.Get(entity.BusinessId);
        }

        public static Currency GetCurrency(this TimePass entity)
        {
            return Currencies.Get(entity.CurrencyId);
        }
    }
}
