/*
 * Wraps the /Spaces/CoworkerGoogleCalendars endpoint in static create, update, list, read, delete
 * and command methods. Each one formats a relative URL, sends it through the RequestHelper verb
 * that matches the operation, and deserializes the JSON text it gets back. Records travel as
 * serialized bodies for Create and Update, while ids travel in the path for Get and Delete. List
 * combines paging and sort values with the optional filters that AddFilters builds. No state is
 * kept between calls.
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
    /// Manage Space Coworkers Google Calendars
    /// </summary>
    public class CoworkerGoogleCalendars
    {

        /// <summary>
        /// Creates a new CoworkerGoogleCalendar
        /// </summary>
        /// <param name="newApiRecord">The new CoworkerGoogleCalendar</param>
        /// <returns>Any action errors and the saved CoworkerGoogleCalendar</returns>
        public static ActionConfirmation<CoworkerGoogleCalendar> Create(CoworkerGoogleCalendar newApiRecord)
        {
            //Send the request
            var url = string.Format("/Spaces/CoworkerGoogleCalendars");
            // The record is serialized as it stands and posted to the collection path. The reply
            // is read as an ActionConfirmation wrapping the saved CoworkerGoogleCalendar, not as
            // the bare record.
            var newJSON = Serializer<CoworkerGoogleCalendar>.Serialize(newApiRecord);
            var json = RequestHelper.Post(url, newJSON);

            return Deserializer<ActionConfirmation<CoworkerGoogleCalendar>>.Deserialize(json);
        }

        /// <summary>
        /// Updates an existing CoworkerGoogleCalendar
        /// </summary>
        /// <param name="existingRecord">The existing CoworkerGoogleCalendar</param>
        /// <returns>Any actions errors and the updated CoworkerGoogleCalendar</returns>
        public static ActionConfirmation<CoworkerGoogleCalendar> Update(CoworkerGoogleCalendar existingRecord)
        {
            //Send the request
            var url = string.Format("/Spaces/CoworkerGoogleCalendars/");
            // The trailing-slash URL has no id in it, so the serialized body alone must identify
            // which calendar record is updated.
            var newJSON = Serializer<CoworkerGoogleCalendar>.Serialize(existingRecord);
            var json = RequestHelper.Put(url, newJSON);
            return Deserializer<ActionConfirmation<CoworkerGoogleCalendar>>.Deserialize(json);
        }

        /// <summary>
        /// List all space CoworkerGoogleCalendars
        /// </summary>
        /// <returns>A list of space CoworkerGoogleCalendars</returns>
        public static BaseList<CoworkerGoogleCalendar> List(int p=1, int s=25, String sortField="Id", eSortDirection dir=eSortDirection.Ascending, int? resource = null, int? coworker = null, string name = null, string subscriptionid = null, string calendarid = null, DateTime? subscriptionexpiredate = null, DateTime? from_CoworkerGoogleCalendar_subscriptionexpiredate = null, DateTime? to_CoworkerGoogleCalendar_subscriptionexpiredate = null, string watchresourceid = null, string eventsynctoken = null, DateTime? from_CoworkerGoogleCalendar_CreatedOn = null, DateTime? from_CoworkerGoogleCalendar_UpdatedOn = null, DateTime? to_CoworkerGoogleCalendar_CreatedOn = null, DateTime? to_CoworkerGoogleCalendar_UpdatedOn = null)
        {
            //Send the request
            string url = $"/Spaces/CoworkerGoogleCalendars?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(resource: resource, coworker: coworker, name: name, subscriptionid: subscriptionid, calendarid: calendarid, subscriptionexpiredate: subscriptionexpiredate, from_CoworkerGoogleCalendar_subscriptionexpiredate: from_CoworkerGoogleCalendar_subscriptionexpiredate, to_CoworkerGoogleCalendar_subscriptionexpiredate: to_CoworkerGoogleCalendar_subscriptionexpiredate, watchresourceid: watchresourceid, eventsynctoken: eventsynctoken, from_CoworkerGoogleCalendar_CreatedOn: from_CoworkerGoogleCalendar_CreatedOn, from_CoworkerGoogleCalendar_UpdatedOn: from_CoworkerGoogleCalendar_UpdatedOn, to_CoworkerGoogleCalendar_CreatedOn: to_CoworkerGoogleCalendar_CreatedOn, to_CoworkerGoogleCalendar_UpdatedOn: to_CoworkerGoogleCalendar_UpdatedOn);
            // The query always ends with '&': the fixed part ends with one and each filter adds
            // its own. Default paging is page 1 with 25 items, ordered by Id ascending, and dir is
            // written as the enum member name.
            string json = RequestHelper.Get(url);
            return Deserializer<BaseList<CoworkerGoogleCalendar>>.Deserialize(json);
        }

        /// <summary>
        /// Read a single CoworkerGoogleCalendar
        /// </summary>
        /// <param name="id">The id of the CoworkerGoogleCalendar to find</param>
        /// <returns>The CoworkerGoogleCalendar</returns>
        public static CoworkerGoogleCalendar Get(int id)
        {
            //Send the request
            var url = string.Format("/Spaces/CoworkerGoogleCalendars/{0}", id);
            // Any int is placed in the path without checks, including 0 or negative values.
            var json = RequestHelper.Get(url);

            return Deserializer<CoworkerGoogleCalendar>.Deserialize(json);
        }

        /// <summary>
        /// Delete a CoworkerGoogleCalendar
        /// </summary>
        /// <param name="record">The CoworkerGoogleCalendar to delete</param>
        /// <returns>Any errors processing the request</returns>
        public static ActionConfirmation<CoworkerGoogleCalendar> Delete(CoworkerGoogleCalendar record)
        {
            // Only record.Id is used. Passing null throws before a request is built.
            return Delete(record.Id);
        }

        /// <summary>
        /// Delete a CoworkerGoogleCalendar
        /// </summary>
        /// <param name="id">The id of the CoworkerGoogleCalendar to delete</param>
        /// <returns>Any errors processing the request</returns>
        public static ActionConfirmation<CoworkerGoogleCalendar> Delete(int id)
        {
            //Send the request
            var url = string.Format("/Spaces/CoworkerGoogleCalendars/{0}", id);
            // This uses the same URL as Get but with the DELETE verb, and any errors come back
            // inside the returned ActionConfirmation.
            var json = RequestHelper.Delete(url);

            return Deserializer<ActionConfirmation<CoworkerGoogleCalendar>>.Deserialize(json);
        }

        /// <summary>
        /// Posts commandKey and the target ids to the runcommand sub-path. Unlike some sibling
        /// endpoints, this overload accepts no extra parameters.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {

            //Send the request
            var url = string.Format("/Spaces/CoworkerGoogleCalendars/runcommand");
            // The body has exactly two properties, Ints and CommandKey. A null ints array is
            // serialized as whatever Serializer makes of null.
            var json = Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey});
            string HTML = RequestHelper.Post(url, json);

            return Deserializer<ActionConfirmation>.Deserialize(HTML);

        }


        /// <summary>
        /// Turns the non-null filter arguments into key=value&amp; pairs in the order of the checks
        /// below, returning an empty string when all are null. Plain fields get the
        /// CoworkerGoogleCalendar_ prefix, while the from_ and to_ range bounds use their parameter
        /// names as keys.
        /// </summary>
        private static string AddFilters(int? resource = null, int? coworker = null, string name = null, string subscriptionid = null, string calendarid = null, DateTime? subscriptionexpiredate = null, DateTime? from_CoworkerGoogleCalendar_subscriptionexpiredate = null, DateTime? to_CoworkerGoogleCalendar_subscriptionexpiredate = null, string watchresourceid = null, string eventsynctoken = null, DateTime? from_CoworkerGoogleCalendar_CreatedOn = null, DateTime? from_CoworkerGoogleCalendar_UpdatedOn = null, DateTime? to_CoworkerGoogleCalendar_CreatedOn = null, DateTime? to_CoworkerGoogleCalendar_UpdatedOn = null)
        {
            var sb = new System.Text.StringBuilder("");
            if (resource != null)
            {
                // Id-style filters are concatenated without encoding, so coworker=12 yields
                // CoworkerGoogleCalendar_coworker=12&.
                sb.Append("CoworkerGoogleCalendar_resource=" + resource + "&");
            }
            if (coworker != null)
            {
                sb.Append("CoworkerGoogleCalendar_coworker=" + coworker + "&");
            }
            if (name != null)
            {
                // Text filters such as name, the ids and the sync token pass through
                // Utils.UrlUtils.UrlEncode. Only null omits them, so an empty string still sends
                // the key.
                sb.Append("CoworkerGoogleCalendar_name=" + Utils.UrlUtils.UrlEncode(name) + "&");
            }
            if (subscriptionid != null)
            {
                sb.Append("CoworkerGoogleCalendar_subscriptionid=" + Utils.UrlUtils.UrlEncode(subscriptionid) + "&");
            }
            if (calendarid != null)
            {
                sb.Append("CoworkerGoogleCalendar_calendarid=" + Utils.UrlUtils.UrlEncode(calendarid) + "&");
            }
            if (subscriptionexpiredate != null)
            {
                // The expiry date filters are written with the invariant culture to minute
                // precision, so 08:30:45 goes out as 08:30 with a literal T between the date and
                // the time.
                sb.Append("CoworkerGoogleCalendar_subscriptionexpiredate=" + subscriptionexpiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerGoogleCalendar_subscriptionexpiredate != null)
            {
                sb.Append("from_CoworkerGoogleCalendar_subscriptionexpiredate=" + from_CoworkerGoogleCalendar_subscriptionexpiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerGoogleCalendar_subscriptionexpiredate != null)
            {
                sb.Append("to_CoworkerGoogleCalendar_subscriptionexpiredate=" + to_CoworkerGoogleCalendar_subscriptionexpiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (watchresourceid != null)
            {
                sb.Append("CoworkerGoogleCalendar_watchresourceid=" + Utils.UrlUtils.UrlEncode(watchresourceid) + "&");
            }
            if (eventsynctoken != null)
            {
                sb.Append("CoworkerGoogleCalendar_eventsynctoken=" + Utils.UrlUtils.UrlEncode(eventsynctoken) + "&");
            }
            if (from_CoworkerGoogleCalendar_CreatedOn != null)
            {
                // CreatedOn and UpdatedOn bounds carry seconds, so 08:30:45 goes out unchanged.
                // The to_CreatedOn check comes before from_UpdatedOn, which differs from the
                // parameter order.
                sb.Append("from_CoworkerGoogleCalendar_CreatedOn=" + from_CoworkerGoogleCalendar_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerGoogleCalendar_CreatedOn != null)
            {
                sb.Append("to_CoworkerGoogleCalendar_CreatedOn=" + to_CoworkerGoogleCalendar_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerGoogleCalendar_UpdatedOn != null)
            {
                sb.Append("from_CoworkerGoogleCalendar_UpdatedOn=" + from_CoworkerGoogleCalendar_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerGoogleCalendar_UpdatedOn != null)
            {
                sb.Append("to_CoworkerGoogleCalendar_UpdatedOn=" + to_CoworkerGoogleCalendar_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The result is appended by List directly after its own '&', so every filter pair
            // lands as a separate query parameter.
            return sb.ToString();
        }
    }
}
