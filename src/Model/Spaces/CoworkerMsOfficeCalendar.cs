/*
 * Data model tying a coworker and a resource to a calendar subscription, identified by
 * SubscriptionId and CalendarId; ToString returns Name.
 */
using System;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class CoworkerMsOfficeCalendar : ModelBase
    {
        public CoworkerMsOfficeCalendar() 
        {
        }

        public int ResourceId { get; set; }
        public Resource Resource { get; set; }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; }
        public string CoworkerFullName { get; set; }
        public string Name { get; set; }
        public override string ToString() {
            return string.Format("{0}", Name); 
        }
        public string SubscriptionId { get; set; }
        public string CalendarId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset expiry reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SubscriptionExpireDate { get; set; }
    }
}
