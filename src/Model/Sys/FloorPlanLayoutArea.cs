using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// Providing shape and color for the area in the floorplan
	/// </summary>
	public class FloorPlanLayoutArea:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public FloorPlanLayoutArea()
        {
        }
        public int FloorPlanLayoutId { get; set; }
        public FloorPlanLayout FloorPlanLayout { get; set; } 
        public string FloorPlanLayoutName { get; set; }
        ///<summary>
        ///Area name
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
        /// ContainedAreas and Nodes are single strings; their format is not fixed here.
        /// </summary>
        public string ContainedAreas { get; set; }
        public string Nodes { get; set; }
        /// <summary>
        /// Decimal, matching the type of FloorPlanLayout.Size.
        /// </summary>
        public decimal Size { get; set; }
        public string Color { get; set; }
    }
}
