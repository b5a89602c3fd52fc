/*
 * Defines an access rule for one resource: active and audience flags, booking limits that mirror
 * those on Resource, a rejection message, and lists of tariff and member ids.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class ResourceAccessRule : ModelBase
    {
        public int ResourceId { get; set; }
        public string Name { get; set; }
        public bool? Active { get; set; }
        public bool? OnlyForContacts { get; set; }
        public int? BookInAdvanceLimit { get; set; }
        public int? LateBookingLimit { get; set; }
        public int? LateCancellationLimit { get; set; }
        public int? IntervalLimit { get; set; }
        public int? MaxBookingLength { get; set; }
        public int? MinBookingLength { get; set; }
        public int? NoReturnPolicy { get; set; }
        public int? NoReturnPolicyAllResources { get; set; }
        public int? NoReturnPolicyAllUsers { get; set; }
        public string RejectWithMessage { get; set; }
        public bool? OnlyForMembers { get; set; }
        /// <summary>
        /// Both id lists stay null until assigned.
        /// </summary>
        public List<int> Tariffs { get; set; }
        public List<int> Members { get; set; }
    }
}
