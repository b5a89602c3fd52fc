/*
 * Stores a payment token tied to one coworker invoice, with the provider name as a string and a
 * free-text note. CoworkerInvoiceId and the CoworkerInvoice reference are set independently.
 * ToString shows only the inherited Id.
 */
#pragma warning disable CS1591

namespace Telmera.Coworking.API.Connector.Model.Billing { 
    
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class CoworkerInvoicePaymentToken : ModelBase
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Sets nothing, so CoworkerInvoiceId is 0 and every string is null until assigned.
        /// </summary>
        public CoworkerInvoicePaymentToken() {
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public int CoworkerInvoiceId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public CoworkerInvoice CoworkerInvoice { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// The provider is a plain string; the class does not restrict it to particular values.
        /// </summary>
        public string RegularPaymentProvider { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Stored as given and left out of ToString, so the text form never includes it.
        /// </summary>
        public string Token { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string Notes { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// For example, Id 8 prints "#8".
        /// </summary>
        override public string ToString() {
            return string.Format("#{0}", this.Id);
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
