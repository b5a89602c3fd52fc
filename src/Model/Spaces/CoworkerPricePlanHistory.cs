/*
 * Data model for one change of a coworker's tariff, with old and new names, values and quantities,
 * notes and an upgrade flag.
 */
using System;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class CoworkerPricePlanHistory : ModelBase
    {
        public CoworkerPricePlanHistory() 
        {
        }

        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; }
        public string OldTariffName { get; set; }
        public string NewTariffName { get; set; }
        public bool IsUpgrade { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Values and quantities are nullable, so a missing amount stays null rather than reading
        /// as zero.
        /// </summary>
        public Nullable<decimal> OldValue { get; set; }
        public Nullable<decimal> NewValue { get; set; }
        public Nullable<int> OldQuantity { get; set; }
        public Nullable<int> NewQuantity { get; set; }
        /// <summary>
        /// Formats the inherited Id with a leading hash, so an Id of 42 gives "#42".
        /// </summary>
        public override string ToString() {
            return string.Format("#{0}", Id); 
        }
    }
}
