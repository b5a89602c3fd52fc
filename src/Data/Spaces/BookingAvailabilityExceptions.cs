/*
 * Wraps the /Spaces/BookingAvailabilityExceptions endpoint in static methods. Each method builds a
 * relative URL, hands it to RequestHelper with the HTTP verb for its operation, and reads the
 * returned JSON text back into model objects through Deserializer. Create and Update send the
 * whole serialized record as the body, Get and Delete put the numeric id in the path, and
 * RunAction posts a small anonymous envelope to the runcommand sub-path. List joins fixed paging
 * and sort parameters to the optional filters that AddFilters turns into key=value& pairs. The
 * class holds no state, so calls need no particular order and each one is a separate request.
 */
using System;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    /// <summary>
    /// Manage Space Booking Availability Exceptions
    /// </summary>
    public class BookingAvailabilityExceptions
    {

        /// <summary>
        /// Creates a new BookingAvailabilityException
        /// </summary>
        /// <param name="newApiRecord">The new BookingAvailabilityException</param>
        /// <returns>Any action errors and the saved BookingAvailabilityException</returns>
        public static ActionConfirmation<BookingAvailabilityException> Create(BookingAvailabilityException newApiRecord)
        {
            //Send the request
            var url = string.Format("/Spaces/BookingAvailabilityExceptions");
            // The whole record, including whatever Id it holds, becomes the POST body. The reply
            // is read as an ActionConfirmation that wraps the saved record, so errors and the
            // stored copy arrive in one object.
            var newJSON = Serializer<BookingAvailabilityException>.Serialize(newApiRecord);
            var json = RequestHelper.Post(url, newJSON);

            return Deserializer<ActionConfirmation<BookingAvailabilityException>>.Deserialize(json);
        }

        /// <summary>
        /// Updates an existing BookingAvailabilityException
        /// </summary>
        /// <param name="existingRecord">The existing BookingAvailabilityException</param>
        /// <returns>Any actions errors and the updated BookingAvailabilityException</returns>
        public static ActionConfirmation<BookingAvailabilityException> Update(BookingAvailabilityException existingRecord)
        {
            //Send the request
            var url = string.Format("/Spaces/BookingAvailabilityExceptions/");
            // The URL ends in a slash and carries no id, unlike Get and Delete, so the record to
            // change is identified only by what the serialized body holds, such as its Id.
            var newJSON = Serializer<BookingAvailabilityException>.Serialize(existingRecord);
            // Apart from the trailing slash, PUT is the only difference from Create: both send the
            // same serialized shape and read back the same confirmation type.
            var json = RequestHelper.Put(url, newJSON);
            return Deserializer<ActionConfirmation<BookingAvailabilityException>>.Deserialize(json);
        }

        /// <summary>
        /// List all space BookingAvailabilityExceptions
        /// </summary>
        /// <returns>A list of space BookingAvailabilityExceptions</returns>
        public static BaseList<BookingAvailabilityException> List(int p=1, int s=25, String sortField="Id", eSortDirection dir=eSortDirection.Ascending, int? business = null, int? resources = null, DateTime? fromtime = null, DateTime? from_BookingAvailabilityException_fromtime = null, DateTime? to_BookingAvailabilityException_fromtime = null, DateTime? totime = null, DateTime? from_BookingAvailabilityException_totime = null, DateTime? to_BookingAvailabilityException_totime = null, string message = null, bool? active = null, bool? everyyear = null, string resourceids = null, string resourcenames = null, DateTime? from_BookingAvailabilityException_CreatedOn = null, DateTime? from_BookingAvailabilityException_UpdatedOn = null, DateTime? to_BookingAvailabilityException_CreatedOn = null, DateTime? to_BookingAvailabilityException_UpdatedOn = null)
        {
            //Send the request
            string url = $"/Spaces/BookingAvailabilityExceptions?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business: business, resources: resources, fromtime: fromtime, from_BookingAvailabilityException_fromtime: from_BookingAvailabilityException_fromtime, to_BookingAvailabilityException_fromtime: to_BookingAvailabilityException_fromtime, totime: totime, from_BookingAvailabilityException_totime: from_BookingAvailabilityException_totime, to_BookingAvailabilityException_totime: to_BookingAvailabilityException_totime, message: message, active: active, everyyear: everyyear, resourceids: resourceids, resourcenames: resourcenames, from_BookingAvailabilityException_CreatedOn: from_BookingAvailabilityException_CreatedOn, from_BookingAvailabilityException_UpdatedOn: from_BookingAvailabilityException_UpdatedOn, to_BookingAvailabilityException_CreatedOn: to_BookingAvailabilityException_CreatedOn, to_BookingAvailabilityException_UpdatedOn: to_BookingAvailabilityException_UpdatedOn);
            // The URL always ends with '&' because the fixed part closes with one and every filter
            // pair carries its own. With the defaults alone it is
            // /Spaces/BookingAvailabilityExceptions?page=1&size=25&dir=Ascending&orderBy=Id&. The
            // enum is written by its member name, and sortField goes in as given, unlike the
            // string filters, which are passed through UrlEncode.
            string json = RequestHelper.Get(url);
            // p and s are not checked here, so a zero or negative page or size reaches the server
            // unchanged.
            return Deserializer<BaseList<BookingAvailabilityException>>.Deserialize(json);
        }

        /// <summary>
        /// Read a single BookingAvailabilityException
        /// </summary>
        /// <param name="id">The id of the BookingAvailabilityException to find</param>
        /// <returns>The BookingAvailabilityException</returns>
        public static BookingAvailabilityException Get(int id)
        {
            //Send the request
            var url = string.Format("/Spaces/BookingAvailabilityExceptions/{0}", id);
            // The id is formatted straight into the path, so any int, including 0 or a negative
            // one, produces a request. The result for an unknown id depends on the server and on
            // Deserializer.
            var json = RequestHelper.Get(url);

            return Deserializer<BookingAvailabilityException>.Deserialize(json);
        }

        /// <summary>
        /// Delete a BookingAvailabilityException
        /// </summary>
        /// <param name="record">The BookingAvailabilityException to delete</param>
        /// <returns>Any errors processing the request</returns>
        public static ActionConfirmation<BookingAvailabilityException> Delete(BookingAvailabilityException record)
        {
            // Only the record's Id is used and the rest of the object is ignored. A null record
            // throws a NullReferenceException before any request is made.
            return Delete(record.Id);
        }

        /// <summary>
        /// Delete a BookingAvailabilityException
        /// </summary>
        /// <param name="id">The id of the BookingAvailabilityException to delete</param>
        /// <returns>Any errors processing the request</returns>
        public static ActionConfirmation<BookingAvailabilityException> Delete(int id)
        {
            //Send the request
            var url = string.Format("/Spaces/BookingAvailabilityExceptions/{0}", id);
            // This is the same path as Get with a different verb, and the reply is read as an
            // ActionConfirmation that carries any errors.
            var json = RequestHelper.Delete(url);

            return Deserializer<ActionConfirmation<BookingAvailabilityException>>.Deserialize(json);
        }

        /// <summary>
        /// Applies a named command to several records at once. The ids in ints and the optional
        /// parameters are posted together with commandKey to the runcommand sub-path, and the reply
        /// is read as the non-generic ActionConfirmation, with no record type attached.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
        {

            //Send the request
            var url = string.Format("/Spaces/BookingAvailabilityExceptions/runcommand");
            // The anonymous object fixes the body's property names to Ints, CommandKey and
            // Parameters. When parameters keeps its default, Parameters is null and is written
            // however Serializer treats null.
            var json = Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey, Parameters = parameters });
            string HTML = RequestHelper.Post(url, json);

            return Deserializer<ActionConfirmation>.Deserialize(HTML);

        }


        /// <summary>
        /// Builds the filter part of the List query. Each non-null argument adds one key=value pair
        /// followed by '&amp;', and null arguments add nothing, so with every argument null the
        /// result is empty. Plain arguments are keyed with the BookingAvailabilityException_
        /// prefix, while the from_ and to_ range bounds are sent under their own parameter names.
        /// Pairs come out in the order of the if-chain, which for the CreatedOn and UpdatedOn
        /// bounds differs from the parameter order.
        /// </summary>
        private static string AddFilters(int? business = null, int? resources = null, DateTime? fromtime = null, DateTime? from_BookingAvailabilityException_fromtime = null, DateTime? to_BookingAvailabilityException_fromtime = null, DateTime? totime = null, DateTime? from_BookingAvailabilityException_totime = null, DateTime? to_BookingAvailabilityException_totime = null, string message = null, bool? active = null, bool? everyyear = null, string resourceids = null, string resourcenames = null, DateTime? from_BookingAvailabilityException_CreatedOn = null, DateTime? from_BookingAvailabilityException_UpdatedOn = null, DateTime? to_BookingAvailabilityException_CreatedOn = null, DateTime? to_BookingAvailabilityException_UpdatedOn = null)
        {
            var sb = new System.Text.StringBuilder("");
            if (business != null)
            {
                // Integers are joined by plain concatenation without encoding, so business=5
                // becomes BookingAvailabilityException_business=5&.
                sb.Append("BookingAvailabilityException_business=" + business + "&");
            }
            if (resources != null)
            {
                sb.Append("BookingAvailabilityException_resources=" + resources + "&");
            }
            if (fromtime != null)
            {
                // Date filters use the invariant culture, so digits and separators do not follow
                // the machine's locale. The pattern keeps minutes and drops seconds, so 14:05:59
                // is sent as 14:05, and the T is copied literally between the date and the time.
                sb.Append("BookingAvailabilityException_fromtime=" + fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_BookingAvailabilityException_fromtime != null)
            {
                sb.Append("from_BookingAvailabilityException_fromtime=" + from_BookingAvailabilityException_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_BookingAvailabilityException_fromtime != null)
            {
                sb.Append("to_BookingAvailabilityException_fromtime=" + to_BookingAvailabilityException_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (totime != null)
            {
                sb.Append("BookingAvailabilityException_totime=" + totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_BookingAvailabilityException_totime != null)
            {
                sb.Append("from_BookingAvailabilityException_totime=" + from_BookingAvailabilityException_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_BookingAvailabilityException_totime != null)
            {
                sb.Append("to_BookingAvailabilityException_totime=" + to_BookingAvailabilityException_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (message != null)
            {
                // Free text is passed through Utils.UrlUtils.UrlEncode before it is joined. Only
                // null skips the pair, so an empty message still adds the key.
                sb.Append("BookingAvailabilityException_message=" + Utils.UrlUtils.UrlEncode(message) + "&");
            }
            if (active != null)
            {
                // A nullable bool gives three choices: null leaves the filter out, while true and
                // false are sent as True and False by concatenation.
                sb.Append("BookingAvailabilityException_active=" + active + "&");
            }
            if (everyyear != null)
            {
                sb.Append("BookingAvailabilityException_everyyear=" + everyyear + "&");
            }
            if (resourceids != null)
            {
                sb.Append("BookingAvailabilityException_resourceids=" + Utils.UrlUtils.UrlEncode(resourceids) + "&");
            }
            if (resourcenames != null)
            {
                sb.Append("BookingAvailabilityException_resourcenames=" + Utils.UrlUtils.UrlEncode(resourcenames) + "&");
            }
            if (from_BookingAvailabilityException_CreatedOn != null)
            {
                // Audit-time bounds use a pattern that includes seconds, unlike the other date
                // filters, so 14:05:59 is sent in full.
                sb.Append("from_BookingAvailabilityException_CreatedOn=" + from_BookingAvailabilityException_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_BookingAvailabilityException_CreatedOn != null)
            {
                sb.Append("to_BookingAvailabilityException_CreatedOn=" + to_BookingAvailabilityException_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_BookingAvailabilityException_UpdatedOn != null)
            {
                sb.Append("from_BookingAvailabilityException_UpdatedOn=" + from_BookingAvailabilityException_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_BookingAvailabilityException_UpdatedOn != null)
            {
                sb.Append("to_BookingAvailabilityException_UpdatedOn=" + to_BookingAvailabilityException_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Every pair ends in '&', and List appends this string directly after its own trailing
            // '&'.
            return sb.ToString();
        }
    }
}
