/*
 * Holds one business's installation of a marketplace application. It records which application and
 * which business it links, plus a set of boolean switches for what the application may provide or
 * accept. Each link appears twice, as an int id and as an object reference that may be null, and
 * nothing in the class keeps the pair in agreement. The class has no logic beyond a ToString that
 * prints the inherited Id.
 */
#pragma warning disable CS1591

namespace Telmera.Coworking.API.Connector.Model.Apps { 
    
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    /// <summary>
    /// Derives from ModelBase, which supplies the Id that ToString uses.
    /// </summary>
    public class InstalledMarketPlaceApplication : ModelBase
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Sets nothing. A new instance starts with both ids at 0, both references null and every
        /// flag false until they are assigned.
        /// </summary>
        public InstalledMarketPlaceApplication() {
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Id of the marketplace application. Setting it does not update MarketPlaceApplication,
        /// and setting MarketPlaceApplication does not update it.
        /// </summary>
        public int MarketPlaceApplicationId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// May be null even when MarketPlaceApplicationId is set, so read the id when only the key
        /// is needed.
        /// </summary>
        public MarketPlaceApplication MarketPlaceApplication { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Id of the business the installation belongs to. It is kept apart from Business in the
        /// same way as the application pair.
        /// </summary>
        public int BusinessId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public Telmera.Coworking.API.Connector.Model.Sys.Business Business { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// The flags from here down to AcceptPaymentRequests are independent. The class enforces no
        /// combination, so any mix of true and false is allowed.
        /// </summary>
        public bool ProvideProducts { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool ProvideResources { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool ProvideEvents { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool ProvideTariffs { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// ProvideResourceAvailability and ProvideResourcePrices are separate values from
        /// ProvideResources. Setting ProvideResources to true leaves them false.
        /// </summary>
        public bool ProvideResourceAvailability { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool ProvideResourcePrices { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// The Accept flags are plain booleans like the Provide flags and also default to false.
        /// </summary>
        public bool AcceptBookings { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool AcceptEventSignups { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool AcceptPaymentRequests { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Prints the inherited Id with a leading hash, so Id 42 gives "#42". None of the link or
        /// flag values appear in the text.
        /// </summary>
        override public string ToString() {
            return string.Format("#{0}", this.Id);
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
