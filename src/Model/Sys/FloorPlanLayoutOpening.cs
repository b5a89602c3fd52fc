/*
 * Describes one door or window opening on a floor plan layout edge, with its position, size and
 * door- or window-specific settings. ToString returns the opening type.
 */
using System;
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// Holds opening for floorplan layouts
	/// </summary>
	public class FloorPlanLayoutOpening:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public FloorPlanLayoutOpening()
        {
        }
        public int FloorPlanLayoutEdgeId { get; set; }
        public FloorPlanLayoutEdge FloorPlanLayoutEdge { get; set; } 
        /// <summary>
        /// A stored copy of text; it is not read from FloorPlanLayoutEdge.
        /// </summary>
        public string FloorPlanLayoutEdgeName { get; set; }
        ///<summary>
        ///Opening Type: Door | Window
        ///</summary>
        public string OpeningType{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", OpeningType);
        }

        public int FloorOffset { get; set; }
        public int Start { get; set; }
        public int Height { get; set; }
        public int Length { get; set; }
        public string Hinge { get; set; }
        /// <summary>
        /// DoorType, DoorArcAngle and DoorIsLocked are always present. Nothing here clears them
        /// when OpeningType is not a door.
        /// </summary>
        public string DoorType { get; set; }
        public string DoorArcAngle { get; set; }
        public bool DoorIsLocked { get; set; }
        /// <summary>
        /// The only nullable setting, so a missing pane count is null and not 0.
        /// </summary>
        public int? WindowPaneCount { get; set; }
        public string Direction { get; set; }
    }
}
