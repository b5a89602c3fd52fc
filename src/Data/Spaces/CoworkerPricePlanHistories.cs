/*
 * Gives read-only access to coworker price-plan history records: a filtered, paged List, a Get by
 * id, and a RunAction command call. Each method builds a relative path, sends it through
 * RequestHelper and deserializes the response text. List appends whatever non-null filters
 * AddFilters turns into query pairs. The filters mix exact-match values, such as old and new
 * tariff names, ids, values and quantities, with from/to ranges on three timestamps.
 */
using System;
using Telmera.Coworking.API.Connector.Data;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Utils;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Spaces {
    public class CoworkerPricePlanHistories {

        #region Action: List

        /// <summary>
        /// Paging and sort values are always sent. Each of the eighteen filter arguments is sent
        /// only when it is non-null.
        /// </summary>
        public static BaseList<CoworkerPricePlanHistory> List(
            int p = 1,
            int s = 25,
            string sortField = "Id", eSortDirection dir = eSortDirection.Ascending,
            int? coworker = null,
            string oldtariffname = null,
            string newtariffname = null,
            Guid? oldtariffuniqueid = null,
            Guid? newtariffuniqueid = null,
            bool? isupgrade = null,
            string notes = null,
            decimal? oldvalue = null,
            decimal? newvalue = null,
            int? oldquantity = null,
            int? newquantity = null,
            DateTime? createdonlocal = null,
            DateTime? from_CoworkerPricePlanHistory_createdonlocal = null,
            DateTime? to_CoworkerPricePlanHistory_createdonlocal = null,
            DateTime? from_CoworkerPricePlanHistory_CreatedOn = null,
            DateTime? from_CoworkerPricePlanHistory_UpdatedOn = null,
            DateTime? to_CoworkerPricePlanHistory_CreatedOn = null,
            DateTime? to_CoworkerPricePlanHistory_UpdatedOn = null) {

            // The trailing '&' lets the filter pairs follow directly. The defaults give
            // "/Spaces/CoworkerPricePlanHistories?page=1&size=25&dir=Ascending&orderBy=Id&".
            string service = string.Format("/Spaces/CoworkerPricePlanHistories?page={0}&size={1}&dir={2}&orderBy={3}&",
                p, s, dir, sortField);

            // The arguments are passed by position in the same order as AddFilters declares them,
            // so adding or reordering a filter means changing both signatures and this call
            // together.
            service += AddFilters(coworker, oldtariffname, newtariffname, oldtariffuniqueid, newtariffuniqueid, isupgrade, notes, oldvalue, newvalue, oldquantity, newquantity, createdonlocal, from_CoworkerPricePlanHistory_createdonlocal, to_CoworkerPricePlanHistory_createdonlocal, from_CoworkerPricePlanHistory_CreatedOn, from_CoworkerPricePlanHistory_UpdatedOn, to_CoworkerPricePlanHistory_CreatedOn, to_CoworkerPricePlanHistory_UpdatedOn);

            string response = RequestHelper.Get(service);

            return Deserializer<BaseList<CoworkerPricePlanHistory>>.Deserialize(response);
        }

        #endregion

        #region Action: Get

        /// <summary>
        /// Puts the id straight into the path and deserializes the reply as a single record.
        /// </summary>
        public static CoworkerPricePlanHistory Get(int id) {

            string service = string.Format("/Spaces/CoworkerPricePlanHistories/{0}", id);
            string response = RequestHelper.Get(service);

            return Deserializer<CoworkerPricePlanHistory>.Deserialize(response);
        }

        #endregion

        #region Action: RunAction

        /// <summary>
        /// Serializes an anonymous object with ints and commandKey properties, posts it to the
        /// runcommand path, and reads the reply as the non-generic ActionConfirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {

            string service = string.Format("/Spaces/CoworkerPricePlanHistories/runcommand");
            string data = Serializer<object>.Serialize(new { ints = ints, commandKey = commandKey });
            string response = RequestHelper.Post(service, data);

            return Deserializer<ActionConfirmation>.Deserialize(response);
        }

        #endregion

        #region Filters

        /// <summary>
        /// Builds "name=value&amp;" pairs for each non-null argument and returns an empty string
        /// when there are none. Names without a prefix are exact matches, and those starting with
        /// from_ or to_ are range bounds.
        /// </summary>
        private static string AddFilters(
        int? coworker = null,
        string oldtariffname = null,
        string newtariffname = null,
        Guid? oldtariffuniqueid = null,
        Guid? newtariffuniqueid = null,
        bool? isupgrade = null,
        string notes = null,
        decimal? oldvalue = null,
        decimal? newvalue = null,
        int? oldquantity = null,
        int? newquantity = null,
        DateTime? createdonlocal = null,
        DateTime? from_CoworkerPricePlanHistory_createdonlocal = null,
        DateTime? to_CoworkerPricePlanHistory_createdonlocal = null,
        DateTime? from_CoworkerPricePlanHistory_CreatedOn = null,
        DateTime? from_CoworkerPricePlanHistory_UpdatedOn = null,
        DateTime? to_CoworkerPricePlanHistory_CreatedOn = null,
        DateTime? to_CoworkerPricePlanHistory_UpdatedOn = null)
        {
            StringBuilder filters = new StringBuilder("");
            if (coworker != null)
            {
                // The int is concatenated as is. The quantity filters further down do the same.
                filters.Append("CoworkerPricePlanHistory_coworker=" + coworker + "&");
            }
            if (oldtariffname != null)
            {
                // Text filters are URL-encoded. An empty string is not null, so it is still sent
                // with an empty value.
                filters.Append("CoworkerPricePlanHistory_oldtariffname=" + UrlUtils.UrlEncode(oldtariffname) + "&");
            }
            if (newtariffname != null)
            {
                filters.Append("CoworkerPricePlanHistory_newtariffname=" + UrlUtils.UrlEncode(newtariffname) + "&");
            }
            if (oldtariffuniqueid != null)
            {
                // Concatenating a Guid? writes the Guid in its default hyphenated form of 32 hex
                // digits.
                filters.Append("CoworkerPricePlanHistory_oldtariffuniqueid=" + oldtariffuniqueid + "&");
            }
            if (newtariffuniqueid != null)
            {
                filters.Append("CoworkerPricePlanHistory_newtariffuniqueid=" + newtariffuniqueid + "&");
            }
            if (isupgrade != null)
            {
                // Concatenation turns the bool into "True" or "False", with a capital first
                // letter.
                filters.Append("CoworkerPricePlanHistory_isupgrade=" + isupgrade + "&");
            }
            if (notes != null)
            {
                // Encoded like the tariff names. An empty string is still sent.
                filters.Append("CoworkerPricePlanHistory_notes=" + UrlUtils.UrlEncode(notes) + "&");
            }
            if (oldvalue != null)
            {
                // Invariant formatting keeps '.' as the decimal point, so 12.5 is always sent as
                // "12.5" and never as "12,5" under a comma culture.
                filters.Append("CoworkerPricePlanHistory_oldvalue=" + oldvalue.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (newvalue != null)
            {
                // Formatted the same way as oldvalue.
                filters.Append("CoworkerPricePlanHistory_newvalue=" + newvalue.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (oldquantity != null)
            {
                // Sent as a plain integer.
                filters.Append("CoworkerPricePlanHistory_oldquantity=" + oldquantity + "&");
            }
            if (newquantity != null)
            {
                // Sent as a plain integer, like oldquantity.
                filters.Append("CoworkerPricePlanHistory_newquantity=" + newquantity + "&");
            }
            if (createdonlocal != null)
            {
                // The createdonlocal values use "yyyy-MM-ddTHH:mm" and drop the seconds, so any
                // seconds in the argument are lost. This applies to the exact value and to both of
                // its range bounds.
                filters.Append("CoworkerPricePlanHistory_createdonlocal=" + createdonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerPricePlanHistory_createdonlocal != null)
            {
                // Lower bound for createdonlocal, formatted to the minute like the exact match.
                filters.Append("from_CoworkerPricePlanHistory_createdonlocal=" + from_CoworkerPricePlanHistory_createdonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerPricePlanHistory_createdonlocal != null)
            {
                // Upper bound for createdonlocal, also formatted to the minute.
                filters.Append("to_CoworkerPricePlanHistory_createdonlocal=" + to_CoworkerPricePlanHistory_createdonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerPricePlanHistory_CreatedOn != null)
            {
                // The CreatedOn and UpdatedOn bounds keep seconds in "yyyy-MM-ddTHH:mm:ss". The
                // invariant culture fixes the separators, and no time-zone offset is written.
                filters.Append("from_CoworkerPricePlanHistory_CreatedOn=" + from_CoworkerPricePlanHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Upper bound for CreatedOn, with seconds.
            if (to_CoworkerPricePlanHistory_CreatedOn != null)
            {
                filters.Append("to_CoworkerPricePlanHistory_CreatedOn=" + to_CoworkerPricePlanHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The UpdatedOn bounds come after both CreatedOn bounds in the query, which is not
            // their parameter order.
            if (from_CoworkerPricePlanHistory_UpdatedOn != null)
            {
                filters.Append("from_CoworkerPricePlanHistory_UpdatedOn=" + from_CoworkerPricePlanHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Upper bound for UpdatedOn, with seconds.
            if (to_CoworkerPricePlanHistory_UpdatedOn != null)
            {
                filters.Append("to_CoworkerPricePlanHistory_UpdatedOn=" + to_CoworkerPricePlanHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Every pair ends in '&', so a non-empty result always ends with one.
            return filters.ToString();
        }
        #endregion
    }
}
