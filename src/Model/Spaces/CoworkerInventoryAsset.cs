/*
 * Records that one inventory asset is assigned to one coworker within a business, from
 * AssignedFrom to an optional AssignedTo. Coworker and asset details are copied into string fields
 * beside the ids and objects. ToString shows the inherited Id.
 */
using System;
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
	public class CoworkerInventoryAsset:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public CoworkerInventoryAsset()
        {
        }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; } 
        /// <summary>
        /// These coworker strings are stored copies and are not derived from Coworker.
        /// </summary>
        public string CoworkerCoworkerType { get; set; }
        public string CoworkerFullName { get; set; }
        public string CoworkerBillingName { get; set; }
        public string CoworkerCompanyName { get; set; }
        public string CoworkerTeamNames { get; set; }
        public int BusinessId { get; set; }
        public Sys.Business Business { get; set; } 
        public int InventoryAssetId { get; set; }
        public InventoryAsset InventoryAsset { get; set; } 
        public string InventoryAssetName { get; set; }
        public string InventoryAssetSku { get; set; }
        /// <summary>
        /// Held as a string here, while InventoryAsset.Value is a decimal?. Nothing here converts
        /// between them.
        /// </summary>
        public string InventoryAssetValue { get; set; }
        public string InventoryAssetUniqueId { get; set; }
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("#{0}", Id);
        }

        public string Notes { get; set; }
        public DateTime AssignedFrom { get; set; }
        /// <summary>
        /// AssignedTo is nullable and AssignedFrom is not. A null end means no end date is set, and
        /// nothing here checks the order of the two dates.
        /// </summary>
        public DateTime? AssignedTo { get; set; }
    }
}
