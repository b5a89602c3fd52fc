/*
 * Extension that fetches the coworker invoice a payment token refers to, by passing
 * CoworkerInvoiceId to the CoworkerInvoices repository.
 */
using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerInvoicePaymentTokenExtensions
    {
        public static CoworkerInvoice GetCoworkerInvoice(this CoworkerInvoicePaymentToken entity)
        {
            return Data.Billing.CoworkerInvoices.Get(entity.CoworkerInvoiceId);
        }

    }
}
