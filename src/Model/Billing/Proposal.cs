/*
 * Holds a proposal as plain properties matched to JSON by name, with no checks or logic of its
 * own.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class Proposal : ModelBase
    {
        public int IssuedById { get; set; }
        public int ResponsibleId { get; set; }
        public int CoworkerId { get; set; }
        public string Reference { get; set; }
        public string Notes { get; set; }
        public string ProposalStatus { get; set; }
        /// <summary>
        /// The document ids, TariffId and DiscountCodeId are non-nullable, so they read 0 when the
        /// JSON omits them.
        /// </summary>
        public int DocumentToSendId { get; set; }
        public int DocumentToSignId { get; set; }
        /// <summary>
        /// These HTML fields are plain strings that are not built from the document ids above.
        /// </summary>
        public string DocumentToSignHTML { get; set; }
        public string DocumentToSendHTML { get; set; }
        public int TariffId { get; set; }
        public int? Desks { get; set; }
        public decimal? Price { get; set; }
        public DateTime? StartDate { get; set; }
        public int? CancellationLimitDays { get; set; }
        /// <summary>
        /// ContractTerm and CancellationDate are nullable DateTimes, while CancellationLimitDays is
        /// a count.
        /// </summary>
        public DateTime? ContractTerm { get; set; }
        public DateTime? CancellationDate { get; set; }
        public int? BillingDay { get; set; }
        public int? Quantity { get; set; }
        public int DiscountCodeId { get; set; }
        /// <summary>
        /// These are separate values; nothing here keeps StartDateLocal or SentOnLocal in step with
        /// StartDate or SentOn.
        /// </summary>
        public DateTime? StartDateLocal { get; set; }
        public DateTime? SentOn { get; set; }
        public DateTime? SentOnLocal { get; set; }
    }
}
