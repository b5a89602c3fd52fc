/*
 * Data model for a system user: identity and login fields, notification preferences, and id lists
 * for businesses and roles. The constructor creates all six lists empty, and ToString returns
 * FullName.
 */
using System;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class User : ModelBase
    {
        /// <summary>
        /// Businesses and UserRoles each come with Added and Removed lists; all six start empty so
        /// callers can Add without a null check, though any setter can later assign null.
        /// </summary>
        public User()
        {
            Businesses = new List<int>();
            AddedBusinesses = new List<int>();
            RemovedBusinesses = new List<int>();
            UserRoles = new List<int>();
            AddedUserRoles = new List<int>();
            RemovedUserRoles = new List<int>();
        }

        // User details
        public string FullName { get; set; }
        public override string ToString()
        {
            return string.Format("{0}", FullName);
        }
        public string Email { get; set; }
        /// <summary>
        /// A plain string, not the AccessToken model class from the Spaces namespace.
        /// </summary>
        public string AccessToken { get; set; }
        public int PreferredLanguageId { get; set; }
        public Language PreferredLanguage { get; set; }
        public string NewPassword { get; set; }
        public string PassportNumber { get; set; }
        public string PassportCardNumber { get; set; }
        public bool EnablePassportAccess { get; set; }
        public bool Active { get; set; }
        public bool IsAdmin { get; set; }
        public bool APIAccess { get; set; }
        public bool Validated { get; set; }
        public bool MustResetPassword { get; set; }
        public DateTime? LastAccess { get; set; }
        public string Devices { get; set; }

        // User preferences
        public bool OnNewEmail { get; set; }
        /// <summary>
        /// These flags, with OnNewEmail above, default to false, so a new User opts into none of
        /// them until set.
        /// </summary>
        public bool OnHelpDeskMsg { get; set; }
        public bool OnNewWallPost { get; set; }
        public bool OnNewMember { get; set; }
        public bool OnProfileChanges { get; set; }
        public bool OnNewBlogComment { get; set; }
        public bool OnNewEventComment { get; set; }
        public bool OnTariffChange { get; set; }
        public bool OnBookingChange { get; set; }
        public bool OnPurchases { get; set; }
        public bool OnVisitorRegistration { get; set; }
        public bool OnPlaformInvoices { get; set; }
        public bool ReceiveCommunityDigest { get; set; }
        public bool ReceiveEveryMessage { get; set; }

        // Businesses
        public List<Int32> Businesses { get; set; }
        /// <summary>
        /// Kept apart from Businesses; nothing here applies the added or removed ids to it or
        /// checks them for overlap.
        /// </summary>
        public List<Int32> AddedBusinesses { get; set; }
        public List<Int32> RemovedBusinesses { get; set; }

        // User Role
        public List<Int32> UserRoles { get; set; }
        /// <summary>
        /// Same pattern as the business lists: separate from UserRoles and not merged into it here.
        /// </summary>
        public List<Int32> AddedUserRoles { get; set; }
        public List<Int32> RemovedUserRoles { get; set; }

        public string NewAvatarUrl { get; set; }
    }
}
