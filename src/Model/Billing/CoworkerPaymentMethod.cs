/*
 * Records a stored payment method for a coworker within a business. It holds links to both, the
 * business name and currency code as strings, the provider name, the MethodId, CustomerId and
 * MandateId strings, a card number string and a note. Each link is an int id paired with a
 * reference that may be null. Nothing here keeps each pair, or the business strings, in step with
 * Business. ToString prints only the inherited Id.
 */
#pragma warning disable CS1591

namespace Telmera.Coworking.API.Connector.Model.Billing { 
    
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class CoworkerPaymentMethod : ModelBase
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Initializes nothing, so both ids are 0 and all strings and references are null.
        /// </summary>
        public CoworkerPaymentMethod() {
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Key of the coworker; the Coworker reference is not filled from it in this class.
        /// </summary>
        public int CoworkerId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public Telmera.Coworking.API.Connector.Model.Spaces.Coworker Coworker { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// BusinessName and BusinessCurrencyCode are separate strings, so editing Business or
        /// BusinessId does not update them.
        /// </summary>
        public int BusinessId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public Telmera.Coworking.API.Connector.Model.Sys.Business Business { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string BusinessName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string BusinessCurrencyCode { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// A plain string; the class does not check its value.
        /// </summary>
        public string RegularPaymentProvider { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// MethodId, CustomerId and MandateId are all strings, the class requires none of them, and
        /// any may be null.
        /// </summary>
        public string MethodId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string CustomerId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string MandateId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Held exactly as given, as a string; the class applies no formatting to it.
        /// </summary>
        public string CardNumber { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string Notes { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Uses only the Id, for example "#12", so none of the card, customer or mandate values
        /// appear in the text.
        /// </summary>
        override public string ToString() {
            return string.Format("#{0}", this.Id);
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
