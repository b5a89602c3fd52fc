/*
 * Maps create, update, list, fetch, delete and bulk-command operations for /Sys/PassportCards onto
 * HTTP requests made through RequestHelper. Every call concatenates its relative path, serializes
 * any record, and deserializes the reply text into the return type, with no state kept between
 * calls. List appends to the paging and sorting pairs whatever filter pairs AddFilters returns.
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
    /// All operations are static, and nothing needs to be created first.
    /// </summary>
    public class PassportCards
    {
        
        public static ActionConfirmation<Model.Sys.PassportCard> Create(Model.Sys.PassportCard newApiRecord)
        {
            var url = "/" + "Sys" + "/" + "PassportCards";
            var json = Serializer<Model.Sys.PassportCard>.Serialize(newApiRecord);
            var response = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation<Model.Sys.PassportCard>>.Deserialize(response);
        }

        public static ActionConfirmation<Model.Sys.PassportCard> Update(Model.Sys.PassportCard existingRecord)
        {
            // The trailing slash is the whole path suffix, so the card's identity can only reach
            // the server through the JSON body.
            var url = "/" + "Sys" + "/" + "PassportCards" + "/";
            var json = Serializer<Model.Sys.PassportCard>.Serialize(existingRecord);
            var response = RequestHelper.Put(url, json);
            return Deserializer<ActionConfirmation<Model.Sys.PassportCard>>.Deserialize(response);
        }

        public static BaseList<Model.Sys.PassportCard> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            string code = null,
            Nullable<bool> active = null,
            string notes = null,
            Nullable<DateTime> from_PassportCard_CreatedOn = null,
            Nullable<DateTime> from_PassportCard_UpdatedOn = null,
            Nullable<DateTime> to_PassportCard_CreatedOn = null,
            Nullable<DateTime> to_PassportCard_UpdatedOn = null)
        {
            // With defaults and no filters the URL is
            // /Sys/PassportCards?page=1&size=25&dir=Ascending&orderBy=Id&, where dir contributes
            // the enum member's name. Filter pairs, each ending in "&", are appended right after
            // it. sortField is concatenated as given.
            var url = "/" + "Sys" + "/" + "PassportCards" + "?page=" + p + "&size=" + s + "&dir=" + dir + "&orderBy=" + sortField + "&";
            url += AddFilters(code, active, notes, from_PassportCard_CreatedOn, from_PassportCard_UpdatedOn, to_PassportCard_CreatedOn, to_PassportCard_UpdatedOn);
            var response = RequestHelper.Get(url);
            return Deserializer<BaseList<Model.Sys.PassportCard>>.Deserialize(response);
        }

        public static Model.Sys.PassportCard Get(int id)
        {
            // Get(3) becomes /Sys/PassportCards/3.
            var url = "/" + "Sys" + "/" + "PassportCards" + "/" + id;
            var response = RequestHelper.Get(url);
            return Deserializer<Model.Sys.PassportCard>.Deserialize(response);
        }

        public static ActionConfirmation<Model.Sys.PassportCard> Delete(Model.Sys.PassportCard record)
        {
            // Only Id is taken from the record, and a null record throws NullReferenceException
            // here.
            return Delete(record.Id);
        }

        public static ActionConfirmation<Model.Sys.PassportCard> Delete(int id)
        {
            var url = "/" + "Sys" + "/" + "PassportCards" + "/" + id;
            var response = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<Model.Sys.PassportCard>>.Deserialize(response);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {

            var url = "/" + "Sys" + "/" + "PassportCards" + "/" + "runcommand";
            // The body is an anonymous object holding the ids array and the commandName. One
            // request applies the command to every listed card, and the reply is the non-generic
            // ActionConfirmation.
            var json = Serializer<Object>.Serialize(new { ids = ints, commandName = commandKey });
            var response = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation>.Deserialize(response);
        }

        /// <summary>
        /// Builds the filter query text in a fixed order: code, active, notes, then the date
        /// bounds. It returns an empty string when every argument is null.
        /// </summary>
        static string AddFilters(
            string code = null,
            Nullable<bool> active = null,
            string notes = null,
            Nullable<DateTime> from_PassportCard_CreatedOn = null,
            Nullable<DateTime> from_PassportCard_UpdatedOn = null,
            Nullable<DateTime> to_PassportCard_CreatedOn = null,
            Nullable<DateTime> to_PassportCard_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            // Only null is skipped, so an empty code still sends PassportCard_code=& with no
            // value.
            if (code != null)
            {
                sb.Append("PassportCard_code=" + UrlUtils.UrlEncode(code) + "&");
            }

            if (active.HasValue)
            {
                // The bool is written as True or False, so active false gives
                // PassportCard_active=False&.
                sb.Append("PassportCard_active=" + active +"&");
            }

            if (notes != null)
            {
                sb.Append("PassportCard_notes=" + UrlUtils.UrlEncode(notes) + "&");
            }

            if (from_PassportCard_CreatedOn.HasValue)
            {
                // Dates use InvariantCulture and yyyy-MM-ddTHH:mm:ss, so the text keeps whole
                // seconds with a literal T and no zone. The CreatedOn range is written before the
                // UpdatedOn range.
                sb.Append("from_PassportCard_CreatedOn=" + from_PassportCard_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_PassportCard_CreatedOn.HasValue)
            {
                sb.Append("to_PassportCard_CreatedOn=" + to_PassportCard_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_PassportCard_UpdatedOn.HasValue)
            {
                sb.Append("from_PassportCard_UpdatedOn=" + from_PassportCard_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_PassportCard_UpdatedOn.HasValue)
            {
                sb.Append("to_PassportCard_UpdatedOn=" + to_PassportCard_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return sb.ToString();
        }
    }
}
