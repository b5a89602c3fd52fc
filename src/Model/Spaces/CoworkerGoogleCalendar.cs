/*
 * Links one coworker's calendar to a resource and stores the subscription, watch and sync token
 * values used to follow it. ToString returns the calendar name. The class has no logic beyond
 * storage.
 */
using System;
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
	public class CoworkerGoogleCalendar:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public CoworkerGoogleCalendar()
        {
        }
        public int ResourceId { get; set; }
        public Resource Resource { get; set; } 
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; } 
        public string CoworkerFullName { get; set; }
        ///<summary>
        ///Calendar name
        ///</summary>
        public string Name{ get; set; } 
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
        /// This is not nullable, so an unset expiry reads as DateTime.MinValue, not as missing.
        /// </summary>
        public DateTime SubscriptionExpireDate { get; set; }
        public string WatchResourceId { get; set; }
        /// <summary>
        /// Held as an opaque string; nothing here reads or changes it.
        /// </summary>
        public string EventSyncToken { get; set; }
    }
}
