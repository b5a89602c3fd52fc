/*
 * Records one audit entry about a locker desk and a coworker at a business, with copied names, a
 * description, who acted and the action. ToString returns the description.
 */
using System;
using System.Xml.Serialization;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// Records audits for changes made with locker assignments
	/// </summary>
	public class EloxxLockersAudit:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public EloxxLockersAudit()
        {
        }
        public int BusinessId { get; set; }
        public Business Business { get; set; } 
        public string BusinessName { get; set; }
        /// <summary>
        /// Non-nullable, so an unset desk reads as 0. In InventoryAsset, FloorPlanDeskId is
        /// nullable.
        /// </summary>
        public int FloorPlanDeskId { get; set; }
        public FloorPlanDesk FloorPlanDesk { get; set; } 
        public string FloorPlanDeskName { get; set; }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; } 
        /// <summary>
        /// These coworker strings are stored copies and are not derived from Coworker. They stay as
        /// they were when set.
        /// </summary>
        public string CoworkerCoworkerType { get; set; }
        public string CoworkerFullName { get; set; }
        public string CoworkerBillingName { get; set; }
        public string CoworkerCompanyName { get; set; }
        public string CoworkerTeamNames { get; set; }
        ///<summary>
        ///Audit description
        ///</summary>
        public string Description{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            // A null Description formats to an empty string.
            return string.Format("{0}", Description);
        }

        /// <summary>
        /// ActionBy, Action and TileAuditType are free strings; nothing here limits their values.
        /// </summary>
        public string ActionBy { get; set; }
        public string Action { get; set; }
        public string TileAuditType { get; set; }
    }
}
