/*
 * Holds an event attendee as plain properties matched to JSON by name, with no logic of its own.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class EventAttendee : ModelBase
    {
        public int BusinessId { get; set; }
        public int CalendarEventId { get; set; }
        public int EventProductId { get; set; }
        /// <summary>
        /// The int ids read 0 when the JSON omits them.
        /// </summary>
        public int CoworkerId { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public string AttendeeCode { get; set; }
        /// <summary>
        /// CheckedIn and CheckedInDate are set independently; neither is derived from the other
        /// here.
        /// </summary>
        public bool? CheckedIn { get; set; }
        public DateTime? CheckedInDate { get; set; }
        public bool? Invoiced { get; set; }
        public DateTime? DueDate { get; set; }
        public bool? Billed { get; set; }
        /// <summary>
        /// These are stored apart from any other date and are not converted here.
        /// </summary>
        public DateTime? CreatedOnLocal { get; set; }
        public DateTime? CheckedInDateLocal { get; set; }
        /// <summary>
        /// These three invoice fields are stored as given, independent of Invoiced and Billed.
        /// </summary>
        public int? CoworkerInvoiceId { get; set; }
        public string CoworkerInvoiceNumber { get; set; }
        public bool? CoworkerInvoicePaid { get; set; }
        public bool? Reminded { get; set; }
    }
}
