/*
 * Describes a blocked period for a business's resources, from FromTime to ToTime with a message.
 * Resources are held twice: as id lists created empty by the constructor, and as the ResourceIds
 * and ResourceNames strings. Nothing here ties the two forms together. ToString returns the
 * message.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
	public class BookingAvailabilityException:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public BookingAvailabilityException()
        {
            //collections
            Resources = new List<int>();
            // The three lists start empty. Nothing here stops the same id from being in more than
            // one of them.
            AddedResources = new List<int>();
            RemovedResources = new List<int>();
        }
        public int BusinessId { get; set; }
        public Business Business { get; set; } 
        public string BusinessName { get; set; }
        public List<int> Resources { get; set; }
        public List<int> AddedResources { get; set; }
        public List<int> RemovedResources { get; set; }

        /// <summary>
        /// Neither time is nullable, and nothing here checks that FromTime comes before ToTime.
        /// </summary>
        public DateTime FromTime { get; set; }
        public DateTime ToTime { get; set; }
        ///<summary>
        ///Message displayed when blocked period prevents access
        ///</summary>
        public string Message{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            // A null Message formats to an empty string.
            return string.Format("{0}", Message);
        }

        public bool Active { get; set; }
        public bool EveryYear { get; set; }
        /// <summary>
        /// This string is set apart from the Resources list; changing one does not change the
        /// other.
        /// </summary>
        public string ResourceIds { get; set; }
        public string ResourceNames { get; set; }
    }
}
