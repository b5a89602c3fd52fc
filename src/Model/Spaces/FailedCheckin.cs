/*
 * Logs one failed check-in attempt by a coworker at a business, with the time, source, device
 * addresses and the coworker's teams and tariff at that moment. The only logic is ToString, which
 * formats the Coworker object.
 */
using System;
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
	/// <summary>
	/// Log on failed checkin attempts
	/// </summary>
	public class FailedCheckin:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public FailedCheckin()
        {
        }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; } 
        public string CoworkerFullName { get; set; }
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            // Uses the Coworker object, not CoworkerFullName. If Coworker is null, the result is
            // an empty string even when CoworkerFullName is set.
            return string.Format("{0}", this.Coworker);
        }

        public int BusinessId { get; set; }
        public Sys.Business Business { get; set; } 
        public string BusinessName { get; set; }

        /// <summary>
        /// Not nullable, so an unset attempt time reads as DateTime.MinValue.
        /// </summary>
        public DateTime CheckinAttemptTime { get; set; }
        public string Source { get; set; }
        public string MacAddresses { get; set; }
        public string TeamsAtTheTimeOfCheckin { get; set; }
        /// <summary>
        /// Plain text captured with the attempt; it is not linked to any tariff id here.
        /// </summary>
        public string TariffAtTheTimeOfCheckin { get; set; }
        public string Description { get; set; }
    }
}
