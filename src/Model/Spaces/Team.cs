/*
 * Describes a team of a business: its member ids, paying member and default tariff, sharing and
 * discount settings, public profile and social fields, and flattened coworker data.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class Team : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string TunnelPrivateGroupId { get; set; }
        /// <summary>
        /// A list of member ids that stays null until assigned; CoworkerIds below is a separate
        /// string field.
        /// </summary>
        public List<int> TeamMembers { get; set; }
        public bool? CreateSingleInvoiceForTeam { get; set; }
        public bool? UseSpecialPrices { get; set; }
        public int PayingMemberId { get; set; }
        public int DefaultMemberTariffId { get; set; }
        /// <summary>
        /// The count is stored as a nullable decimal, not as an int.
        /// </summary>
        public decimal? MaxTeamMemberCount { get; set; }
        public bool? TransferCreditsToPayingMember { get; set; }
        public bool? ShareTimePasses { get; set; }
        public bool? ShareExtraServices { get; set; }
        public bool? ShareBookingCredit { get; set; }
        /// <summary>
        /// Four nullable decimal discounts follow, one for each kind of charge named.
        /// </summary>
        public decimal? DiscountExtraServices { get; set; }
        public decimal? DiscountTimePasses { get; set; }
        public decimal? DiscountCharges { get; set; }
        public decimal? DiscountTariffs { get; set; }
        public string ProfileSummary { get; set; }
        public string ProfileTags { get; set; }
        public string ProfileWebsite { get; set; }
        public string GoogleMapsLink { get; set; }
        public bool? ProfileIsPublic { get; set; }
        public string Twitter { get; set; }
        public string Facebook { get; set; }
        public string Linkedin { get; set; }
        public string Skype { get; set; }
        /// <summary>
        /// These three fields carry coworker data as single strings, separate from TeamMembers.
        /// </summary>
        public string CoworkerIds { get; set; }
        public string CoworkerFullNames { get; set; }
        public string CoworkerBillingNames { get; set; }
        public int? ActiveContracts { get; set; }
    }
}
