/*
 * Holds a ticket product of a calendar event as plain properties matched to JSON by name, with no
 * logic of its own.
 */
using System;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class EventProduct : ModelBase
    {
        public int CalendarEventId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string TicketNotes { get; set; }
        public bool? Visible { get; set; }
        public int? DisplayOrder { get; set; }
        /// <summary>
        /// Nothing here checks that StartDate comes before EndDate.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Allocation, MaxTicketsPerAttendee and Sales are independent nullable counts; nothing
        /// keeps Sales within Allocation.
        /// </summary>
        public int? Allocation { get; set; }
        public int? MaxTicketsPerAttendee { get; set; }
        public int? Sales { get; set; }
        public decimal? Price { get; set; }
        /// <summary>
        /// These ids are non-nullable and read 0 when absent.
        /// </summary>
        public int CurrencyId { get; set; }
        public int TaxRateId { get; set; }
        public int FinancialAccountId { get; set; }
        /// <summary>
        /// This has no initializer and stays null until set.
        /// </summary>
        public List<int> Tariffs { get; set; }
    }
}
