/*
 * Wraps the /Sys/Languages endpoint in static calls. Create and RunAction POST, Update PUTs, Get
 * and List GET, and Delete sends DELETE. Each call builds its path by concatenation, serializes
 * any record to JSON, and deserializes RequestHelper's reply into the declared return type.
 * Nothing is cached between calls. List merges its fixed paging and sorting pairs with the filter
 * text produced by AddFilters.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    /// <summary>
    /// All members are static, so there is nothing to construct or initialize before use.
    /// </summary>
    public class Languages
    {
        
        public static ActionConfirmation<Model.Sys.Language> Create(Model.Sys.Language newApiRecord)
        {
            var url = "/" + "Sys" + "/" + "Languages";
            var json = Serializer<Model.Sys.Language>.Serialize(newApiRecord);
            var response = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation<Model.Sys.Language>>.Deserialize(response);
        }

        public static ActionConfirmation<Model.Sys.Language> Update(Model.Sys.Language existingRecord)
        {
            // No id appears in the path, so the record to update can only be identified by what
            // the serializer puts in the PUT body.
            var url = "/" + "Sys" + "/" + "Languages" + "/";
            var json = Serializer<Model.Sys.Language>.Serialize(existingRecord);
            var response = RequestHelper.Put(url, json);
            return Deserializer<ActionConfirmation<Model.Sys.Language>>.Deserialize(response);
        }

        public static BaseList<Model.Sys.Language> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            Nullable<int> business = null,
            string name = null,
            string culture = null,
            Nullable<bool> active = null,
            Nullable<int> displayorder = null,
            Nullable<DateTime> from_Language_CreatedOn = null,
            Nullable<DateTime> from_Language_UpdatedOn = null,
            Nullable<DateTime> to_Language_CreatedOn = null,
            Nullable<DateTime> to_Language_UpdatedOn = null)
        {
            // The base part always ends with "&" so that the filter pairs can follow directly. For
            // example, List(p: 2, s: 10, active: true, displayorder: 5) yields
            // /Sys/Languages?page=2&size=10&dir=Ascending&orderBy=Id&Language_active=True&Language_displayorder=5&.
            // The values p and s are passed unchecked.
            var url = "/" + "Sys" + "/" + "Languages" + "?page=" + p + "&size=" + s + "&dir=" + dir + "&orderBy=" + sortField + "&";
            url += AddFilters(business, name, culture, active, displayorder, from_Language_CreatedOn, from_Language_UpdatedOn, to_Language_CreatedOn, to_Language_UpdatedOn);
            var response = RequestHelper.Get(url);
            return Deserializer<BaseList<Model.Sys.Language>>.Deserialize(response);
        }

        public static Model.Sys.Language Get(int id)
        {
            // Get(7) requests /Sys/Languages/7 and deserializes the reply as a single Language.
            var url = "/" + "Sys" + "/" + "Languages" + "/" + id;
            var response = RequestHelper.Get(url);
            return Deserializer<Model.Sys.Language>.Deserialize(response);
        }

        public static ActionConfirmation<Model.Sys.Language> Delete(Model.Sys.Language record)
        {
            // Forwards only the Id, so a null record fails with NullReferenceException before any
            // request.
            return Delete(record.Id);
        }

        public static ActionConfirmation<Model.Sys.Language> Delete(int id)
        {
            var url = "/" + "Sys" + "/" + "Languages" + "/" + id;
            var response = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<Model.Sys.Language>>.Deserialize(response);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {

            var url = "/" + "Sys" + "/" + "Languages" + "/" + "runcommand";
            // The bulk command goes out as an anonymous object holding the id array and the
            // command name, and the result is the plain ActionConfirmation.
            var json = Serializer<Object>.Serialize(new { ids = ints, commandName = commandKey });
            var response = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation>.Deserialize(response);
        }

        /// <summary>
        /// The if-chain below fixes the order of the pairs, whatever the order of the arguments.
        /// Each present value adds key=value&amp;, and null arguments add nothing.
        /// </summary>
        static string AddFilters(
            Nullable<int> business = null,
            string name = null,
            string culture = null,
            Nullable<bool> active = null,
            Nullable<int> displayorder = null,
            Nullable<DateTime> from_Language_CreatedOn = null,
            Nullable<DateTime> from_Language_UpdatedOn = null,
            Nullable<DateTime> to_Language_CreatedOn = null,
            Nullable<DateTime> to_Language_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            if (business.HasValue)
            {
                sb.Append("Language_business=" + business +"&");
            }

            if (name != null)
            {
                sb.Append("Language_name=" + UrlUtils.UrlEncode(name) + "&");
            }

            if (culture != null)
            {
                // Only null is skipped, so an empty culture still sends Language_culture=& with an
                // empty value.
                sb.Append("Language_culture=" + UrlUtils.UrlEncode(culture) + "&");
            }

            if (active.HasValue)
            {
                // A bool concatenates as True or False with a capital letter, for example
                // Language_active=False&.
                sb.Append("Language_active=" + active +"&");
            }

            if (displayorder.HasValue)
            {
                sb.Append("Language_displayorder=" + displayorder +"&");
            }

            if (from_Language_CreatedOn.HasValue)
            {
                // Each date is formatted with InvariantCulture as yyyy-MM-ddTHH:mm:ss, with a
                // literal T, whole seconds only and no time zone. The CreatedOn bounds come before
                // the UpdatedOn bounds.
                sb.Append("from_Language_CreatedOn=" + from_Language_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_Language_CreatedOn.HasValue)
            {
                sb.Append("to_Language_CreatedOn=" + to_Language_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_Language_UpdatedOn.HasValue)
            {
                sb.Append("from_Language_UpdatedOn=" + from_Language_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_Language_UpdatedOn.HasValue)
            {
                sb.Append("to_Language_UpdatedOn=" + to_Language_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return sb.ToString();
        }
    }
}
