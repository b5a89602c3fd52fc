/*
 * Holds a charge as plain properties matched to JSON by name, with no checks or logic of its own.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class Charge : ModelBase
    {
        /// <summary>
        /// The int ids read 0 when absent from the JSON, while the nullable flags, amounts and
        /// dates stay null.
        /// </summary>
        public int CoworkerId { get; set; }
        public int BusinessId { get; set; }
        public string ChargeNumber { get; set; }
        public string Description { get; set; }
        public bool? RegularCharge { get; set; }
        public decimal? DiscountAmount { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal? TotalAmount { get; set; }
        /// <summary>
        /// These are non-nullable too, so a charge built in code and never given them serializes
        /// them as 0.
        /// </summary>
        public int TaxRateId { get; set; }
        public int FinancialAccountId { get; set; }
        public bool? Invoiced { get; set; }
        public DateTime? InvoicedOn { get; set; }
        public bool? FromTeamMember { get; set; }
        /// <summary>
        /// These four name strings are kept as given and are not derived from the Guid fields
        /// below.
        /// </summary>
        public string CoworkerExtraServiceName { get; set; }
        public string CoworkerTimePassName { get; set; }
        public string CoworkerProductName { get; set; }
        public string TariffName { get; set; }
        /// <summary>
        /// Each of the six Guid links is nullable and set independently of the others.
        /// </summary>
        public Guid? CoworkerProductUniqueId { get; set; }
        public Guid? BookingUniqueId { get; set; }
        public Guid? CoworkerContractUniqueId { get; set; }
        public Guid? CoworkerExtraServiceUniqueId { get; set; }
        public Guid? CoworkerTimePassUniqueId { get; set; }
        public Guid? CoworkerChargeUniqueId { get; set; }
        public Guid? EventAttendeeUniqueId { get; set; }
        /// <summary>
        /// Nothing here checks that InvoiceFromDate comes before InvoiceToDate.
        /// </summary>
        public DateTime? InvoiceFromDate { get; set; }
        public DateTime? InvoiceToDate { get; set; }
    }
}
