/*
 * Defines one automation tile for a business: an action with its parameters, optional geofence
 * settings, success and error messages, and four groups of id lists for resources, tariffs, time
 * passes and floor plan desks. The constructor creates all twelve lists empty, and ToString
 * returns the name. There is no other logic.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// A tile on the automation screens
	/// </summary>
	public class AutomationTile:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public AutomationTile()
        {
            //collections
            Resources = new List<int>();
            // Each group has a main list plus added and removed lists. All twelve start empty so
            // callers can add without null checks.
            AddedResources = new List<int>();
            RemovedResources = new List<int>();
            Tariffs = new List<int>();
            AddedTariffs = new List<int>();
            RemovedTariffs = new List<int>();
            TimePasses = new List<int>();
            AddedTimePasses = new List<int>();
            RemovedTimePasses = new List<int>();
            FloorPlanDesks = new List<int>();
            AddedFloorPlanDesks = new List<int>();
            RemovedFloorPlanDesks = new List<int>();
        }
        public int BusinessId { get; set; }
        public Business Business { get; set; } 
        ///<summary>
        ///Tile name
        ///</summary>
        public string Name{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", Name);
        }

        /// <summary>
        /// Guid is a value type, so an unset tile number is Guid.Empty.
        /// </summary>
        public Guid TileNumber { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// All parameters are one string here, not a list of ActionParameter. Nothing in this class
        /// parses it.
        /// </summary>
        public string ActionParameters { get; set; }
        public bool EnableGeofence { get; set; }
        public bool CheckCustomerIn { get; set; }
        /// <summary>
        /// Longitude, Latitude and MaxDistanceMeters are nullable. Nothing here requires them when
        /// EnableGeofence is true.
        /// </summary>
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }
        /// <summary>
        /// Stored as free text; nothing here turns it into a number.
        /// </summary>
        public string GeofencePrecission { get; set; }
        public int? MaxDistanceMeters { get; set; }
        public string SuccessMessage { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Replacing a list through its setter drops the one the constructor made; null is also
        /// accepted.
        /// </summary>
        public List<int> Resources { get; set; }
        public List<int> AddedResources { get; set; }
        public List<int> RemovedResources { get; set; }
        public List<int> Tariffs { get; set; }
        public List<int> AddedTariffs { get; set; }
        public List<int> RemovedTariffs { get; set; }
        public List<int> TimePasses { get; set; }
        public List<int> AddedTimePasses { get; set; }
        public List<int> RemovedTimePasses { get; set; }
        public List<int> FloorPlanDesks { get; set; }
        public List<int> AddedFloorPlanDesks { get; set; }
        public List<int> RemovedFloorPlanDesks { get; set; }
    }
}
