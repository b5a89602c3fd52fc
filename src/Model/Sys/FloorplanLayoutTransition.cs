/*
 * Places one transition in a floor plan layout, with an optional area, a type, a target, an angle,
 * a size and a position. ToString shows the inherited Id.
 */
using System;
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	public class FloorplanLayoutTransition:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public FloorplanLayoutTransition()
        {
        }
        public int FloorPlanLayoutId { get; set; }
        public FloorPlanLayout FloorPlanLayout { get; set; } 
        public string FloorPlanLayoutName { get; set; }
        /// <summary>
        /// Nullable, so a missing area is null and not Guid.Empty.
        /// </summary>
        public Guid? AreaUniqueId { get; set; }
        public string TransitionType { get; set; }
        /// <summary>
        /// A free string; nothing here checks it against any layout or id.
        /// </summary>
        public string TransitionTo { get; set; }
        public decimal Angle { get; set; }
        public int Height { get; set; }
        public int Length { get; set; }
        public int Width { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            // Id 12, for example, gives "#12".
            return string.Format("#{0}", Id);
        }
    }
}
