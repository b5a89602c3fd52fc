/*
 * Resolves a CoworkerInvoiceHistory entry to its parent CoworkerInvoice by passing
 * CoworkerInvoiceId to CoworkerInvoices.Get.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerInvoiceHistoryExtensions
    {
        public static CoworkerInvoice GetCoworkerInvoice(this CoworkerInvoiceHistory entity)
        {
            return CoworkerInvoices.Get(entity.CoworkerInvoiceId);
        }
    }
}
