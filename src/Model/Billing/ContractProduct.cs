/*
 * Holds a product line on a coworker contract. It contains the contract and product links, several
 * string values for each link, and the line's own quantity, optional price, repeat window and
 * pro-rating switch. The string values sit beside typed values of the line itself. For example,
 * CoworkerContractQuantity is a string while Quantity is an int.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Billing { 
    
    public class ContractProduct : ModelBase
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        public ContractProduct() {
        }

        public  int CoworkerContractId { get; set; }

        public  CoworkerContract CoworkerContract { get; set; }

        public  string CoworkerContractQuantity { get; set; }

        public  string CoworkerContractFloorPlanDeskIds { get; set; }

        public  string CoworkerContractFloorPlanDeskNames { get; set; }

        public  string CoworkerContractTariffName { get; set; }

        public  string CoworkerContractCoworkerId { get; set; }

        public  string CoworkerContractCoworkerFullName { get; set; }

        public  string CoworkerContractCoworkerBillingName { get; set; }

        /// <summary>
        /// Formats the CoworkerContract reference, so the text is that object's own ToString, or an
        /// empty string when the reference is null.
        /// </summary>
        override public string ToString() {
            return string.Format("{0}", this.CoworkerContract);
        }

        public  int ProductId { get; set; }

        public  Product Product { get; set; }

        public  string ProductName { get; set; }

        public  string ProductPrice { get; set; }

        public  string ProductApplyProRating { get; set; }

        public  string ProductCurrencyCode { get; set; }

        public  string Notes { get; set; }

        public  int Quantity { get; set; }

        /// <summary>
        /// The nullable type keeps null as a separate state from 0.
        /// </summary>
        public  decimal? Price { get; set; }

        /// <summary>
        /// Both ends of the repeat window are nullable, and the class does not check that
        /// RepeatFrom comes before RepeatUntil.
        /// </summary>
        public  DateTime? RepeatFrom { get; set; }

        public  DateTime? RepeatUntil { get; set; }

        /// <summary>
        /// Separate from the string ProductApplyProRating; nothing keeps the two equal.
        /// </summary>
        public  bool ApplyProRating { get; set; }

        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
