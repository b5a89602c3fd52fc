/*
 * Describes one sensor device of a business: the desks and resources it is tied to, how its data
 * is read, which actions it may trigger, the access values it holds, and its last reading and
 * health. The constructor creates the six id lists empty, and ToString returns the name. Nothing
 * in this class reads data or runs any action; those fields are only stored.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// A physical sensor device
	/// </summary>
	public class Sensor:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public Sensor()
        {
            //collections
            Desks = new List<int>();
            // Desks and resources each have a main, added and removed list. All six start empty.
            AddedDesks = new List<int>();
            RemovedDesks = new List<int>();
            Resources = new List<int>();
            AddedResources = new List<int>();
            RemovedResources = new List<int>();
        }
        public int BusinessId { get; set; }
        public Business Business { get; set; } 
        public List<int> Desks { get; set; }
        public List<int> AddedDesks { get; set; }
        public List<int> RemovedDesks { get; set; }
        public List<int> Resources { get; set; }
        public List<int> AddedResources { get; set; }
        public List<int> RemovedResources { get; set; }
        /// <summary>
        /// Nullable, so "no canned response" is null and not 0.
        /// </summary>
        public int? CannedResponseId { get; set; }
        public CannedResponse CannedResponse { get; set; } 
        public string CannedResponseName { get; set; }
        ///<summary>
        ///Sensor Name
        ///</summary>
        public string Name{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", Name);
        }

        public string Reference { get; set; }
        public string Unit { get; set; }
        public bool Active { get; set; }
        public string SensorType { get; set; }
        /// <summary>
        /// DataStrategy, PayloadDataPath, ActionTriggerFunction and ValueFunction are strings that
        /// this class never runs or checks.
        /// </summary>
        public string DataStrategy { get; set; }
        public string PayloadDataPath { get; set; }
        public string ActionTriggerFunction { get; set; }
        public string ValueFunction { get; set; }
        /// <summary>
        /// Each action flag is a separate bool, so any mix can be on at once. Nothing here checks,
        /// for example, that AlertEmailAddress is set when ActionSendEmailAlert is true.
        /// </summary>
        public bool ActionSendEmailAlert { get; set; }
        public string AlertEmailAddress { get; set; }
        public string WebhookUrl { get; set; }
        public bool ActionUpdateDeskAvailability { get; set; }
        public bool ActionUpdateResourceAvailability { get; set; }
        public bool ActionUpdateBookingOccupancy { get; set; }
        public bool ActionSendCustomerEmailAlert { get; set; }
        public bool ActionBookingStart { get; set; }
        public bool ActionBookingTerminate { get; set; }
        public bool ActionCheckInOrOut { get; set; }
        public bool ActionMakeHttpRequest { get; set; }
        public bool ShowInNowDashboard { get; set; }
        public bool ShowInPortal { get; set; }
        /// <summary>
        /// SharedSecret, ApiKey, Username and Password are plain string properties with no special
        /// handling here.
        /// </summary>
        public string SharedSecret { get; set; }
        public string ApiKey { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// Null means no data has been received yet.
        /// </summary>
        public DateTime? ReceivedDataOn { get; set; }
        /// <summary>
        /// Kept as a string whatever the Unit is.
        /// </summary>
        public string LastReceivedValue { get; set; }
        public bool LastValueTriggeredAction { get; set; }
        /// <summary>
        /// Both readings are nullable, so a device that reports neither leaves them null and not 0.
        /// </summary>
        public int? BatteryLevel { get; set; }
        public int? NetworkSignalStrength { get; set; }
    }
}
