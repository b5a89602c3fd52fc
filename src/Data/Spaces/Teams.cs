/*
 * Exposes the team endpoints under /Spaces/Teams as static methods. Each turns a Team record, an
 * id or a set of filters into a relative path and an optional JSON body for RequestHelper, then
 * deserializes the returned text. Most of the code serves List, whose thirty-five optional filters
 * pass by position into AddFilters, which writes one query pair per non-null value. String filters
 * pass through UrlEncode, decimals and timestamps are formatted with the invariant culture, and
 * ints and bools use their default text. Nothing is cached or shared between calls.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class Teams
    {
        public static ActionConfirmation<Team> Create(Team newApiRecord)
        {
            string url = $"/Spaces/Teams";
            string json = Serializer<Team>.Serialize(newApiRecord);
            string responseJson = RequestHelper.Post(url, json);
            // The record is posted to the collection path, and the returned text is read as an
            // ActionConfirmation wrapping a Team.
            return Deserializer<ActionConfirmation<Team>>.Deserialize(responseJson);
        }

        public static ActionConfirmation<Team> Update(Team existingRecord)
        {
            // The path holds no id, so which team is changed rests on the contents of the
            // serialized record.
            string url = $"/Spaces/Teams/";
            string json = Serializer<Team>.Serialize(existingRecord);
            string responseJson = RequestHelper.Put(url, json);
            return Deserializer<ActionConfirmation<Team>>.Deserialize(responseJson);
        }

        /// <summary>
        /// List returns 25 records by default
        /// You can control the page number and size with page and size querystring params
        /// </summary>
        /// <param name="p">Page index</param>
        /// <param name="s">Size of page - use big values to fetch more records per call</param>
        /// <param name="sortField">Sort by field</param>
        /// <param name="dir">Sort direction</param>
        /// <param name="business">Business</param>
        /// <param name="name">Name</param>
        /// <param name="description">Description</param>
        /// <param name="tunnelprivategroupid">Private group / Tunnel ID</param>
        /// <param name="teammembers">Allow team members to contract services on behalf of the team</param>
        /// <param name="createsingleinvoiceforteam">Use one invoice for all contracts</param>
        /// <param name="usespecialprices">Use Special Team Prices</param>
        /// <param name="payingmember">Paying Member</param>
        /// <param name="defaultmembertariff">Default Tariff for new Members</param>
        /// <param name="maxteammembercount">Max Team Members allowed</param>
        /// <param name="transfercreditstopayingmember">Transfer Credits to the Paying Member</param>
        /// <param name="sharetimepasses">Share T-Passes</param>
        /// <param name="shareextraservices">Share Extra Services</param>
        /// <param name="sharebookingcredit">Share Booking Credit</param>
        /// <param name="discountextraservices">Extra Services %</param>
        /// <param name="discounttimepasses">T-Passes %</param>
        /// <param name="discountcharges">Charges %</param>
        /// <param name="discounttariffs">Tariffs %</param>
        /// <param name="profilesummary">Remarks</param>
        /// <param name="profiletags">Tags</param>
        /// <param name="profilewebsite">Website</param>
        /// <param name="googlemapslink">Google Maps Link</param>
        /// <param name="profileispublic">Public team</param>
        /// <param name="twitter">Twitter</param>
        /// <param name="facebook">Facebook</param>
        /// <param name="linkedin">Linkedin</param>
        /// <param name="skype">Skype</param>
        /// <param name="coworkerids">Team members</param>
        /// <param name="coworkerfullnames">Team members</param>
        /// <param name="coworkerbillingnames">Team members</param>
        /// <param name="activecontracts">Number of Active Contracts</param>
        /// <param name="from_Team_CreatedOn">Created On</param>
        /// <param name="from_Team_UpdatedOn">Updated On</param>
        /// <param name="to_Team_CreatedOn">Created On</param>
        /// <param name="to_Team_UpdatedOn">Updated On</param>
        public static BaseList<Team> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string description = null, string tunnelprivategroupid = null, int? teammembers = null, bool? createsingleinvoiceforteam = null, bool? usespecialprices = null, int? payingmember = null, int? defaultmembertariff = null, decimal? maxteammembercount = null, bool? transfercreditstopayingmember = null, bool? sharetimepasses = null, bool? shareextraservices = null, bool? sharebookingcredit = null, decimal? discountextraservices = null, decimal? discounttimepasses = null, decimal? discountcharges = null, decimal? discounttariffs = null, string profilesummary = null, string profiletags = null, string profilewebsite = null, string googlemapslink = null, bool? profileispublic = null, string twitter = null, string facebook = null, string linkedin = null, string skype = null, string coworkerids = null, string coworkerfullnames = null, string coworkerbillingnames = null, int? activecontracts = null, DateTime? from_Team_CreatedOn = null, DateTime? from_Team_UpdatedOn = null, DateTime? to_Team_CreatedOn = null, DateTime? to_Team_UpdatedOn = null)
        {
            // Base query and filters are joined by the '&' after orderBy, and each filter adds its
            // own trailing '&'. With defaults only, the URL is
            // /Spaces/Teams?page=1&size=25&dir=Ascending&orderBy=Id&. The enum is written by name,
            // and sortField is inserted as given.
            string url = $"/Spaces/Teams?page={p}&size={s}&dir={dir}&orderBy={sortField}&" +
                AddFilters(business, name, description, tunnelprivategroupid, teammembers, createsingleinvoiceforteam, usespecialprices, payingmember, defaultmembertariff, maxteammembercount, transfercreditstopayingmember, sharetimepasses, shareextraservices, sharebookingcredit, discountextraservices, discounttimepasses, discountcharges, discounttariffs, profilesummary, profiletags, profilewebsite, googlemapslink, profileispublic, twitter, facebook, linkedin, skype, coworkerids, coworkerfullnames, coworkerbillingnames, activecontracts, from_Team_CreatedOn, from_Team_UpdatedOn, to_Team_CreatedOn, to_Team_UpdatedOn);
            // The complete URL, filters included, is sent by RequestHelper.Get, and the returned
            // text is parsed as a BaseList of Team.
            string r = RequestHelper.Get(url);
            return Deserializer<BaseList<Team>>.Deserialize(r);
        }

        public static Team Get(int id)
        {
            string r1 = RequestHelper.Get($"/Spaces/Teams/{id}");
            return Deserializer<Team>.Deserialize(r1);
        }

        public static ActionConfirmation<Team> Delete(Team record)
        {
            // Uses only the record's Id, so a null record throws NullReferenceException before
            // anything is sent.
            return Delete(record.Id);
        }

        public static ActionConfirmation<Team> Delete(int id)
        {
            string r = RequestHelper.Delete($"/Spaces/Teams/{id}");
            // The id is written into the path as integer text, so id 12 targets /Spaces/Teams/12.
            return Deserializer<ActionConfirmation<Team>>.Deserialize(r);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = $"/Spaces/Teams/runcommand";
            // Serialization of the anonymous object yields the properties Ints and CommandKey, and
            // the result is read as the non-generic ActionConfirmation.
            string json = Serializer<dynamic>.Serialize(new { Ints = ints, CommandKey = commandKey });
            string r = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation>.Deserialize(r);
        }

        /// <summary>
        /// All thirty-five arguments arrive by position, and many share a type: several bool? in a
        /// row, four decimal? discounts, many strings and four DateTime?. A parameter moved here
        /// but not in List's call would compile and send values under the wrong keys. Pairs are
        /// written in the order of the if-blocks below, and only non-null values produce a pair.
        /// </summary>
        static string AddFilters(int? business = null, string name = null, string description = null, string tunnelprivategroupid = null, int? teammembers = null, bool? createsingleinvoiceforteam = null, bool? usespecialprices = null, int? payingmember = null, int? defaultmembertariff = null, decimal? maxteammembercount = null, bool? transfercreditstopayingmember = null, bool? sharetimepasses = null, bool? shareextraservices = null, bool? sharebookingcredit = null, decimal? discountextraservices = null, decimal? discounttimepasses = null, decimal? discountcharges = null, decimal? discounttariffs = null, string profilesummary = null, string profiletags = null, string profilewebsite = null, string googlemapslink = null, bool? profileispublic = null, string twitter = null, string facebook = null, string linkedin = null, string skype = null, string coworkerids = null, string coworkerfullnames = null, string coworkerbillingnames = null, int? activecontracts = null, DateTime? from_Team_CreatedOn = null, DateTime? from_Team_UpdatedOn = null, DateTime? to_Team_CreatedOn = null, DateTime? to_Team_UpdatedOn = null)
        {
            // An empty builder means that, when no filter is set, an empty string comes back and
            // List's URL ends at the '&' after orderBy.
            StringBuilder r = new StringBuilder("");
            if (business != null)
            {
                // Integer filters are concatenated directly, so business 3 becomes
                // Team_business=3&.
                r.Append("Team_business=" + business + "&");
            }
            if (name != null)
            {
                // Every string filter goes through the UrlEncode extension before it is appended,
                // the same way for short names and long text such as the profile summary.
                r.Append("Team_name=" + name.UrlEncode() + "&");
            }
            if (description != null)
            {
                r.Append("Team_description=" + description.UrlEncode() + "&");
            }
            if (tunnelprivategroupid != null)
            {
                r.Append("Team_tunnelprivategroupid=" + tunnelprivategroupid.UrlEncode() + "&");
            }
            if (teammembers != null)
            {
                r.Append("Team_teammembers=" + teammembers + "&");
            }
            if (createsingleinvoiceforteam != null)
            {
                // Bool filters are concatenated directly, which writes their .NET text with a
                // capital letter: Team_createsingleinvoiceforteam=True& or =False&.
                r.Append("Team_createsingleinvoiceforteam=" + createsingleinvoiceforteam + "&");
            }
            if (usespecialprices != null)
            {
                r.Append("Team_usespecialprices=" + usespecialprices + "&");
            }
            if (payingmember != null)
            {
                r.Append("Team_payingmember=" + payingmember + "&");
            }
            if (defaultmembertariff != null)
            {
                r.Append("Team_defaultmembertariff=" + defaultmembertariff + "&");
            }
            if (maxteammembercount != null)
            {
                // Decimals use the invariant culture, so 12.5 is sent as 12.5 even where the
                // thread culture would write 12,5. Trailing zeros stored in the decimal are kept,
                // so 15.00 stays 15.00.
                r.Append("Team_maxteammembercount=" + maxteammembercount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (transfercreditstopayingmember != null)
            {
                r.Append("Team_transfercreditstopayingmember=" + transfercreditstopayingmember + "&");
            }
            if (sharetimepasses != null)
            {
                r.Append("Team_sharetimepasses=" + sharetimepasses + "&");
            }
            if (shareextraservices != null)
            {
                r.Append("Team_shareextraservices=" + shareextraservices + "&");
            }
            if (sharebookingcredit != null)
            {
                r.Append("Team_sharebookingcredit=" + sharebookingcredit + "&");
            }
            if (discountextraservices != null)
            {
                // The four discount filters are formatted like maxteammembercount, so a discount
                // of 7.5 appears as Team_discountextraservices=7.5&.
                r.Append("Team_discountextraservices=" + discountextraservices.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (discounttimepasses != null)
            {
                r.Append("Team_discounttimepasses=" + discounttimepasses.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (discountcharges != null)
            {
                r.Append("Team_discountcharges=" + discountcharges.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (discounttariffs != null)
            {
                r.Append("Team_discounttariffs=" + discounttariffs.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (profilesummary != null)
            {
                r.Append("Team_profilesummary=" + profilesummary.UrlEncode() + "&");
            }
            if (profiletags != null)
            {
                r.Append("Team_profiletags=" + profiletags.UrlEncode() + "&");
            }
            if (profilewebsite != null)
            {
                r.Append("Team_profilewebsite=" + profilewebsite.UrlEncode() + "&");
            }
            if (googlemapslink != null)
            {
                r.Append("Team_googlemapslink=" + googlemapslink.UrlEncode() + "&");
            }
            if (profileispublic != null)
            {
                // Formatted like the other bool filters, so a public-only filter is sent as
                // Team_profileispublic=True&.
                r.Append("Team_profileispublic=" + profileispublic + "&");
            }
            if (twitter != null)
            {
                r.Append("Team_twitter=" + twitter.UrlEncode() + "&");
            }
            if (facebook != null)
            {
                r.Append("Team_facebook=" + facebook.UrlEncode() + "&");
            }
            if (linkedin != null)
            {
                r.Append("Team_linkedin=" + linkedin.UrlEncode() + "&");
            }
            if (skype != null)
            {
                r.Append("Team_skype=" + skype.UrlEncode() + "&");
            }
            if (coworkerids != null)
            {
                // The member ids are taken as one string, not a list, so any separators inside it
                // go through UrlEncode together with the ids.
                r.Append("Team_coworkerids=" + coworkerids.UrlEncode() + "&");
            }
            if (coworkerfullnames != null)
            {
                r.Append("Team_coworkerfullnames=" + coworkerfullnames.UrlEncode() + "&");
            }
            if (coworkerbillingnames != null)
            {
                r.Append("Team_coworkerbillingnames=" + coworkerbillingnames.UrlEncode() + "&");
            }
            if (activecontracts != null)
            {
                // Sent as plain integer text, so a count of 2 gives Team_activecontracts=2&.
                r.Append("Team_activecontracts=" + activecontracts + "&");
            }
            if (from_Team_CreatedOn != null)
            {
                // Timestamps keep seconds and use the invariant culture, so a value at 08:15:30 is
                // sent with T08:15:30. The created-on pair is written before the updated-on pair,
                // each from bound ahead of its to bound.
                r.Append("from_Team_CreatedOn=" + from_Team_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_Team_CreatedOn != null)
            {
                r.Append("to_Team_CreatedOn=" + to_Team_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_Team_UpdatedOn != null)
            {
                r.Append("from_Team_UpdatedOn=" + from_Team_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_Team_UpdatedOn != null)
            {
                r.Append("to_Team_UpdatedOn=" + to_Team_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return r.ToString();
        }
    }
}
