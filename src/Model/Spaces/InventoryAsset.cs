/*
 * Describes one inventory asset of a business, with an optional value and optional placement at a
 * floor plan desk or resource. Current holders are summarised in coworker strings. ToString
 * returns the name.
 */
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
	/// <summary>
	/// Assets in stored in an inventory
	/// </summary>
	public class InventoryAsset:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public InventoryAsset()
        {
        }
        public int BusinessId { get; set; }
        public Sys.Business Business { get; set; } 
        public string BusinessName { get; set; }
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

        public string Description { get; set; }
        public string Sku { get; set; }
        /// <summary>
        /// Nullable decimal, so "no value" is null and differs from a value of 0.
        /// </summary>
        public decimal? Value { get; set; }
        /// <summary>
        /// Both placements are nullable and independent; nothing here stops both, or neither, from
        /// being set.
        /// </summary>
        public int? FloorPlanDeskId { get; set; }
        public Sys.FloorPlanDesk FloorPlanDesk { get; set; } 
        public string FloorPlanDeskName { get; set; }
        public string CoworkerFullNames { get; set; }
        /// <summary>
        /// Coworker names, ids, start dates and end dates are each single strings, not lists. This
        /// class neither parses them nor keeps them aligned.
        /// </summary>
        public string CoworkerIds { get; set; }
        public string CoworkerStartDates { get; set; }
        public string CoworkerEndDates { get; set; }
        public int? ResourceId { get; set; }
        public Resource Resource { get; set; } 
        public string ResourceName { get; set; }
        /// <summary>
        /// A free string; nothing here checks it against the desk or resource fields.
        /// </summary>
        public string AssignToType { get; set; }
        public string NewImageUrl { get; set; }
        public string ImageFileName { get; set; }
    }
}
