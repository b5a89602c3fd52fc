using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// Language information
    /// </summary>
    public class Language : ModelBase
    {
        /// <summary>
        /// Id of the Business which owns this record
        /// </summary>
        public int BusinessId { set; get; }
        /// <summary>
        /// Details of the Business which owns this record
        /// </summary>
        public Business Business { set; get; }
        /// <summary>
        /// Business description
        /// </summary>
        public string BusinessName { set; get; }

        /// <summary>
        /// BusinessName is a separate string from Business and is not refreshed when Business
        /// changes. DisplayOrder is a plain int; nothing here enforces uniqueness.
        /// </summary>
        public override string ToString()
        {
            // A null Name formats as an empty string.
            return String.Format("{0}", this.Name);
        }
        /// <summary>
        /// Description of the language (eg: English, Spanish)
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Internationalization Code (en-EN)
        /// </summary>
        public string Culture { set; get; }
        /// <summary>
        /// If the language is displayed on the Telmera Space client side
        /// </summary>
        public bool Active { set; get; }
        /// <summary>
        /// Language ordering
        /// </summary>
        public int DisplayOrder { set; get; }
    }
}
