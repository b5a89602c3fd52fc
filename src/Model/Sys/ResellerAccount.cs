using System;
using System.Linq;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A reseller account
    /// </summary>
    public class ResellerAccount : ModelBase
    {
        /// <summary>
        /// Id of the Reseller 'owning' this record
        /// </summary>
        public int ResellerId { set; get; }
        /// <summary>
        /// The Reseller 'owning' this record
        /// </summary>
        public Reseller Reseller { set; get; }
        /// <summary>
        /// Id for the currency being used by the reseller
        /// </summary>
        public string ResellerCurrencyId { set; get; }
        /// <summary>
        /// The currency code being used by the reseller
        /// </summary>
        public string ResellerCurrencyCode { set; get; }
        /// <summary>
        /// Id for the space to which the reseller has referred
        /// </summary>
        public int BusinessId { set; get; }
        /// <summary>
        /// The space to which the reseller has referred
        /// </summary>
        public Business Business { set; get; }
        /// <summary>
        /// The space name
        /// </summary>
        public string BusinessName { set; get; }
        /// <summary>
        /// The last pre-authorization id
        /// </summary>
        public string BusinessPreAuthId { set; get; }
        /// <summary>
        /// The last four digits of the space's last credit card number
        /// </summary>
        public string BusinessLast4Digits { set; get; }
        /// <summary>
        /// The error from the last pre-authorization
        /// </summary>
        public string BusinessPreAuthLastError { set; get; }
        /// <summary>
        /// If this space has been suspended by Telmera
        /// </summary>
        public string BusinessSuspended { set; get; }
        /// <summary>
        /// The next time this space will be invoiced
        /// </summary>
        public string BusinessNextInvoice { set; get; }
        /// <summary>
        /// The moment this space trial will expire
        /// </summary>
        public string BusinessTrialExpireDate { set; get; }
        /// <summary>
        /// If the reseller account has been approved by Telmera
        /// </summary>
        public bool Approved { set; get; }
        /// <summary>
        /// The comission percentage to be used
        /// </summary>
        public decimal ComissionPercentage { set; get; }
        /// <summary>
        /// The date the next payout is due for this reseller account
        /// </summary>
        public DateTime? NextPayoutDate { set; get; }
        /// <summary>
        /// The date this relationship between reseller and space will expire
        /// </summary>
        public DateTime? ExpirationDate { set; get; }
        /// <summary>
        /// The last time this record was accessed in order to sign-in the user into the console
        /// </summary>
        public DateTime? LastAccess { set; get; }
        /// <summary>
        /// The last space's invoice value
        /// </summary>
        public decimal? LastInvoiceAmount { set; get; }
        /// <summary>
        /// The space's average invoice value
        /// </summary>
        public decimal? AverageInvoiceAmount { set; get; }
        /// <summary>
        /// If the reseller staff can work with the space resources
        /// </summary>
        public bool CanManageAccount { set; get; }
        /// <summary>
        /// Reseller internal notes
        /// </summary>
        public string Notes { set; get; }
        /// <summary>
        /// Description of work to be performed for the space
        /// </summary>
        public string ScopeOfWork { set; get; }

        /// <summary>
        /// Identifies the record by Id only, so the result does not depend on BusinessName or
        /// Reseller being set.
        /// </summary>
        public override string ToString()
        {
            // For an Id of 42 this gives "#42".
            return String.Format("#{0}", this.Id);
        }
    }
}
