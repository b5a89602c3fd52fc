using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// Space opening time slot
    /// </summary>
    public class BusinessTimeSlot : ModelBase
    {
        /// <summary>
        /// Id of the Business which owns this record
        /// </summary>
        public int BusinessId { set; get; }
        /// <summary>
        /// Details of the Business which owns this record
        /// </summary>
        public Business Business { set; get; }

        /// <summary>
        /// Inside this class DayOfWeek names the string property, so the System.DayOfWeek enum must
        /// be written fully qualified here.
        /// </summary>
        public override string ToString()
        {
            // Formats Business; a null Business gives an empty string.
            return String.Format("{0}", this.Business);
        }
        /// <summary>
        /// Start of the open time for the week day
        /// </summary>
        public DateTime FromTime { set; get; }
        /// <summary>
        /// End of the open time for the week day
        /// </summary>
        public DateTime ToTime { set; get; }
        /// <summary>
        /// The week day to which the slot is to be applied
        /// </summary>
        public string DayOfWeek { set; get; }
    }
}
