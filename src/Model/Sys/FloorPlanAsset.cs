/*
 * Describes one catalogue asset for floor plans by name, with categories, tags, materials, image
 * references and a published flag. ToString returns the name.
 */
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	public class FloorPlanAsset:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public FloorPlanAsset()
        {
        }
        ///<summary>
        ///Asset name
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
        /// Categories, subcategories, tags and materials are each one string, not collections.
        /// Nothing here splits them.
        /// </summary>
        public string Categories { get; set; }
        public string Subcategories { get; set; }
        public string Tags { get; set; }
        public string Materials { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The image sets are plain strings; this class does not read or check their content.
        /// </summary>
        public string Images2D { get; set; }
        public string Images3D { get; set; }
        public string ImagesPreview { get; set; }
        public bool Published { get; set; }
    }
}
