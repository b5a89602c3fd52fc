/*
 * Navigation from a CoworkerInvoice. GetLines queries the invoice's lines through
 * CoworkerInvoiceLines.List, keyed by the invoice Id. The other three methods follow CoworkerId,
 * BillToCountryId and CurrencyId to single records, each with one Get call.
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
    public static class CoworkerInvoiceExtensions
    {
        public static BaseList<CoworkerInvoiceLine> GetLines(this CoworkerInvoice entity)
        {
            // The call has 50 arguments: 1, 25, "Id" and ascending are fixed, entity.Id is fifth,
            // and the 45 after it are null. The only value taken from the invoice is its Id, so
            // changing what is returned means editing these literals.
            return CoworkerInvoiceLines.List(1, 25, "Id", eSortDirection.Ascending, entity.Id,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null);
        }

        public static Coworker GetCoworker(this CoworkerInvoice entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }

        public static Country GetBillToCountry(this CoworkerInvoice entity)
        {
            return Countries.Get(entity.BillToCountryId);
        }

        public static Currency GetCurrency(this CoworkerInvoice entity)
        {
            return Currencies.Get(entity.CurrencyId);
        }
    }
}
