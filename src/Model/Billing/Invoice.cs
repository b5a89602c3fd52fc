/*
 * Holds an invoice as plain properties matched to JSON by name, with no calculation of totals or
 * taxes.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class Invoice : ModelBase
    {
        public int BusinessId { get; set; }
        public string InvoiceNumber { get; set; }
        public string BillToName { get; set; }
        public string BillToAddress { get; set; }
        public string BillToCity { get; set; }
        public string BillToTaxIdNumber { get; set; }
        public string BillToPostcode { get; set; }
        public string BillToPhone { get; set; }
        public string BillToFax { get; set; }
        /// <summary>
        /// BillToCountryId and CurrencyId are non-nullable, so they read 0 when the JSON omits
        /// them.
        /// </summary>
        public int BillToCountryId { get; set; }
        public string Description { get; set; }
        public decimal? DiscountAmount { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? InvoiceFromDate { get; set; }
        public DateTime? InvoiceToDate { get; set; }
        public decimal? TotalAmount { get; set; }
        public int CurrencyId { get; set; }
        public decimal? TaxAmount { get; set; }
        /// <summary>
        /// Paid and PaidOn are independent; nothing here sets one from the other.
        /// </summary>
        public bool? Paid { get; set; }
        public DateTime? PaidOn { get; set; }
        /// <summary>
        /// This is kept as a raw string and is not parsed here.
        /// </summary>
        public string CustomData { get; set; }
        /// <summary>
        /// Nullable, so an absent count stays null rather than 0.
        /// </summary>
        public int? PaymentAttemptsCount { get; set; }
    }
}
