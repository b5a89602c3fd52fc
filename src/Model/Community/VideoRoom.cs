/*
 * Holds a community video room as a plain data model on ModelBase: business id and business
 * object, name, description, participant count, two access flags and two image strings, with
 * ToString showing the name. No member checks or derives another, so callers set and read each
 * property themselves.
 */
#pragma warning disable CS1591

namespace Telmera.Coworking.API.Connector.Model.Community { 
    
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class VideoRoom : ModelBase
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Sets nothing, so a new room starts with BusinessId and NumberOfParticipants at 0, every
        /// flag false and every string null.
        /// </summary>
        public VideoRoom() {
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Stands beside Business with no link in this class. Setting one leaves the other as it
        /// was, so the caller must keep the two in step.
        /// </summary>
        public int BusinessId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public Telmera.Coworking.API.Connector.Model.Sys.Business Business { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string Name { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// string.Format turns a null Name into an empty string, so a freshly built room prints as
        /// an empty string rather than throwing.
        /// </summary>
        override public string ToString() {
            return string.Format("{0}", this.Name);
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string Description { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// A plain int with no range check here, so a negative count is stored as given.
        /// </summary>
        public int NumberOfParticipants { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool Active { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// This flag and OnlyForMembers are separate booleans that the class never compares, so
        /// both may be true at once.
        /// </summary>
        public bool OnlyForContacts { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool OnlyForMembers { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Stored beside ImageFileName with no parsing or syncing between the two strings.
        /// </summary>
        public string NewImageUrl { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public string ImageFileName { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
