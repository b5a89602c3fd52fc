/*
 * Wraps the CoworkerBookingCreditUseHistories endpoints as stateless static calls: create, update,
 * paged listing, single fetch and batch commands. Outgoing records are serialized to JSON and sent
 * through RequestHelper with the matching verb. The reply text is then deserialized into the
 * expected model. List writes paging and sorting into the query and lets AddFilters append one
 * pair for each filter supplied, with text encoded, decimals culture-fixed and timestamps
 * formatted to the second.
 */
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;
using System.Text;
using System;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    public class CoworkerBookingCreditUseHistories
    {
        /// <summary>
        /// Posts the serialized history entry to the collection path and returns the server's
        /// confirmation, typed to this model.
        /// </summary>
        public static ActionConfirmation<CoworkerBookingCreditUseHistory> Create(CoworkerBookingCreditUseHistory newApiRecord)
        {
            string url = string.Format("/Billing/CoworkerBookingCreditUseHistories");
            string json = Serializer<CoworkerBookingCreditUseHistory>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<CoworkerBookingCreditUseHistory>>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// The URL ends at the collection path with a trailing slash and no id, so the record's
        /// identity has to be carried in the serialized PUT body.
        /// </summary>
        public static ActionConfirmation<CoworkerBookingCreditUseHistory> Update(CoworkerBookingCreditUseHistory existingRecord)
        {
            string url = string.Format("/Billing/CoworkerBookingCreditUseHistories/");
            string json = Serializer<CoworkerBookingCreditUseHistory>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<CoworkerBookingCreditUseHistory>>.Deserialize(RequestHelper.Put(url, json));
        }

        /// <summary>
        /// The defaults give page 1 of 25 entries ordered by Id ascending. sortField is placed in
        /// the query unencoded, so it must already be URL-safe.
        /// </summary>
        public static BaseList<CoworkerBookingCreditUseHistory> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, string description = null, int? coworkerbookingcredit = null, int? booking = null, int? eventattendee = null, decimal? creditused = null, DateTime? from_CoworkerBookingCreditUseHistory_CreatedOn = null, DateTime? from_CoworkerBookingCreditUseHistory_UpdatedOn = null, DateTime? to_CoworkerBookingCreditUseHistory_CreatedOn = null, DateTime? to_CoworkerBookingCreditUseHistory_UpdatedOn = null)
        {
            // The base query already ends with '&', and every pair AddFilters adds ends with '&'
            // too. With only creditused set to 2.5, the tail reads
            // "orderBy=Id&CoworkerBookingCreditUseHistory_creditused=2.5&".
            string url = string.Format("/Billing/CoworkerBookingCreditUseHistories?page={0}&size={1}&dir={2}&orderBy={3}&", p,s, dir.ToString(),sortField ) + AddFilters(description,coworkerbookingcredit,booking,eventattendee,creditused,from_CoworkerBookingCreditUseHistory_CreatedOn,from_CoworkerBookingCreditUseHistory_UpdatedOn,to_CoworkerBookingCreditUseHistory_CreatedOn,to_CoworkerBookingCreditUseHistory_UpdatedOn);
            return Deserializer<BaseList<CoworkerBookingCreditUseHistory>>.Deserialize(RequestHelper.Get(url));
        }

        public static CoworkerBookingCreditUseHistory Get(int id)
        {
            // The id is formatted into the path, and no query string is sent.
            string url = string.Format("/Billing/CoworkerBookingCreditUseHistories/{0}",id);
            return Deserializer<CoworkerBookingCreditUseHistory>.Deserialize(RequestHelper.Get(url));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = string.Format("/Billing/CoworkerBookingCreditUseHistories/runcommand");
            // The anonymous payload serializes with the property names Ints and CommandKey. The
            // response is the untyped ActionConfirmation, with no record attached.
            string json = Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// The argument order matches List's positional call. Several neighbours share a type, such
        /// as the three int? ids and the four DateTime? bounds, so a reordering on one side would
        /// compile and quietly send values under the wrong names.
        /// </summary>
        private static string AddFilters(string description = null, int? coworkerbookingcredit = null, int? booking = null, int? eventattendee = null, decimal? creditused = null, DateTime? from_CoworkerBookingCreditUseHistory_CreatedOn = null, DateTime? from_CoworkerBookingCreditUseHistory_UpdatedOn = null, DateTime? to_CoworkerBookingCreditUseHistory_CreatedOn = null, DateTime? to_CoworkerBookingCreditUseHistory_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            // Only description is free text, so it alone goes through UrlUtils.UrlEncode; the
            // numeric ids are concatenated as digits.
            if (description != null) {
                sb.Append("CoworkerBookingCreditUseHistory_description=" + UrlUtils.UrlEncode(description) + "&");
            }

            if (coworkerbookingcredit != null) {
                sb.Append("CoworkerBookingCreditUseHistory_coworkerbookingcredit=" + coworkerbookingcredit + "&");
            }

            if (booking != null) {
                sb.Append("CoworkerBookingCreditUseHistory_booking=" + booking + "&");
            }

            if (eventattendee != null) {
                sb.Append("CoworkerBookingCreditUseHistory_eventattendee=" + eventattendee + "&");
            }

            // InvariantCulture keeps '.' as the separator, so 2.5 never turns into "2,5" under a
            // culture that uses a decimal comma.
            if (creditused != null) {
                sb.Append("CoworkerBookingCreditUseHistory_creditused=" + creditused.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The created and updated bounds keep seconds through the "yyyy-MM-ddTHH:mm:ss"
            // format. Each bound is optional and sent on its own.
            if (from_CoworkerBookingCreditUseHistory_CreatedOn != null)
            {
                sb.Append("from_CoworkerBookingCreditUseHistory_CreatedOn=" + from_CoworkerBookingCreditUseHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerBookingCreditUseHistory_CreatedOn != null)
            {
                sb.Append("to_CoworkerBookingCreditUseHistory_CreatedOn=" + to_CoworkerBookingCreditUseHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerBookingCreditUseHistory_UpdatedOn != null)
            {
                sb.Append("from_CoworkerBookingCreditUseHistory_UpdatedOn=" + from_CoworkerBookingCreditUseHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerBookingCreditUseHistory_UpdatedOn != null)
            {
                sb.Append("to_CoworkerBookingCreditUseHistory_UpdatedOn=" + to_CoworkerBookingCreditUseHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Returns an empty string when no filter is set, so the URL then ends right after
            // "orderBy=...&".
            return sb.ToString();
        }
    }
}
