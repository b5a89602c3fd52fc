/*
 * Stores one observed value of a sensor with the time it was seen. ToString shows the inherited
 * Id.
 */
using System;
using System.Xml.Serialization;
using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	public class SensorHistory:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public SensorHistory()
        {
        }
        public int SensorId { get; set; }
        public Sensor Sensor { get; set; } 
        /// <summary>
        /// Kept as a string, like Sensor.LastReceivedValue.
        /// </summary>
        public string Value { get; set; }
        public DateTime ObservedOn { get; set; }
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            // Id 5, for example, gives "#5".
            return string.Format("#{0}", Id);
        }
    }
}
