/*
 * Gives read access to the country endpoints under /Sys/Countries: a paged, filtered List, Get by
 * id, and RunAction, which posts a named command with a set of ids. There is no create, update or
 * delete here. Every call is stateless and goes through RequestHelper, with the reply deserialized
 * into the requested model.
 */
using System;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    public class Countries
    {
        /// <summary>
        /// The paging part always ends in "&amp;", and each filter appended by AddFilters does as
        /// well, so the full URL ends in "&amp;". With only name set to "Peru", the URL ends
        /// "...orderBy=Id&amp;Country_name=Peru&amp;".
        /// </summary>
        public static Model.BaseList<Country> List(
            int page = 1, int size = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
            string name = null, string twodigitscode = null, string culture = null, 
            DateTime? from_Country_CreatedOn = null, DateTime? from_Country_UpdatedOn = null, DateTime? to_Country_CreatedOn = null, DateTime? to_Country_UpdatedOn = null)
        {
            return Deserializer<Model.BaseList<Country>>.Deserialize(
                RequestHelper.Get(
                    string.Format("/Sys/Countries?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField) +
                    AddFilters(name, twodigitscode, culture, from_Country_CreatedOn, from_Country_UpdatedOn, to_Country_CreatedOn, to_Country_UpdatedOn)
                    ));
        }

        /// <summary>
        /// The id goes into the path as given; zero or negative values are not checked here.
        /// </summary>
        public static Country Get(int id)
        {
            return Deserializer<Country>.Deserialize(
                RequestHelper.Get(string.Format("/Sys/Countries/{0}", id)));
        }

        /// <summary>
        /// The payload keys come from the anonymous object's property names, "ints" and
        /// "commandKey", so renaming these parameters changes the request body.
        /// </summary>
        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var apiUrl = string.Format("/Sys/Countries/runcommand");
            var dataObjects = Serializer<dynamic>.Serialize(new { ints, commandKey });

            var result = RequestHelper.Post(apiUrl, dataObjects);

            return Deserializer<Model.ActionConfirmation>.Deserialize(result);
        }

        /// <summary>
        /// Every text filter is URL-encoded, and only null leaves a filter out, so an empty string
        /// is still sent with its key.
        /// </summary>
        private static string AddFilters(string name = null, string twodigitscode = null, string culture = null, 
            DateTime? from_Country_CreatedOn = null, DateTime? from_Country_UpdatedOn = null, DateTime? to_Country_CreatedOn = null, DateTime? to_Country_UpdatedOn = null )
        {
            System.Text.StringBuilder queryFilter = new System.Text.StringBuilder("");
            if (name != null) { queryFilter.Append("Country_name=" + UrlUtils.UrlEncode(name) + "&"); }
            if (twodigitscode != null) { queryFilter.Append("Country_twodigitscode=" + UrlUtils.UrlEncode(twodigitscode) + "&"); }
            if (culture != null) { queryFilter.Append("Country_culture=" + UrlUtils.UrlEncode(culture) + "&"); }
            // The CreatedOn pair is appended before the UpdatedOn pair regardless of parameter
            // order. Dates use the invariant culture with second precision and no offset.
            if (from_Country_CreatedOn != null) { queryFilter.Append("from_Country_CreatedOn=" + from_Country_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Country_CreatedOn != null) { queryFilter.Append("to_Country_CreatedOn=" + to_Country_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_Country_UpdatedOn != null) { queryFilter.Append("from_Country_UpdatedOn=" + from_Country_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Country_UpdatedOn != null) { queryFilter.Append("to_Country_UpdatedOn=" + to_Country_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            return queryFilter.ToString();
        }
    }
}
