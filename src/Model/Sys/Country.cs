using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A world country description
    /// </summary>
    public class Country : ModelBase
    {
        /// <summary>
        /// Full country name
        /// </summary>
        public string Name { set; get; }

        public override string ToString()
        {
            // A null Name formats as an empty string, so ToString never returns null.
            return String.Format("{0}", this.Name);
        }
        /// <summary>
        /// Two Digits ISO Code
        /// </summary>
        public string TwoDigitsCode { set; get; }
        /// <summary>
        /// Internationalization Code (en-EN)
        /// </summary>
        public string Culture { set; get; }
    }
}
