/*
 * Records a visitor of a business, linked to a coworker id, with contact details, visit reason,
 * expected and actual arrival, and tour flags.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class Visitor : ModelBase
    {
        public int BusinessId { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public int CoworkerId { get; set; }
        public string VisitorSource { get; set; }
        public string VisitorCode { get; set; }
        /// <summary>
        /// CheckedInAt is a string, while the arrival times are nullable DateTime values.
        /// </summary>
        public string CheckedInAt { get; set; }
        public string Notes { get; set; }
        public string VisitReason { get; set; }
        public string CompanyName { get; set; }
        public DateTime? ExpectedArrival { get; set; }
        public bool? Arrived { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public bool? Notified { get; set; }
        public bool? IsTour { get; set; }
        public bool? TourConfirmed { get; set; }
    }
}
