/*
 * Describes one column of a board: its position, a set of nullable flags, and linked ids such as a
 * canned response and a task list.
 */
namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class CrmBoardColumn : ModelBase
    {
        public int CrmBoardId { get; set; }
        public string Name { get; set; }
        public int? Position { get; set; }
        public bool? TourRequests { get; set; }
        public bool? ToursConfirmed { get; set; }
        public bool? TourCompleted { get; set; }
        public bool? Signups { get; set; }
        public bool? Bookings { get; set; }
        public bool? Cancellations { get; set; }
        public bool? ProposalsSent { get; set; }
        public bool? ProposalsAccepted { get; set; }
        public bool? DocumentsSigned { get; set; }
        public bool? EventRegistrations { get; set; }
        public bool? ContactMessages { get; set; }
        /// <summary>
        /// Not nullable, so an unset link reads as 0 rather than null; the same holds for
        /// TaskListId.
        /// </summary>
        public int CannedResponseId { get; set; }
        public int TaskListId { get; set; }
        public bool? ActivateAccount { get; set; }
        public bool? DeactivateAccount { get; set; }
        public bool? ConfirmTour { get; set; }
    }
}
