using Telmera.Coworking.API.Connector.Model.Spaces;
using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A Floor plan to be viewed on the Telmera Space
    /// </summary>
    public class FloorPlan : ModelBase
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
        /// Business description to which this Plan applies
        /// </summary>
        public string BusinessName { set; get; }
        /// <summary>
        /// Business currency (code) to which this Plan applies
        /// </summary>
        public string BusinessCurrencyCode { set; get; }

        /// <summary>
        /// BusinessName and BusinessCurrencyCode are plain strings beside Business; assigning
        /// Business leaves them unchanged. The write-only and read-only notes on the image
        /// properties are conventions only, since both have public getters and setters.
        /// </summary>
        public override string ToString()
        {
            // Prints Name; a null Name gives an empty string. Scale is decimal while
            // BackgroundScale is int.
            return String.Format("{0}", this.Name);
        }
        /// <summary>
        /// The Plan name
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Whether to display the background or hide it
        /// </summary>
        public bool DisplayBackground { set; get; }
        /// <summary>
        /// Background image scaling factor
        /// </summary>
        public int BackgroundScale { set; get; }
        /// <summary>
        /// Background Image initial X position on the plan view
        /// </summary>
        public int PositionX { set; get; }
        /// <summary>
        /// Background Image initial Y position on the plan view
        /// </summary>
        public int PositionY { set; get; }
        /// <summary>
        /// Default item scaling factor
        /// </summary>
        public decimal Scale { set; get; }
        /// <summary>
        /// The background image file url (write only)
        /// </summary>
        public string NewBackgroundImageUrl { set; get; }
        /// <summary>
        /// The background image filename (read only)
        /// </summary>
        public string BackgroundImageFileName { set; get; }
    }
}
