/*
 * Describes one node of a floor plan layout as a key with whole-number X and Y coordinates.
 * ToString returns the key.
 */
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	public class FloorPlanLayoutNode:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public FloorPlanLayoutNode()
        {
        }
        public int FloorPlanLayoutId { get; set; }
        public FloorPlanLayout FloorPlanLayout { get; set; } 
        public string FloorPlanLayoutName { get; set; }
        /// <summary>
        /// Node name
        /// </summary>
        public string NodeKey{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", NodeKey);
        }

        /// <summary>
        /// Ints with no range check; nothing stops negative values.
        /// </summary>
        public int X { get; set; }
        public int Y { get; set; }
    }
}
