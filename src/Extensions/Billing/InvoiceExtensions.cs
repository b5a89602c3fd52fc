/*
 * Resolves an Invoice to its Business and its bill-to Country through BusinessId and
 * BillToCountryId. Unlike CoworkerInvoiceExtensions, it offers no line or currency lookup.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class InvoiceExtensions
    {
        public static Business GetBusiness(this Invoice entity)
        {
            return Businesses.Get(entity.BusinessId);
        }

        public static Country GetBillToCountry(this Invoice entity)
        {
            return Countries.Get(entity.BillToCountryId);
        }
    }
}
