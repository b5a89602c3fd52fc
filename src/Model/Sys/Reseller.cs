using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A reseller account
    /// </summary>
    public class Reseller : ModelBase
    {
        /// <summary>
        /// User, Currency and their flattened fields UserFullName, UserEmail and CurrencyCode are
        /// separate properties; assigning the object or its Id updates none of the others.
        /// AgreedTermsOn carries both facts at once: null means not agreed, a value gives the date.
        /// Approved and ProfileIsPublic read false when unset. Testimonials have exactly two fixed
        /// slots.
        /// </summary>
        public override string ToString()
        {
            // The New...Url and ...FileName properties are write-only and read-only by convention
            // only, as all have public getters and setters. A null Name formats as an empty
            // string.
            return String.Format("{0}", this.Name);
        }
        /// <summary>
        /// Reseller description
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Id for the user account which 'owns' this reseller account
        /// </summary>
        public int UserId { set; get; }
        /// <summary>
        /// The user account which 'owns' this reseller account
        /// </summary>
        public User User { set; get; }
        /// <summary>
        /// The description for the user account which 'owns' this reseller account
        /// </summary>
        public string UserFullName { set; get; }
        /// <summary>
        /// The email for the user account which 'owns' this reseller account
        /// </summary>
        public string UserEmail { set; get; }

        /// <summary>
        /// Id for the currency the account uses
        /// </summary>
        public int CurrencyId { set; get; }
        /// <summary>
        /// The currency the account uses
        /// </summary>
        public Currency Currency { set; get; }
        /// <summary>
        /// The currency code the account uses
        /// </summary>
        public string CurrencyCode { set; get; }

        /// <summary>
        /// Whether the reseller has agreed to the current terms and conditions, and the date when it did so
        /// </summary>
        public DateTime? AgreedTermsOn { set; get; }
        /// <summary>
        /// Whether the reseller account has been approved by Telmera staff or not
        /// </summary>
        public bool Approved { set; get; }
        /// <summary>
        /// The date the next payout for the reseller is scheduled for
        /// </summary>
        public DateTime? NextPayoutDate { set; get; }
        /// <summary>
        /// Whether the reseller profile is public so it can be booked directly, or its set to private so existing console callers can to identify their reseller
        /// </summary>
        public bool ProfileIsPublic { set; get; }
        /// <summary>
        /// An area such as 'Amsterdam' to display on the profile page
        /// </summary>
        public string Area { set; get; }
        /// <summary>
        /// A broader area such as 'Europe' to display on the profile page
        /// </summary>
        public string OperatesIn { set; get; }
        /// <summary>
        /// Reseller web address
        /// </summary>
        public string WebAddress { set; get; }
        /// <summary>
        /// Reseller email / contact address
        /// </summary>
        public string Email { set; get; }
        /// <summary>
        /// The Reseller profile summary to be displayed on the profile page
        /// </summary>
        public string ProfileSummary { set; get; }
        /// <summary>
        /// Reseller phone number
        /// </summary>
        public string PhoneNumber { set; get; }
        /// <summary>
        /// A Reseller testimonial
        /// </summary>
        public string Testimonial1 { set; get; }
        /// <summary>
        /// The Reseller testimonial author
        /// </summary>
        public string Testimonial1Author { set; get; }
        /// <summary>
        /// A Reseller testimonial
        /// </summary>
        public string Testimonial2 { set; get; }
        /// <summary>
        /// The Reseller testimonial author
        /// </summary>
        public string Testimonial2Author { set; get; }
        /// <summary>
        /// The user stripe account Id
        /// </summary>
        public string StripeAccountId { set; get; }

        /// <summary>
        /// The avatar file url to be uploaded (write only)
        /// </summary>
        public string NewAvatarUrl { set; get; }
        /// <summary>
        /// The avatar file name (read only)
        /// </summary>
        public string AvatarFileName { set; get; }
        /// <summary>
        /// The logo file url to be uploaded (write only)
        /// </summary>
        public string NewLogoUrl { set; get; }
        /// <summary>
        /// The logo file name (read only)
        /// </summary>
        public string LogoFileName { set; get; }
    }
}
