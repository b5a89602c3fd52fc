/*
 * Wraps the CoworkerBookingCredits endpoints as static, stateless calls covering create, update,
 * paged listing, single fetch, delete by record or by id, and batch commands. Every call formats a
 * relative URL and serializes any outgoing record with Serializer. It sends the request through
 * RequestHelper with the matching HTTP verb and deserializes the reply. List hands its seventeen
 * filter arguments to AddFilters, which turns each non-null one into a name=value pair. Text,
 * decimal, date, bool and Guid values each get their own formatting there.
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
    public class CoworkerBookingCredits
    {
        /// <summary>
        /// Posts the serialized credit to the collection path. The returned confirmation is typed
        /// to CoworkerBookingCredit.
        /// </summary>
        public static ActionConfirmation<CoworkerBookingCredit> Create(CoworkerBookingCredit newApiRecord)
        {
            string url = string.Format("/Billing/CoworkerBookingCredits");
            string json = Serializer<CoworkerBookingCredit>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<CoworkerBookingCredit>>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// The PUT goes to the collection path with no id, so the record's identity has to travel
        /// in the serialized body.
        /// </summary>
        public static ActionConfirmation<CoworkerBookingCredit> Update(CoworkerBookingCredit existingRecord)
        {
            string url = string.Format("/Billing/CoworkerBookingCredits/");
            string json = Serializer<CoworkerBookingCredit>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<CoworkerBookingCredit>>.Deserialize(RequestHelper.Put(url, json));
        }

        /// <summary>
        /// Every filter defaults to null and is then skipped, while page, size, dir and orderBy
        /// always appear. sortField is not encoded, so it must already be URL-safe.
        /// </summary>
        public static BaseList<CoworkerBookingCredit> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? coworker = null, int? business = null, string description = null, int? tariffbookingcredit = null, int? elegibleresourcetypes = null, decimal? remainingcredit = null, decimal? totalcredit = null, DateTime? expiredate = null, DateTime? from_CoworkerBookingCredit_expiredate = null, DateTime? to_CoworkerBookingCredit_expiredate = null, bool? canebeusedforevents = null, int? eventcategories = null, Guid? coworkerproductuniqueid = null, DateTime? from_CoworkerBookingCredit_CreatedOn = null, DateTime? from_CoworkerBookingCredit_UpdatedOn = null, DateTime? to_CoworkerBookingCredit_CreatedOn = null, DateTime? to_CoworkerBookingCredit_UpdatedOn = null)
        {
            // The seventeen filters are passed by position in the same order AddFilters declares
            // them. With only coworker set to 7, the text after the base query is
            // "CoworkerBookingCredit_coworker=7&".
            string url = string.Format("/Billing/CoworkerBookingCredits?page={0}&size={1}&dir={2}&orderBy={3}&", p,s, dir.ToString(),sortField ) + AddFilters(coworker,business,description,tariffbookingcredit,elegibleresourcetypes,remainingcredit,totalcredit,expiredate,from_CoworkerBookingCredit_expiredate,to_CoworkerBookingCredit_expiredate,canebeusedforevents,eventcategories,coworkerproductuniqueid,from_CoworkerBookingCredit_CreatedOn,from_CoworkerBookingCredit_UpdatedOn,to_CoworkerBookingCredit_CreatedOn,to_CoworkerBookingCredit_UpdatedOn);
            return Deserializer<BaseList<CoworkerBookingCredit>>.Deserialize(RequestHelper.Get(url));
        }

        public static CoworkerBookingCredit Get(int id)
        {
            // The id goes into the path, and no filters are sent.
            string url = string.Format("/Billing/CoworkerBookingCredits/{0}",id);
            return Deserializer<CoworkerBookingCredit>.Deserialize(RequestHelper.Get(url));
        }

        /// <summary>
        /// Reads record.Id and defers to Delete(int). Passing null throws NullReferenceException
        /// before any request is made.
        /// </summary>
        public static ActionConfirmation<CoworkerBookingCredit> Delete(CoworkerBookingCredit record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<CoworkerBookingCredit> Delete(int id)
        {
            // Sends DELETE to the item path and returns the server's typed confirmation.
            string url = string.Format("/Billing/CoworkerBookingCredits/{0}", id);
            return Deserializer<ActionConfirmation<CoworkerBookingCredit>>.Deserialize(RequestHelper.Delete(url));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = string.Format("/Billing/CoworkerBookingCredits/runcommand");
            // The anonymous object serializes as Ints and CommandKey, so one POST names the
            // command and lists every target id. The reply is the untyped ActionConfirmation.
            string json = Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// Keeps List's argument order. Many neighbours share a type (int?, decimal?, DateTime?),
        /// so a reordering on one side would compile and quietly send values under the wrong names.
        /// </summary>
        private static string AddFilters(int? coworker = null, int? business = null, string description = null, int? tariffbookingcredit = null, int? elegibleresourcetypes = null, decimal? remainingcredit = null, decimal? totalcredit = null, DateTime? expiredate = null, DateTime? from_CoworkerBookingCredit_expiredate = null, DateTime? to_CoworkerBookingCredit_expiredate = null, bool? canebeusedforevents = null, int? eventcategories = null, Guid? coworkerproductuniqueid = null, DateTime? from_CoworkerBookingCredit_CreatedOn = null, DateTime? from_CoworkerBookingCredit_UpdatedOn = null, DateTime? to_CoworkerBookingCredit_CreatedOn = null, DateTime? to_CoworkerBookingCredit_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            if (coworker != null) {
                sb.Append("CoworkerBookingCredit_coworker=" + coworker + "&");
            }

            if (business != null) {
                sb.Append("CoworkerBookingCredit_business=" + business + "&");
            }

            // The free-text description goes through UrlUtils.UrlEncode, since raw text could
            // contain '&' or '=' and break the query. The ids are plain digits and are not
            // encoded.
            if (description != null) {
                sb.Append("CoworkerBookingCredit_description=" + UrlUtils.UrlEncode(description) + "&");
            }

            if (tariffbookingcredit != null) {
                sb.Append("CoworkerBookingCredit_tariffbookingcredit=" + tariffbookingcredit + "&");
            }

            if (elegibleresourcetypes != null) {
                sb.Append("CoworkerBookingCredit_elegibleresourcetypes=" + elegibleresourcetypes + "&");
            }

            // Both credit amounts use InvariantCulture, so 10.75 goes out as "10.75" whatever
            // decimal separator the current culture uses.
            if (remainingcredit != null) {
                sb.Append("CoworkerBookingCredit_remainingcredit=" + remainingcredit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (totalcredit != null) {
                sb.Append("CoworkerBookingCredit_totalcredit=" + totalcredit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The expiry filters are formatted to the minute, so 23:59:30 goes out as 23:59 and
            // any seconds are dropped. The created and updated bounds further down keep seconds.
            if (expiredate != null)
            {
                sb.Append("CoworkerBookingCredit_expiredate=" + expiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerBookingCredit_expiredate != null)
            {
                sb.Append("from_CoworkerBookingCredit_expiredate=" + from_CoworkerBookingCredit_expiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerBookingCredit_expiredate != null)
            {
                sb.Append("to_CoworkerBookingCredit_expiredate=" + to_CoworkerBookingCredit_expiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // A bool? concatenates through ToString as "True" or "False".
            if (canebeusedforevents != null) {
                sb.Append("CoworkerBookingCredit_canebeusedforevents=" + canebeusedforevents + "&");
            }

            if (eventcategories != null) {
                sb.Append("CoworkerBookingCredit_eventcategories=" + eventcategories + "&");
            }

            // A Guid? concatenates through Guid.ToString(), the 36-character hyphenated form. It
            // needs no encoding, as it holds only hex digits and hyphens.
            if (coworkerproductuniqueid != null) {
                sb.Append("CoworkerBookingCredit_coworkerproductuniqueid=" + coworkerproductuniqueid + "&");
            }

            // The from and to bounds are checked independently, so setting only one sends just
            // that pair.
            if (from_CoworkerBookingCredit_CreatedOn != null)
            {
                sb.Append("from_CoworkerBookingCredit_CreatedOn=" + from_CoworkerBookingCredit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerBookingCredit_CreatedOn != null)
            {
                sb.Append("to_CoworkerBookingCredit_CreatedOn=" + to_CoworkerBookingCredit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerBookingCredit_UpdatedOn != null)
            {
                sb.Append("from_CoworkerBookingCredit_UpdatedOn=" + from_CoworkerBookingCredit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerBookingCredit_UpdatedOn != null)
            {
                sb.Append("to_CoworkerBookingCredit_UpdatedOn=" + to_CoworkerBookingCredit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Returns an empty string when no filter is set, leaving only the paging and sorting
            // part of the URL.
            return sb.ToString();
        }
    }
}
