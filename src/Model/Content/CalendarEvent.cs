/*
 * Holds a calendar event as plain properties matched to JSON by name, including its repeat
 * settings and separate local-time fields. It has no logic: dates, repeat rules and day flags are
 * stored exactly as given, and nothing here expands a series or checks that the fields agree.
 */
using System;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class CalendarEvent : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string TicketNotes { get; set; }
        public bool? AskBuyerAddress { get; set; }
        public bool? ShowEventAttendees { get; set; }
        public string Location { get; set; }
        public string VenueAddress { get; set; }
        /// <summary>
        /// This is non-nullable, so it reads 0 when the JSON omits it.
        /// </summary>
        public int ResourceId { get; set; }
        /// <summary>
        /// Nothing here checks that StartDate comes before EndDate.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? Allocation { get; set; }
        /// <summary>
        /// This int list stays null until it is set.
        /// </summary>
        public List<int> EventCategories { get; set; }
        public DateTime? PublishDate { get; set; }
        public bool? ShowInHomeBanner { get; set; }
        public bool? ShowInHomepage { get; set; }
        public bool? AllowComments { get; set; }
        public bool? OnlyForContacts { get; set; }
        public bool? OnlyForMembers { get; set; }
        public string WebAddress { get; set; }
        public string FacebookPage { get; set; }
        public string TicketsPage { get; set; }
        public Guid? RepeatSeriesUniqueId { get; set; }
        public bool? RepeatEvent { get; set; }
        /// <summary>
        /// Repeats and WhichEventsToUpdate are free strings that are not checked here.
        /// </summary>
        public string Repeats { get; set; }
        public string WhichEventsToUpdate { get; set; }
        public int? RepeatEvery { get; set; }
        public DateTime? RepeatUntil { get; set; }
        /// <summary>
        /// The seven day flags are independent nullable bools; a missing one stays null, not false.
        /// </summary>
        public bool? RepeatOnMondays { get; set; }
        public bool? RepeatOnTuesdays { get; set; }
        public bool? RepeatOnWednesdays { get; set; }
        public bool? RepeatOnThursdays { get; set; }
        public bool? RepeatOnFridays { get; set; }
        public bool? RepeatOnSaturdays { get; set; }
        public bool? RepeatOnSundays { get; set; }
        /// <summary>
        /// These are separate values; nothing here keeps them in step with StartDate, EndDate or
        /// PublishDate.
        /// </summary>
        public DateTime? StartDateLocal { get; set; }
        public DateTime? EndDateLocal { get; set; }
        public DateTime? PublishDateLocal { get; set; }
    }
}
