/*
 * Describes one schedule entry of a coworker contract. It holds the contract it belongs to,
 * strings for some contract and coworker values, a note, an optional price, a date to apply on and
 * an Applied flag. It pairs CoworkerContractId with a CoworkerContract reference, and the
 * reference may be null independently of the id. The class holds data only, and ToString delegates
 * to the contract reference.
 */
using System;
#pragma warning disable CS1591

namespace Telmera.Coworking.API.Connector.Model.Billing { 
    
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    /// <summary>
    /// Inherits ModelBase, which provides the Id that is not declared here.
    /// </summary>
    public class ContractSchedule : ModelBase
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Sets nothing. Until assigned, CoworkerContractId is 0, strings and references are null,
        /// Price is null, ApplyOn is DateTime.MinValue and Applied is false.
        /// </summary>
        public ContractSchedule() {
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Key of the owning contract; changing it does not replace CoworkerContract.
        /// </summary>
        public int CoworkerContractId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// May be null while CoworkerContractId is set, and in that case ToString returns an empty
        /// string.
        /// </summary>
        public CoworkerContract CoworkerContract { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Held as a string, unlike the int Quantity on ContractProduct, so parse it before doing
        /// arithmetic.
        /// </summary>
        public string CoworkerContractQuantity { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Desk ids are kept in one string, not a list, and this class defines no separator format.
        /// </summary>
        public string CoworkerContractFloorPlanDeskIds { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string CoworkerContractFloorPlanDeskNames { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string CoworkerContractTariffName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// The coworker id is a string here, not an int, so compare it as text or parse it first.
        /// </summary>
        public string CoworkerContractCoworkerId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string CoworkerContractCoworkerFullName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string CoworkerContractCoworkerBillingName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// string.Format with a null CoworkerContract gives an empty string; otherwise it gives the
        /// contract's ToString text.
        /// </summary>
        override public string ToString() {
            return string.Format("{0}", this.CoworkerContract);
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string Notes { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Nullable, so a schedule entry can exist with no price. A price of 0 is a separate value
        /// from null.
        /// </summary>
        public decimal? Price { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Not nullable, so an unset ApplyOn reads as DateTime.MinValue rather than null. Check for
        /// that value instead of null.
        /// </summary>
        public DateTime ApplyOn { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// False on a new instance. The class never sets it, so only callers change it.
        /// </summary>
        public bool Applied { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
