using System;
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
	/// <summary>
	/// Calendar that is synchronized with Microsoft Graph
	/// </summary>
	public class MsOfficeAdminCalendar:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public MsOfficeAdminCalendar()
        {
        }
        /// <summary>
        /// Tied to one resource and one business; unlike CoworkerGoogleCalendar it holds no sync
        /// token.
        /// </summary>
        public int ResourceId { get; set; }
        public Resource Resource { get; set; } 
        public int BusinessId { get; set; }
        public Sys.Business Business { get; set; } 
        public string Name { get; set; }
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", Name);
        }

        public string SubscriptionId { get; set; }
        public string CalendarId { get; set; }
        /// <summary>
        /// Non-nullable: an unset expiry reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime SubscriptionExpireDate { get; set; }
    }
}
