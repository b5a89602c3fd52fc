/*
 * Gives static access to the /Spaces/FailedCheckins endpoints: each call forms a relative URL,
 * sends it with any JSON body through RequestHelper, and deserializes the JSON string returned.
 * Create, Update and RunAction carry a body made by Serializer, while List, Get and Delete carry
 * everything in the URL. List passes all its filters to the private AddFilters, which emits one
 * query pair per non-null argument, writing check-in attempt times to the minute but creation and
 * update times to the second. No fields exist, so calls share no state.
 */
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Json;
using System.Text;
using Telmera.Coworking.API.Connector.Utils;
using System;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class FailedCheckins
    {
        // High-level methods:
        public static ActionConfirmation<FailedCheckin> Create(FailedCheckin newApiRecord) {

            string url = string.Format("/Spaces/FailedCheckins");
            string content = Serializer<FailedCheckin>.Serialize(newApiRecord);
            // POST to the bare collection path; the reply is an ActionConfirmation typed to
            // FailedCheckin.
            string jsonResponse = RequestHelper.Post(url, content);
            return Deserializer<ActionConfirmation<FailedCheckin>>.Deserialize(jsonResponse);
        }

        public static ActionConfirmation<FailedCheckin> Update(FailedCheckin existingRecord) {

            // No id appears in the URL, so the record is picked out only by the serialized body of
            // existingRecord, sent as PUT.
            string url = string.Format("/Spaces/FailedCheckins/");
            string content = Serializer<FailedCheckin>.Serialize(existingRecord);
            string jsonResponse = RequestHelper.Put(url, content);
            return Deserializer<ActionConfirmation<FailedCheckin>>.Deserialize(jsonResponse);
        }  

        /// <summary>
        /// p goes into page= and s into size=. checkinattempttime and checkinattempttimelocal each
        /// take an exact value plus separate from_ and to_ bounds; the three are independent, so
        /// passing all of them sends all three pairs.
        /// </summary>
        public static BaseList<FailedCheckin> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? coworker = null,
            int? business = null,
            DateTime? checkinattempttime = null,
            DateTime? from_FailedCheckin_checkinattempttime = null,
            DateTime? to_FailedCheckin_checkinattempttime = null,
            string source = null,
            string macaddresses = null,
            string teamsatthetimeofcheckin = null,
            string tariffatthetimeofcheckin = null,
            string description = null,
            DateTime? checkinattempttimelocal = null,
            DateTime? from_FailedCheckin_checkinattempttimelocal = null,
            DateTime? to_FailedCheckin_checkinattempttimelocal = null,
             //--generic filter arguments
            DateTime? from_FailedCheckin_CreatedOn = null,
            DateTime? from_FailedCheckin_UpdatedOn = null,
            DateTime? to_FailedCheckin_CreatedOn = null,
            DateTime? to_FailedCheckin_UpdatedOn = null) {

            // Filter pairs follow straight after the '&' that ends orderBy. List(3, 50) with
            // nothing else gives /Spaces/FailedCheckins?page=3&size=50&dir=Ascending&orderBy=Id&,
            // and adding coworker: 42 appends FailedCheckin_coworker=42&.
            string url =
                string.Format("/Spaces/FailedCheckins?page={0}&size={1}&dir={2}&orderBy={3}&",p,s,dir,sortField)+
                AddFilters(coworker,business,checkinattempttime,from_FailedCheckin_checkinattempttime,to_FailedCheckin_checkinattempttime,source,macaddresses,teamsatthetimeofcheckin,tariffatthetimeofcheckin,description,checkinattempttimelocal,from_FailedCheckin_checkinattempttimelocal,to_FailedCheckin_checkinattempttimelocal,from_FailedCheckin_CreatedOn,from_FailedCheckin_UpdatedOn,to_FailedCheckin_CreatedOn,to_FailedCheckin_UpdatedOn);
            string jsonResponse = RequestHelper.Get(url);
            return Deserializer<BaseList<FailedCheckin>>.Deserialize(jsonResponse);
        }

        public static FailedCheckin Get(int id) {
            string url = string.Format("/Spaces/FailedCheckins/{0}", id);
            string jsonResponse = RequestHelper.Get(url);

            // The single record is deserialized directly, not wrapped in an ActionConfirmation
            // like the results of the write calls.
            return Deserializer<FailedCheckin>.Deserialize(jsonResponse);
        }

        public static ActionConfirmation<FailedCheckin> Delete(FailedCheckin record) {
            // Reads record.Id, so a null record throws NullReferenceException before any request
            // is made.
            return Delete(record.Id);
        }

        public static ActionConfirmation<FailedCheckin> Delete(int id) {
            string url = string.Format("/Spaces/FailedCheckins/{0}", id);
            string jsonResponse = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<FailedCheckin>>.Deserialize(jsonResponse);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints) {
            string url = string.Format("/Spaces/FailedCheckins/runcommand");
            // i holds the target ids and c the command key; an anonymous type can't be named as a
            // generic argument, hence Serializer<object>. The reply is the non-generic
            // ActionConfirmation.
            var json = new { i = ints, c = commandKey };
            string jsonResponse = RequestHelper.Post(url, Serializer<object>.Serialize(json));
            return Deserializer<ActionConfirmation>.Deserialize(jsonResponse);
        }

        // end of high-level methods

        // Implementation:

        private static string AddFilters(int? coworker = null,int? business = null,DateTime? checkinattempttime = null,DateTime? from_FailedCheckin_checkinattempttime = null,DateTime? to_FailedCheckin_checkinattempttime = null,string source = null,string macaddresses = null,string teamsatthetimeofcheckin = null,string tariffatthetimeofcheckin = null,string description = null,DateTime? checkinattempttimelocal = null,DateTime? from_FailedCheckin_checkinattempttimelocal = null,DateTime? to_FailedCheckin_checkinattempttimelocal = null, DateTime? from_FailedCheckin_CreatedOn = null,DateTime? from_FailedCheckin_UpdatedOn = null,DateTime? to_FailedCheckin_CreatedOn = null,DateTime? to_FailedCheckin_UpdatedOn = null) {
            // Starts empty, so with every filter null the URL List builds ends at orderBy=...&.
            var sb = new StringBuilder("");
            if (coworker.HasValue) {
                // Integers are joined by plain concatenation: coworker = 42 gives
                // FailedCheckin_coworker=42&.
                sb.Append("FailedCheckin_coworker=" + coworker + "&");
            }
            if (business.HasValue) {
                sb.Append("FailedCheckin_business=" + business + "&");
            }
            if (checkinattempttime.HasValue) {
                // Check-in attempt times use yyyy-MM-ddTHH:mm, so seconds are dropped: 09:30:45 is
                // sent as T09:30. The from_ and to_ bounds and the local variants use the same
                // minute format, and InvariantCulture keeps ':' as the separator.
                sb.Append("FailedCheckin_checkinattempttime=" + checkinattempttime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_FailedCheckin_checkinattempttime.HasValue) {
                sb.Append("from_FailedCheckin_checkinattempttime=" + from_FailedCheckin_checkinattempttime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_FailedCheckin_checkinattempttime.HasValue) {
                sb.Append("to_FailedCheckin_checkinattempttime=" + to_FailedCheckin_checkinattempttime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (source != null) {
                sb.Append("FailedCheckin_source=" + source + "&");
            }
            if (macaddresses != null) {
                // This and the following text filters pass through UrlUtils.UrlEncode before
                // joining the query.
                sb.Append("FailedCheckin_macaddresses=" + UrlUtils.UrlEncode(macaddresses) + "&");
            }
            if (teamsatthetimeofcheckin != null) {
                sb.Append("FailedCheckin_teamsatthetimeofcheckin=" + UrlUtils.UrlEncode(teamsatthetimeofcheckin) + "&");
            }
            if (tariffatthetimeofcheckin != null) {
                sb.Append("FailedCheckin_tariffatthetimeofcheckin=" + UrlUtils.UrlEncode(tariffatthetimeofcheckin) + "&");
            }
            if (description != null) {
                sb.Append("FailedCheckin_description=" + UrlUtils.UrlEncode(description) + "&");
            }
            if (checkinattempttimelocal.HasValue) {
                // Formatted exactly like checkinattempttime; no time-zone conversion happens here,
                // only the DateTime's own fields are written, whatever its Kind.
                sb.Append("FailedCheckin_checkinattempttimelocal=" + checkinattempttimelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_FailedCheckin_checkinattempttimelocal.HasValue) {
                sb.Append("from_FailedCheckin_checkinattempttimelocal=" + from_FailedCheckin_checkinattempttimelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_FailedCheckin_checkinattempttimelocal.HasValue) {
                sb.Append("to_FailedCheckin_checkinattempttimelocal=" + to_FailedCheckin_checkinattempttimelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_FailedCheckin_CreatedOn.HasValue) {
                // Creation and update bounds switch to yyyy-MM-ddTHH:mm:ss, keeping the seconds
                // the check-in filters drop. They are appended created-from, created-to,
                // updated-from, updated-to, not in parameter order.
                sb.Append("from_FailedCheckin_CreatedOn=" + from_FailedCheckin_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_FailedCheckin_CreatedOn.HasValue) {
                sb.Append("to_FailedCheckin_CreatedOn=" + to_FailedCheckin_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_FailedCheckin_UpdatedOn.HasValue) {
                sb.Append("from_FailedCheckin_UpdatedOn=" + from_FailedCheckin_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_FailedCheckin_UpdatedOn.HasValue) {
                sb.Append("to_FailedCheckin_UpdatedOn=" + to_FailedCheckin_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Every pair ends in '&', so any non-empty result ends in '&' too, as does the URL
            // List builds from it.
            return sb.ToString();
        }
    }
}
