using System.Xml.Serialization;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// Records access control auditions
	/// </summary>
	public class CoworkerAccessControlAudit:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public CoworkerAccessControlAudit()
        {
        }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; } 
        ///<summary>
        ///Audition Description
        ///</summary>
        public string Description{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            // Returns an empty string when Description is null.
            return string.Format("{0}", Description);
        }

        /// <summary>
        /// Set independently of Description, so the flag marks the entry rather than its text.
        /// </summary>
        public bool IsProblem { get; set; }
    }
}
