using System;
using System.Linq;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A single Business redirection that links a URL (source) to another URL (destination). This lets you redirect a single URL to another region address
    /// </summary>
    public class BusinessRedirection : ModelBase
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
        /// Nothing in this class checks that ActiveFrom precedes ActiveTo or that Active agrees
        /// with that range; callers keep those consistent.
        /// </summary>
        public override string ToString()
        {
            // A null SourceURL formats as an empty string, so ToString never returns null.
            return String.Format("{0}", this.SourceURL);
        }
        /// <summary>
        /// The URL you want to redirect 'from'
        /// </summary>
        public string SourceURL { set; get; }
        /// <summary>
        /// The URL you want to redirect 'to'
        /// </summary>
        public string DestinationURL { set; get; }
        /// <summary>
        /// When checked the redirection will be enabled unless the range defined in ActiveFrom - ActiveTo is in the future.
        /// </summary>
        public bool Active { set; get; }
        /// <summary>
        /// The date from which the redirection becomes activated.
        /// </summary>
        public DateTime? ActiveFrom { set; get; }
        /// <summary>
        /// The date until the redirection will be re-activated.
        /// </summary>
        public DateTime? ActiveTo { set; get; }
    }
}
