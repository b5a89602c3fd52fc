/*
 * Navigates from a Business to related data: users and invoices through filtered list queries, and
 * country, currency and time zone through Get lookups on the ids the business stores.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class BusinessExtensions
    {
        public static BaseList<User> GetUsers(this Business entity)
        {
            // Only the first page of 25 users, sorted by Id ascending, is returned; users past the
            // 25th are not included.
            return Data.Sys.Users.List(1, 25, "Id", eSortDirection.Ascending, businesses: entity.Id);
        }
        public static BaseList<Invoice> GetInvoices(this Business entity)
        {
            // Same fixed first page of 25 sorted by Id, but the invoice filter argument is named
            // business rather than businesses.
            return Data.Billing.Invoices.List(1, 25, "Id", eSortDirection.Ascending, business: entity.Id);
        }
        public static Country GetCountry(this Business entity)
        {
            return Countries.Get(entity.CountryId);
        }
        public static Currency GetCurrency(this Business entity)
        {
            return Currencies.Get(entity.CurrencyId);
        }
        public static SimpleTimeZone GetSimpleTimeZone(this Business entity)
        {
            return SimpleTimeZones.Get(entity.SimpleTimeZoneId);
        }
    }
}
