/*
 * Static calls for the /Sys/LanguageTokens endpoint. Each call builds a relative path by string
 * concatenation, serializes any record to JSON, sends it through RequestHelper with the matching
 * verb, and deserializes the reply text into the return type. The class keeps no state, so calls
 * need no setup and can run in any order. List is the only call with a query string, and it takes
 * its optional filter pairs from AddFilters.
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
    public class LanguageTokens
    {
        
        public static ActionConfirmation<Model.Sys.LanguageToken> Create(Model.Sys.LanguageToken newApiRecord)
        {
            var url = "/" + "Sys" + "/" + "LanguageTokens";
            var json = Serializer<Model.Sys.LanguageToken>.Serialize(newApiRecord);
            var response = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation<Model.Sys.LanguageToken>>.Deserialize(response);
        }

        /// <summary>
        /// The path ends in a slash and carries no id, so whatever tells the server which record to
        /// change travels only in the serialized body.
        /// </summary>
        public static ActionConfirmation<Model.Sys.LanguageToken> Update(Model.Sys.LanguageToken existingRecord)
        {
            var url = "/" + "Sys" + "/" + "LanguageTokens" + "/";
            var json = Serializer<Model.Sys.LanguageToken>.Serialize(existingRecord);
            var response = RequestHelper.Put(url, json);
            return Deserializer<ActionConfirmation<Model.Sys.LanguageToken>>.Deserialize(response);
        }

        public static BaseList<Model.Sys.LanguageToken> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            Nullable<int> language = null,
            string name = null,
            string value = null,
            Nullable<DateTime> from_LanguageToken_CreatedOn = null,
            Nullable<DateTime> from_LanguageToken_UpdatedOn = null,
            Nullable<DateTime> to_LanguageToken_CreatedOn = null,
            Nullable<DateTime> to_LanguageToken_UpdatedOn = null)
        {
            // The base query always ends with "&", and every pair AddFilters writes also ends with
            // "&", so the finished URL ends with "&" even with no filters. With the defaults the
            // URL is /Sys/LanguageTokens?page=1&size=25&dir=Ascending&orderBy=Id&, because dir
            // adds the enum member's name. sortField is inserted verbatim, while the string
            // filters go through UrlUtils.UrlEncode.
            var url = "/" + "Sys" + "/" + "LanguageTokens" + "?page=" + p + "&size=" + s + "&dir=" + dir + "&orderBy=" + sortField + "&";
            url += AddFilters(language, name, value, from_LanguageToken_CreatedOn, from_LanguageToken_UpdatedOn, to_LanguageToken_CreatedOn, to_LanguageToken_UpdatedOn);
            var response = RequestHelper.Get(url);
            return Deserializer<BaseList<Model.Sys.LanguageToken>>.Deserialize(response);
        }

        public static Model.Sys.LanguageToken Get(int id)
        {
            // The int id is appended as decimal text, so Get(42) requests /Sys/LanguageTokens/42.
            var url = "/" + "Sys" + "/" + "LanguageTokens" + "/" + id;
            var response = RequestHelper.Get(url);
            return Deserializer<Model.Sys.LanguageToken>.Deserialize(response);
        }

        public static ActionConfirmation<Model.Sys.LanguageToken> Delete(Model.Sys.LanguageToken record)
        {
            // Only record.Id is read, and a null record throws NullReferenceException here before
            // any request is sent.
            return Delete(record.Id);
        }

        public static ActionConfirmation<Model.Sys.LanguageToken> Delete(int id)
        {
            var url = "/" + "Sys" + "/" + "LanguageTokens" + "/" + id;
            var response = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<Model.Sys.LanguageToken>>.Deserialize(response);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {

            var url = "/" + "Sys" + "/" + "LanguageTokens" + "/" + "runcommand";
            // One request names the command and lists every target id in an anonymous object with
            // the members ids and commandName. The reply is read as the non-generic
            // ActionConfirmation.
            var json = Serializer<Object>.Serialize(new { ids = ints, commandName = commandKey });
            var response = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation>.Deserialize(response);
        }

        /// <summary>
        /// Returns only the filter part of the query: one key=value&amp; pair for each supplied
        /// argument, or an empty string when every argument is null.
        /// </summary>
        static string AddFilters(
            Nullable<int> language = null,
            string name = null,
            string value = null,
            Nullable<DateTime> from_LanguageToken_CreatedOn = null,
            Nullable<DateTime> from_LanguageToken_UpdatedOn = null,
            Nullable<DateTime> to_LanguageToken_CreatedOn = null,
            Nullable<DateTime> to_LanguageToken_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            if (language.HasValue)
            {
                // Because of the HasValue guard, the nullable int concatenates as plain digits, so
                // language 3 gives LanguageToken_language=3&.
                sb.Append("LanguageToken_language=" + language +"&");
            }

            // Only null is skipped, so an empty name still emits LanguageToken_name=&.
            if (name != null)
            {
                sb.Append("LanguageToken_name=" + UrlUtils.UrlEncode(name) + "&");
            }

            if (value != null)
            {
                sb.Append("LanguageToken_value=" + UrlUtils.UrlEncode(value) + "&");
            }

            // Dates use InvariantCulture with the pattern yyyy-MM-ddTHH:mm:ss. The T is copied
            // literally, fractional seconds are dropped, and no offset or Kind is written. Pairs
            // are appended CreatedOn from/to first, then UpdatedOn from/to, which is not the
            // parameter order.
            if (from_LanguageToken_CreatedOn.HasValue)
            {
                sb.Append("from_LanguageToken_CreatedOn=" + from_LanguageToken_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_LanguageToken_CreatedOn.HasValue)
            {
                sb.Append("to_LanguageToken_CreatedOn=" + to_LanguageToken_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_LanguageToken_UpdatedOn.HasValue)
            {
                sb.Append("from_LanguageToken_UpdatedOn=" + from_LanguageToken_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_LanguageToken_UpdatedOn.HasValue)
            {
                sb.Append("to_LanguageToken_UpdatedOn=" + to_LanguageToken_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return sb.ToString();
        }
    }
}
