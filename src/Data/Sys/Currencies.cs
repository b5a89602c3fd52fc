/*
 * Exposes the currency endpoints under /Sys/Currencies as read and command calls only: List with
 * paging and filters, Get by id, and RunAction. Each method builds a relative URL, passes it to
 * RequestHelper and deserializes the reply into the expected model, keeping no state between
 * calls.
 */
using System;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    public class Currencies
    {
        /// <summary>
        /// Sort direction is written as the enum name, and sortField is inserted without encoding.
        /// The filter string from AddFilters follows the trailing "&amp;", so code "EUR" yields
        /// "...orderBy=Id&amp;Currency_code=EUR&amp;".
        /// </summary>
        public static Model.BaseList<Currency> List(
            int page = 1, int size = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
            string name = null, string code = null, string format = null, 
            DateTime? from_Currency_CreatedOn = null, DateTime? from_Currency_UpdatedOn = null, DateTime? to_Currency_CreatedOn = null, DateTime? to_Currency_UpdatedOn = null)
        {
            return Deserializer<Model.BaseList<Currency>>.Deserialize(
                RequestHelper.Get(
                    string.Format("/Sys/Currencies?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField) +
                    AddFilters(name, code, format, from_Currency_CreatedOn, from_Currency_UpdatedOn, to_Currency_CreatedOn, to_Currency_UpdatedOn)
                    ));
        }

        /// <summary>
        /// The id is placed in the path unchanged, with no range check.
        /// </summary>
        public static Currency Get(int id)
        {
            return Deserializer<Currency>.Deserialize(
                RequestHelper.Get(string.Format("/Sys/Currencies/{0}", id)));
        }

        /// <summary>
        /// Posts an object whose keys are "ints" and "commandKey", taken from the variable names,
        /// and returns a non-generic confirmation rather than a Currency.
        /// </summary>
        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var apiUrl = string.Format("/Sys/Currencies/runcommand");
            var dataObjects = Serializer<dynamic>.Serialize(new { ints, commandKey });

            var result = RequestHelper.Post(apiUrl, dataObjects);

            return Deserializer<Model.ActionConfirmation>.Deserialize(result);
        }

        /// <summary>
        /// Name, code and format are all URL-encoded. A filter is dropped only when null, so an
        /// empty string still adds its key.
        /// </summary>
        private static string AddFilters(string name = null, string code = null, string format = null, 
            DateTime? from_Currency_CreatedOn = null, DateTime? from_Currency_UpdatedOn = null, DateTime? to_Currency_CreatedOn = null, DateTime? to_Currency_UpdatedOn = null )
        {
            System.Text.StringBuilder queryFilter = new System.Text.StringBuilder("");
            if (name != null) { queryFilter.Append("Currency_name=" + UrlUtils.UrlEncode(name) + "&"); }
            if (code != null) { queryFilter.Append("Currency_code=" + UrlUtils.UrlEncode(code) + "&"); }
            if (format != null) { queryFilter.Append("Currency_format=" + UrlUtils.UrlEncode(format) + "&"); }
            // Each date is written as "yyyy-MM-ddTHH:mm:ss" with the invariant culture, so the
            // text does not vary with the machine's culture and carries no offset.
            if (from_Currency_CreatedOn != null) { queryFilter.Append("from_Currency_CreatedOn=" + from_Currency_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Currency_CreatedOn != null) { queryFilter.Append("to_Currency_CreatedOn=" + to_Currency_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_Currency_UpdatedOn != null) { queryFilter.Append("from_Currency_UpdatedOn=" + from_Currency_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Currency_UpdatedOn != null) { queryFilter.Append("to_Currency_UpdatedOn=" + to_Currency_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            return queryFilter.ToString();
        }
    }
}
