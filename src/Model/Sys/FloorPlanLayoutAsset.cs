/*
 * Places one asset in a floor plan layout, with an optional area, asset type, angle, size,
 * position and floor offset. ToString shows the inherited Id.
 */
using System;
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	public class FloorPlanLayoutAsset:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public FloorPlanLayoutAsset()
        {
        }
        public int FloorPlanLayoutId { get; set; }
        public FloorPlanLayout FloorPlanLayout { get; set; } 
        public string FloorPlanLayoutName { get; set; }
        /// <summary>
        /// Both Guids are nullable, so a missing area or type is null and not Guid.Empty.
        /// </summary>
        public Guid? AreaUniqueId { get; set; }
        public Guid? AssetType { get; set; }
        /// <summary>
        /// Angle is a decimal, while the sizes and coordinates are whole ints.
        /// </summary>
        public decimal Angle { get; set; }
        public int Height { get; set; }
        public int Length { get; set; }
        public int Width { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int FloorOffset { get; set; }
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            // Id 7, for example, gives "#7".
            return string.Format("#{0}", Id);
        }
    }
}
