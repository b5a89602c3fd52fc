/*
 * Steps from a CoworkerInvoiceLine back to its CoworkerInvoice via CoworkerInvoiceId; GetLines in
 * CoworkerInvoiceExtensions goes the other way.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerInvoiceLineExtensions
    {
        public static CoworkerInvoice GetCoworkerInvoice(this CoworkerInvoiceLine entity)
        {
            return CoworkerInvoices.Get(entity.CoworkerInvoiceId);
        }
    }
}
