/*
 * Data model for an access code record tied to a business, with an optional validity window,
 * included and remaining minutes and an optional user limit, all as plain settable properties on a
 * ModelBase subclass.
 */
using System;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class AccessToken : ModelBase
    {
        public AccessToken() 
        {
        }

        public int BusinessId { get; set; }
        public Business Business { get; set; }
        public string AccessCode { get; set; }
        /// <summary>
        /// Formats AccessCode through string.Format, so a null code yields an empty string rather
        /// than null.
        /// </summary>
        public override string ToString() {
            return string.Format("{0}", AccessCode); 
        }
        public string Description { get; set; }
        public int MinutesIncluded { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
        public Nullable<int> UserLimit { get; set; }
        public int MinutesLeft { get; set; }
        public DateTime? LastAccess { get; set; }
    }
}
