/*
 * Describes a marketplace application published by a developer. It holds display texts, contact
 * and notification addresses, a publish switch, a secret key and logo fields. The developer link
 * is stored as DeveloperId plus a Developer reference typed as Business, and the class does not
 * keep the two in step. ToString returns the Name, so the text form carries none of the other
 * fields.
 */
#pragma warning disable CS1591

namespace Telmera.Coworking.API.Connector.Model.Apps { 
    
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    /// <summary>
    /// Inherits ModelBase. Unlike InstalledMarketPlaceApplication, its ToString ignores the Id.
    /// </summary>
    public class MarketPlaceApplication : ModelBase
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Initializes nothing: every string starts null, DeveloperId starts at 0 and Published
        /// starts false.
        /// </summary>
        public MarketPlaceApplication() {
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Id of the developer. The object it names has the Business type, not a separate developer
        /// type.
        /// </summary>
        public int DeveloperId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// May be null while DeveloperId is set, because nothing in the class loads it from the id.
        /// </summary>
        public Telmera.Coworking.API.Connector.Model.Sys.Business Developer { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string Name { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Formats Name through string.Format, so a null Name yields an empty string instead of
        /// throwing. Any non-null Name comes back unchanged.
        /// </summary>
        override public string ToString() {
            return string.Format("{0}", this.Name);
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// TermsAndConditions and the other text fields below are plain strings. This class applies
        /// no length or format checks to them.
        /// </summary>
        public string TermsAndConditions { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string SupportEmail { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// DeveloperName is a separate string from Developer, so changing Developer does not change
        /// it.
        /// </summary>
        public string DeveloperName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Published stays false until it is assigned.
        /// </summary>
        public bool Published { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Stored and returned exactly as given. ToString does not include it, so the object's text
        /// form does not contain the key.
        /// </summary>
        public string SecretKey { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string ShortDescription { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string Description { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// NotificationEmail and NotificationUrl are independent strings; either can be null while
        /// the other is set.
        /// </summary>
        public string NotificationEmail { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string NotificationUrl { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// NewLogoUrl and LogoFileName are separate properties; setting one does not change the
        /// other.
        /// </summary>
        public string NewLogoUrl { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string LogoFileName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
