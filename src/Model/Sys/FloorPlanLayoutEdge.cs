/*
 * Describes one edge of a floor plan layout, keyed by EdgeKey, running between a source and a
 * target, with angle, size and a partition flag. ToString returns the key.
 */
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	public class FloorPlanLayoutEdge:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public FloorPlanLayoutEdge()
        {
        }
        public int FloorPlanLayoutId { get; set; }
        public FloorPlanLayout FloorPlanLayout { get; set; } 
        public string FloorPlanLayoutName { get; set; }
        /// <summary>
        /// Edge name
        /// </summary>
        public string EdgeKey{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", EdgeKey);
        }

        /// <summary>
        /// Source and Target are strings, not node ids or objects. Nothing here checks them against
        /// FloorPlanLayoutNode.NodeKey.
        /// </summary>
        public string Source { get; set; }
        public string Target { get; set; }
        /// <summary>
        /// Here Angle is an int, while FloorPlanLayoutAsset and FloorplanLayoutTransition use
        /// decimal.
        /// </summary>
        public int Angle { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Length { get; set; }
        public bool IsPartition { get; set; }
    }
}
