/*
 * Resolves a PayoutInvoice's stored ids into the linked billing invoice and reseller payout,
 * passing each id to the matching static Get lookup on every call.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class PayoutInvoiceExtensions
    {
        public static Model.Billing.Invoice GetInvoice(this PayoutInvoice entity)
        {
            return Data.Billing.Invoices.Get(entity.InvoiceId);
        }

        public static ResellerPayout GetResellerPayout(this PayoutInvoice entity)
        {
            return ResellerPayouts.Get(entity.ResellerPayoutId);
        }
    }
}
