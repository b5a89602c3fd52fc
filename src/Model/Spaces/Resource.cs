/*
 * Describes a bookable resource of a business: its type, descriptive text, amenity flags, booking
 * limits, tariff and linked resource ids, external calendar and access group ids, and map
 * coordinates.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class Resource : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public int ResourceTypeId { get; set; }
        public string Description { get; set; }
        public string EmailConfirmationContent { get; set; }
        public bool? Visible { get; set; }
        public bool? RequiresConfirmation { get; set; }
        public int? DisplayOrder { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// The amenity flags are nullable booleans, so null means no value was set, which is not
        /// the same as false.
        /// </summary>
        public bool? Projector { get; set; }
        public bool? Internet { get; set; }
        public bool? ConferencePhone { get; set; }
        public bool? StandardPhone { get; set; }
        public bool? Whiteboard { get; set; }
        public bool? LargeDisplay { get; set; }
        public bool? Catering { get; set; }
        public bool? TeaAndCoffee { get; set; }
        public bool? Drinks { get; set; }
        public bool? SecurityLock { get; set; }
        public bool? Cctv { get; set; }
        public bool? VoiceRecorder { get; set; }
        public bool? AirConditioning { get; set; }
        public bool? Heating { get; set; }
        public bool? NaturalLight { get; set; }
        public bool? AllowMultipleBookings { get; set; }
        public int? Allocation { get; set; }
        /// <summary>
        /// The limits are nullable ints, and this class does not fix their units, so check the code
        /// that reads them before changing any values.
        /// </summary>
        public int? BookInAdvanceLimit { get; set; }
        public int? LateBookingLimit { get; set; }
        public int? LateCancellationLimit { get; set; }
        public int? IntervalLimit { get; set; }
        public int? NoReturnPolicy { get; set; }
        public int? NoReturnPolicyAllResources { get; set; }
        public int? NoReturnPolicyAllUsers { get; set; }
        public int? MaxBookingLength { get; set; }
        public int? MinBookingLength { get; set; }
        /// <summary>
        /// Tariffs and LinkedResources hold ids and stay null until assigned, because no list is
        /// created here.
        /// </summary>
        public List<int> Tariffs { get; set; }
        /// <summary>
        /// Shifts is a single string, not a list.
        /// </summary>
        public string Shifts { get; set; }
        public List<int> LinkedResources { get; set; }
        public string GoogleCalendarId { get; set; }
        public string KisiGroupId { get; set; }
        public string AccessControlGroupId { get; set; }
        /// <summary>
        /// The coordinates are nullable decimals, so a missing location is null rather than 0.
        /// </summary>
        public decimal? Longitude { get; set; }
        public decimal? Latitude { get; set; }
        public bool? HideInCalendar { get; set; }
        public bool? Archived { get; set; }
    }
}
