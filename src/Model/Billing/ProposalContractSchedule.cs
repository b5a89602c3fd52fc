/*
 * Describes one schedule entry of a proposal contract. It holds the contract link and strings for
 * its quantity, tariff name, proposal coworker id and names, plus a note, an optional price, the
 * date it applies on and an applied flag. It has the same shape as ContractSchedule, with
 * proposal-contract fields in place of coworker-contract fields and no desk fields. ToString
 * delegates to the ProposalContract reference.
 */
using System;
#pragma warning disable CS1591

namespace Telmera.Coworking.API.Connector.Model.Billing { 
    
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class ProposalContractSchedule : ModelBase
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Sets nothing, so on a new instance Price is null, ApplyOn is DateTime.MinValue and
        /// Applied is false.
        /// </summary>
        public ProposalContractSchedule() {
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Key of the owning proposal contract; setting it leaves ProposalContract unchanged.
        /// </summary>
        public int ProposalContractId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public ProposalContract ProposalContract { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// The quantity is kept as a string, so parse it before comparing or summing.
        /// </summary>
        public string ProposalContractQuantity { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string ProposalContractTariffName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// The coworker id is a string, so it cannot be compared to int ids without parsing.
        /// </summary>
        public string ProposalContractProposalCoworkerId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string ProposalContractProposalCoworkerFullName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string ProposalContractProposalCoworkerBillingName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// A null ProposalContract yields an empty string through string.Format; otherwise the
        /// result is that object's own text.
        /// </summary>
        override public string ToString() {
            return string.Format("{0}", this.ProposalContract);
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string Notes { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Null and 0 are different states: null holds no price, while 0 is an explicit zero.
        /// </summary>
        public decimal? Price { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Not nullable, so an unassigned date shows as DateTime.MinValue, not null.
        /// </summary>
        public DateTime ApplyOn { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Only callers change this flag; nothing in the class sets it.
        /// </summary>
        public bool Applied { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
