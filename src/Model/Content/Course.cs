/*
 * Holds one course as a data object that keeps its business, host and tariff links both as ids or
 * objects and as copied text fields. The only logic is ToString, which returns the title. The
 * constructor sets nothing, so every reference and string starts null and every number starts at
 * zero.
 */
using System.Xml.Serialization;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Model.Content
{
	/// <summary>
	/// A Course for use with the Courses feature
	/// </summary>
	public class Course:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public Course()
        {
        }
        public int BusinessId { get; set; }
        public Sys.Business Business { get; set; } 
        /// <summary>
        /// These business strings are stored values, not read from Business; they stay null unless
        /// something sets them.
        /// </summary>
        public string BusinessName { get; set; }
        public string BusinessAddress { get; set; }
        public string BusinessTownCity { get; set; }
        public string BusinessPostalCode { get; set; }
        public int HostId { get; set; }
        /// <summary>
        /// HostId is a plain int, so an unset host reads as 0, while Host reads as null.
        /// </summary>
        public Coworker Host { get; set; } 
        public string HostFullName { get; set; }
        public string HostCompanyName { get; set; }
        public string HostTeamNames { get; set; }
        ///<summary>
        ///Course title
        ///</summary>
        public string Title{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            // A null Title formats to an empty string.
            return string.Format("{0}", Title);
        }

        public string SummaryText { get; set; }
        public string FullDescription { get; set; }
        public bool ShowOverview { get; set; }
        public bool HasCommunityGroup { get; set; }
        public string OverviewText { get; set; }
        public bool Active { get; set; }
        public string GroupName { get; set; }
        public int DisplayOrder { get; set; }
        public bool ShowInHomePage { get; set; }
        public string Visibility { get; set; }
        /// <summary>
        /// TariffId is nullable, unlike HostId and BusinessId, so "no tariff" is null and not 0.
        /// </summary>
        public int? TariffId { get; set; }
        public Tariff Tariff { get; set; } 
        public string TariffName { get; set; }
        /// <summary>
        /// The tariff's interval, weekly interval and price are all kept as strings here. Nothing
        /// in this class parses or checks them against Tariff.
        /// </summary>
        public string TariffInvoiceEvery { get; set; }
        public string TariffInvoiceEveryWeeks { get; set; }
        public string TariffPrice { get; set; }
        public string TariffCurrencyCode { get; set; }
        public string NewImageUrl { get; set; }
        public string ImageFileName { get; set; }
        public string NewLargeImageUrl { get; set; }
        public string LargeImageFileName { get; set; }
    }
}
