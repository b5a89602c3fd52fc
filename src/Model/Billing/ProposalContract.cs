/*
 * Holds one contract line of a proposal as plain properties on a ModelBase subclass, with DateTime
 * from System used for its date fields.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class ProposalContract : ModelBase
    {
        public int ProposalId { get; set; }
        public int TariffId { get; set; }
        public int? Desks { get; set; }
        public decimal? Price { get; set; }
        public DateTime? StartDate { get; set; }
        public int? CancellationLimitDays { get; set; }
        public DateTime? ContractTerm { get; set; }
        public DateTime? CancellationDate { get; set; }
        public int? BillingDay { get; set; }
        public int? Quantity { get; set; }
        /// <summary>
        /// Unlike the nullable fields around it, this id is a plain int, so an unset value reads as
        /// 0 rather than null.
        /// </summary>
        public int DiscountCodeId { get; set; }
        public string FloorplanDeskIds { get; set; }
        public string FloorplanDeskNames { get; set; }
    }
}
