/*
 * Holds one floor plan layout for a business, with its size, two image scales and paired image
 * URLs and file names for background, tracing and preview images. ToString returns the name.
 */
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// Provides the floor plan layout for a location
	/// </summary>
	public class FloorPlanLayout:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public FloorPlanLayout()
        {
        }
        public int BusinessId { get; set; }
        public Business Business { get; set; } 
        public string BusinessName { get; set; }
        /// <summary>
        /// A stored copy of text; it is not taken from Business.
        /// </summary>
        public string BusinessCurrencyCode { get; set; }
        ///<summary>
        ///Layout name
        ///</summary>
        public string Name{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", Name);
        }

        /// <summary>
        /// Size is a decimal, while both image scales are ints.
        /// </summary>
        public decimal Size { get; set; }
        public int BackgroundImageScale { get; set; }
        public int TracingImageScale { get; set; }
        /// <summary>
        /// Each image has a New…Url and a …FileName property. They are separate values that this
        /// class does not derive from each other.
        /// </summary>
        public string NewBackgroundImageUrl { get; set; }
        public string BackgroundImageFileName { get; set; }
        public string NewTracingImageUrl { get; set; }
        public string TracingImageFileName { get; set; }
        public string NewPreviewImageUrl { get; set; }
        public string PreviewImageFileName { get; set; }
    }
}
