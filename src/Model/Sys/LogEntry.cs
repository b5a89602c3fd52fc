using System;
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// Used for audition logs
	/// </summary>
	public class LogEntry:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public LogEntry()
        {
        }
        public int BusinessId { get; set; }
        public Business Business { get; set; } 
        ///<summary>
        ///Log Type: Info | Error | Warning | Billing | ExternalRequestIn
        ///</summary>
        public string LogEntryType{ get; set; } 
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

        public string ActionBy { get; set; }
        public string EntityName { get; set; }
        /// <summary>
        /// Nullable, so an entry need not point at a record; EntityName is free text.
        /// </summary>
        public int? EntityId { get; set; }
        /// <summary>
        /// Obsolete is a plain flag; this class removes nothing when it is set.
        /// </summary>
        public bool Obsolete { get; set; }
    }
}
