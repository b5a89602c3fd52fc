using System;
using System.Xml.Serialization;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// Records an audit of actives over an automation tile
	/// </summary>
	public class AutomationTileAudit:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public AutomationTileAudit()
        {
        }
        /// <summary>
        /// ToString shows Description, so an audit without one formats as an empty string.
        /// </summary>
        public int AutomationTileId { get; set; }
        public AutomationTile AutomationTile { get; set; } 
        ///<summary>
        ///Audit description
        ///</summary>
        public string Description{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", Description);
        }

        /// <summary>
        /// ActionBy, Action and TileAuditType are free text; no set of values is enforced here.
        /// </summary>
        public string ActionBy { get; set; }
        public string Action { get; set; }
        public string TileAuditType { get; set; }
    }
}
