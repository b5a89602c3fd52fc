/*
 * Holds a survey as plain properties matched to JSON by name.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class Survey : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool? Active { get; set; }
        public DateTime? NextDeliveryDate { get; set; }
        /// <summary>
        /// DeliveryRate and DeliveryFrequency are stored separately, and neither NextDeliveryDate
        /// nor ScheduledJobId is computed from them here.
        /// </summary>
        public int? DeliveryRate { get; set; }
        public string DeliveryFrequency { get; set; }
        public string ScheduledJobId { get; set; }
    }
}
