/*
 * Exposes the remote tariff booking credit records through static calls. Each call builds a
 * resource path, serializes any payload with Serializer, sends it through RequestHelper and parses
 * the response text with Deserializer into the matching model type. Nothing is kept between calls,
 * so they can be made in any order. List is the only caller of AddFilters, which turns each
 * non-null filter argument into a query pair placed after the paging and sort pairs.
 */
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Enums;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// Public class for querying the TariffBookingCredit data
    /// </summary>
    public class TariffBookingCredits
    {

        /// <summary>
        /// Adds the given TariffBookingCredit on the remote server
        /// </summary>
        public static ActionConfirmation<TariffBookingCredit> Create(TariffBookingCredit newApiRecord)
        {
            string resource = string.Format("/Billing/TariffBookingCredits");
            string body = Serializer<TariffBookingCredit>.Serialize(newApiRecord);

            // The reply is parsed as an ActionConfirmation wrapping the record type, not as a bare
            // record.
            return Deserializer<ActionConfirmation<TariffBookingCredit>>.Deserialize(RequestHelper.Post(resource, body));

        }

        /// <summary>
        /// Updates the given TariffBookingCredit on the remote server
        /// </summary>
        public static ActionConfirmation<TariffBookingCredit> Update(TariffBookingCredit existingRecord)
        {
            
            // The path has no id, unlike Get and Delete, so which record changes depends on the
            // serialized body alone.
            string resource = string.Format("/Billing/TariffBookingCredits/");
            string body = Serializer<TariffBookingCredit>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<TariffBookingCredit>>.Deserialize(RequestHelper.Put(resource, body));

        }

        /// <summary>
        /// List all TariffBookingCredit records in the remote server
        /// </summary>
        public static BaseList<TariffBookingCredit> List(int p = 1, int s = 25, string sortField = "Id",
            Enums.eSortDirection dir = Enums.eSortDirection.Ascending, string name = null, int? tariff = null, int? elegibleresourcetypes = null, decimal? credit = null, bool? canebeusedforevents = null, int? eventcategories = null, string servicerenewaltime = null, DateTime? from_TariffBookingCredit_CreatedOn = null, DateTime? from_TariffBookingCredit_UpdatedOn = null, DateTime? to_TariffBookingCredit_CreatedOn = null, DateTime? to_TariffBookingCredit_UpdatedOn = null)
        {
            // The arguments are passed by position, so this order must match AddFilters'
            // signature: the four dates go from-created, from-updated, to-created, to-updated in
            // both.
            string filters = AddFilters(name, tariff, elegibleresourcetypes , credit, canebeusedforevents, eventcategories, servicerenewaltime, from_TariffBookingCredit_CreatedOn, from_TariffBookingCredit_UpdatedOn, to_TariffBookingCredit_CreatedOn, to_TariffBookingCredit_UpdatedOn);
            // With the defaults and tariff 5 this yields
            // /Billing/TariffBookingCredits?page=1&size=25&dir=Ascending&orderBy=Id&TariffBookingCredit_tariff=5&.
            // The enum is written by its name and sortField is not encoded. The fixed trailing &
            // lets the filter text be appended directly, so the query ends in & even when no
            // filter is set.
            string resource = string.Format("/Billing/TariffBookingCredits?" +
                "page={0}&size={1}&dir={2}&orderBy={3}&",
                p, s, dir, sortField ) + filters;

            return Deserializer<BaseList<TariffBookingCredit>>.Deserialize(RequestHelper.Get(resource));
        }

        /// <summary>
        /// Gets the TariffBookingCredit with the given Id
        /// </summary>
        public static TariffBookingCredit Get(int id)
        {
            return Deserializer<TariffBookingCredit>.Deserialize(RequestHelper.Get(string.Format("/Billing/TariffBookingCredits/{0}", id)));
        }

        /// <summary>
        /// Deletes given TariffBookingCredit record with the given Id
        /// </summary>
        public static ActionConfirmation<TariffBookingCredit> Delete(TariffBookingCredit record)
        {
            // A null record throws here before any request is made, because Id is read directly.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes given TariffBookingCredit record with the given Id
        /// </summary>
        public static ActionConfirmation<TariffBookingCredit> Delete(int id)
        {
            return Deserializer<ActionConfirmation<TariffBookingCredit>>.Deserialize(RequestHelper.Delete(string.Format("/Billing/TariffBookingCredits/{0}", id)));

        }

        /// <summary>
        /// Sends one named command for a set of record ids in a single POST. The body is an
        /// anonymous object with properties keys and commandName, and the reply is read as the
        /// non-generic ActionConfirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string resource = string.Format("/Billing/TariffBookingCredits/runcommand");
            string body = Serializer<dynamic>.Serialize(new { keys = ints, commandName = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(resource, body));
        }

        /// <summary>
        /// Each pair written ends with &amp;, and when every argument is null the result is an
        /// empty string.
        /// </summary>
        private static string AddFilters(string name = null, int? tariff = null, int? elegibleresourcetypes = null, decimal? credit = null, bool? canebeusedforevents = null, int? eventcategories = null, string servicerenewaltime = null, DateTime? from_TariffBookingCredit_CreatedOn = null, DateTime? from_TariffBookingCredit_UpdatedOn = null, DateTime? to_TariffBookingCredit_CreatedOn = null, DateTime? to_TariffBookingCredit_UpdatedOn = null)
        {
            StringBuilder q = new StringBuilder("");
            if (name != null) {
                // Of the text filters, only name is URL-encoded.
                q.Append("TariffBookingCredit_name=" + UrlUtils.UrlEncode(name) + "&");
            }
            if (tariff != null)
            {
                // Concatenating a nullable int writes its value, so 5 gives
                // TariffBookingCredit_tariff=5&.
                q.Append("TariffBookingCredit_tariff=" + tariff + "&");
            }
            if (elegibleresourcetypes != null)
            {
                q.Append("TariffBookingCredit_elegibleresourcetypes=" + elegibleresourcetypes + "&");
            }
            if (credit != null)
            {
                // Invariant culture keeps the decimal point, so 2.5 is sent as 2.5 and not as 2,5
                // under a culture with a comma separator.
                q.Append("TariffBookingCredit_credit=" + credit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (canebeusedforevents != null)
            {
                // A bool concatenates as True or False, with the capital letter .NET uses.
                q.Append("TariffBookingCredit_canebeusedforevents=" + canebeusedforevents + "&");
            }
            if (eventcategories != null)
            {
                q.Append("TariffBookingCredit_eventcategories=" + eventcategories + "&");
            }
            if (servicerenewaltime != null) {
                // This value is appended without encoding, so it must already be query-safe; an &
                // inside it would begin a new pair.
                q.Append("TariffBookingCredit_servicerenewaltime=" + servicerenewaltime + "&");
            }
            if (from_TariffBookingCredit_CreatedOn != null)
            {
                // The T in the format is written literally. Times are sent to the second with no
                // fraction or offset, so the server receives the clock time as given, whatever its
                // DateTimeKind.
                q.Append("from_TariffBookingCredit_CreatedOn=" + from_TariffBookingCredit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TariffBookingCredit_CreatedOn != null) {
                q.Append("to_TariffBookingCredit_CreatedOn=" + to_TariffBookingCredit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_TariffBookingCredit_UpdatedOn != null)
            {
                q.Append("from_TariffBookingCredit_UpdatedOn=" + from_TariffBookingCredit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TariffBookingCredit_UpdatedOn != null) {
                q.Append("to_TariffBookingCredit_UpdatedOn=" + to_TariffBookingCredit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return q.ToString();
        }

    }
}
