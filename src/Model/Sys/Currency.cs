using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A currency description
    /// </summary>
    public class Currency : ModelBase
    {
        /// <summary>
        /// Currency name
        /// </summary>
        public string Name { set; get; }

        public override string ToString()
        {
            // Prints Name, not the Code symbol; a null Name becomes an empty string.
            return String.Format("{0}", this.Name);
        }
        /// <summary>
        /// Symbol used by the currency (eg: $, €)
        /// </summary>
        public string Code { set; get; }
        /// <summary>
        /// String format for the currency (eg: $0,00. or 0,00€)
        /// </summary>
        public string Format { set; get; }
    }
}
