/*
 * Describes one schedule entry of a proposal, linked directly to the Proposal rather than to a
 * proposal contract. It holds strings for the proposal's quantity, tariff name, coworker id and
 * names, plus a note, an optional price, an apply date and an applied flag. ProposalId and the
 * Proposal reference are separate, and ToString relies on the reference.
 */
using System;
#pragma warning disable CS1591

namespace Telmera.Coworking.API.Connector.Model.Billing { 
    
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class ProposalSchedule : ModelBase
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Leaves everything at its default: ProposalId is 0, references and strings are null,
        /// ApplyOn is DateTime.MinValue and Applied is false.
        /// </summary>
        public ProposalSchedule() {
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Key of the proposal; this class does not load Proposal from it.
        /// </summary>
        public int ProposalId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public Proposal Proposal { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// A string, not a number, like the other proposal values below.
        /// </summary>
        public string ProposalQuantity { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string ProposalTariffName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// A string id, so convert it before matching it against int keys.
        /// </summary>
        public string ProposalCoworkerId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string ProposalCoworkerFullName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string ProposalCoworkerBillingName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Returns an empty string when Proposal is null; otherwise it returns the proposal's own
        /// ToString text.
        /// </summary>
        override public string ToString() {
            return string.Format("{0}", this.Proposal);
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string Notes { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Nullable: null holds no price value and is kept distinct from 0.
        /// </summary>
        public decimal? Price { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Cannot be null, so test for DateTime.MinValue to detect an unset date.
        /// </summary>
        public DateTime ApplyOn { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Starts false, and nothing in the class sets it.
        /// </summary>
        public bool Applied { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
