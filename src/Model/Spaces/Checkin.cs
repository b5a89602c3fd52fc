/*
 * Data model for a coworker check-in at a business, with a required FromTime, an optional ToTime,
 * and text of the teams and tariff at check-in. ToString formats the Coworker object and yields an
 * empty string when it is null.
 */
using System;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class Checkin : ModelBase
    {
        public Checkin() 
        {
        }

        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; }
        public string CoworkerFullName { get; set; }
        public override string ToString() {
            return string.Format("{0}", Coworker); 
        }
        public int BusinessId { get; set; }
        public Business Business { get; set; }
        public string BusinessName { get; set; }
        public string Source { get; set; }
        public DateTime FromTime { get; set; }
        /// <summary>
        /// Nullable, so ToTime can stay null while FromTime always holds a value, DateTime.MinValue
        /// if never set.
        /// </summary>
        public DateTime? ToTime { get; set; }
        public Nullable<Guid> CoworkerTimePassGuid { get; set; }
        public DateTime? LastActivity { get; set; }
        public string MacAddresses { get; set; }
        public string TeamsAtTheTimeOfCheckin { get; set; }
        public string TariffAtTheTimeOfCheckin { get; set; }
    }
}
