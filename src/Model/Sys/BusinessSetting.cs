using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A business specific setting
    /// </summary>
    public class BusinessSetting : ModelBase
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
        /// The text comes from the Business, not from Name or Value, so settings with the same
        /// Business print the same.
        /// </summary>
        public override string ToString()
        {
            // A null Business formats as an empty string.
            return String.Format("{0}", this.Business);
        }
        /// <summary>
        /// Setting name - the name of a business property
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Setting value - the new value for the property
        /// </summary>
        public string Value { set; get; }
    }
}
