using Telmera.Coworking.API.Connector.Model.Billing;
using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A reseller payout invoice
    /// </summary>
    public class PayoutInvoice : ModelBase
    {
        /// <summary>
        /// Id of the reseller account invoice
        /// </summary>
        public int InvoiceId { set; get; }
        /// <summary>
        /// Details of the reseller account invoice
        /// </summary>
        public Invoice Invoice { set; get; }
        /// <summary>
        /// The invoice number for the reseller to which the payout is linked to
        /// </summary>
        public string InvoiceInvoiceNumber { set; get; }
        /// <summary>
        /// The sub-business Id for the reseller to which the payout is linked to
        /// </summary>
        public string InvoiceBusinessId { set; get; }
        /// <summary>
        /// The sub-business name for the reseller to which the payout is linked to
        /// </summary>
        public string InvoiceBusinessName { set; get; }
        /// <summary>
        /// The Id for the reseller to which the payout is linked to
        /// </summary>
        public int ResellerPayoutId { set; get; }
        /// <summary>
        /// The reseller payout to which the payout is linked to
        /// </summary>
        public ResellerPayout ResellerPayout { set; get; }
        /// <summary>
        /// The payout amount
        /// </summary>
        public decimal Amount { set; get; }

        /// <summary>
        /// InvoiceBusinessId is a string although InvoiceId and ResellerPayoutId are ints, so it
        /// needs parsing before numeric use.
        /// </summary>
        public override string ToString()
        {
            // Prints the inherited Id with a hash prefix, e.g. Id 42 gives "#42".
            return String.Format("#{0}", this.Id);
        }
    }
}
