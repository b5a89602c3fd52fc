using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A reseller payout
    /// </summary>
    public class ResellerPayout : ModelBase
    {
        /// <summary>
        /// Id of the Reseller 'owning' this record
        /// </summary>
        public int ResellerId { set; get; }
        /// <summary>
        /// The 'owning' reseller of this record
        /// </summary>
        public Reseller Reseller { set; get; }
        /// <summary>
        /// Id for the account with which to make the payment
        /// </summary>
        public string ResellerUserId { set; get; }
        /// <summary>
        /// The account Full Name with which to make the payment
        /// </summary>
        public string ResellerUserFullName { set; get; }
        /// <summary>
        /// Id for the currency in use by the account
        /// </summary>
        public string ResellerCurrencyId { set; get; }
        /// <summary>
        /// The currency code in use by the account
        /// </summary>
        public string ResellerCurrencyCode { set; get; }
        /// <summary>
        /// If the payout has been approved by the Telmera staff
        /// </summary>
        public bool Approved { set; get; }
        /// <summary>
        /// If the payout has been paid by the Telmera staff
        /// </summary>
        public bool PaidOut { set; get; }
        /// <summary>
        /// The date the payout has been put
        /// </summary>
        public DateTime? PaidOutDate { set; get; }
        /// <summary>
        /// The reference the staff member has used for the payout
        /// </summary>
        public string PaidOutReference { set; get; }
        /// <summary>
        /// Payout amount
        /// </summary>
        public decimal Amount { set; get; }
        /// <summary>
        /// In case of error to put the payout, the error description
        /// </summary>
        public string ErrorDescription { set; get; }
        /// <summary>
        /// The last attempt made to put the payout
        /// </summary>
        public DateTime? LastPaymentAttempt { set; get; }
        /// <summary>
        /// The invoice to be sent to the reseller (after it has been issued)
        /// </summary>
        public string NewResellerInvoiceDataUrl { set; get; }
        /// <summary>
        /// The invoice file name
        /// </summary>
        public string ResellerInvoiceDataFileName { set; get; }

        /// <summary>
        /// ResellerUserId and ResellerCurrencyId are strings although ResellerId is an int, so they
        /// need parsing for numeric use. Approved, PaidOut and PaidOutDate are set independently;
        /// nothing here requires a date when PaidOut is true.
        /// </summary>
        public override string ToString()
        {
            // Prints the inherited Id with a hash prefix, e.g. Id 7 gives "#7".
            return String.Format("#{0}", this.Id);
        }
    }
}
