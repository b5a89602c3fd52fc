/*
 * Wraps the resource-time-slot endpoints as static calls that need no setup and keep no state
 * between calls. Each method builds a relative path under /Spaces/ResourceTimeSlots and passes it
 * to RequestHelper, along with a JSON body for Create, Update and RunAction. It then deserializes
 * the returned text into a model type. List is the only caller of AddFilters, which turns each
 * non-null optional filter into a query pair placed after the paging and sorting pairs.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class ResourceTimeSlots
    {
        public static ActionConfirmation<ResourceTimeSlot> Create(ResourceTimeSlot newApiRecord)
        {
            // Creation posts to the collection path itself, and the returned text is read as an
            // ActionConfirmation wrapping a ResourceTimeSlot rather than as a bare record.
            string url = $"/Spaces/ResourceTimeSlots";
            string json = Serializer<ResourceTimeSlot>.Serialize(newApiRecord);
            string responseJson = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation<ResourceTimeSlot>>.Deserialize(responseJson);
        }

        public static ActionConfirmation<ResourceTimeSlot> Update(ResourceTimeSlot existingRecord)
        {
            // The path carries no id, unlike Get and Delete, so which slot gets updated depends
            // entirely on what the serialized record contains.
            string url = $"/Spaces/ResourceTimeSlots/";
            string json = Serializer<ResourceTimeSlot>.Serialize(existingRecord);
            string responseJson = RequestHelper.Put(url, json);
            return Deserializer<ActionConfirmation<ResourceTimeSlot>>.Deserialize(responseJson);
        }

        /// <summary>
        /// List returns 25 records by default
        /// You can control the page number and size with page and size querystring params
        /// </summary>
        /// <param name="p">Page index</param>
        /// <param name="s">Size of page - use big values to fetch more records per call</param>
        /// <param name="sortField">Sort by field</param>
        /// <param name="dir">Sort direction</param>
        /// <param name="resource">Resource</param>
        /// <param name="fromtime">Fromtime</param>
        /// <param name="from_ResourceTimeSlot_fromtime">Fromtime</param>
        /// <param name="to_ResourceTimeSlot_fromtime">Fromtime</param>
        /// <param name="totime">Totime</param>
        /// <param name="from_ResourceTimeSlot_totime">Totime</param>
        /// <param name="to_ResourceTimeSlot_totime">Totime</param>
        /// <param name="dayofweek">Dayofweek</param>
        /// <param name="from_ResourceTimeSlot_CreatedOn">Created On</param>
        /// <param name="from_ResourceTimeSlot_UpdatedOn">Updated On</param>
        /// <param name="to_ResourceTimeSlot_CreatedOn">Created On</param>
        /// <param name="to_ResourceTimeSlot_UpdatedOn">Updated On</param>
        public static BaseList<ResourceTimeSlot> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? resource = null, DateTime? fromtime = null, DateTime? from_ResourceTimeSlot_fromtime = null, DateTime? to_ResourceTimeSlot_fromtime = null, DateTime? totime = null, DateTime? from_ResourceTimeSlot_totime = null, DateTime? to_ResourceTimeSlot_totime = null, string dayofweek = null, DateTime? from_ResourceTimeSlot_CreatedOn = null, DateTime? from_ResourceTimeSlot_UpdatedOn = null, DateTime? to_ResourceTimeSlot_CreatedOn = null, DateTime? to_ResourceTimeSlot_UpdatedOn = null)
        {
            // The base query ends in '&' and every filter pair also ends in '&', so the URL always
            // has a trailing '&'. With all defaults it is
            // /Spaces/ResourceTimeSlots?page=1&size=25&dir=Ascending&orderBy=Id&. The enum is
            // written by its name, and sortField is inserted as given.
            string url = $"/Spaces/ResourceTimeSlots?page={p}&size={s}&dir={dir}&orderBy={sortField}&" +
                AddFilters(resource, fromtime, from_ResourceTimeSlot_fromtime, to_ResourceTimeSlot_fromtime, totime, from_ResourceTimeSlot_totime, to_ResourceTimeSlot_totime, dayofweek, from_ResourceTimeSlot_CreatedOn, from_ResourceTimeSlot_UpdatedOn, to_ResourceTimeSlot_CreatedOn, to_ResourceTimeSlot_UpdatedOn);
            // The full URL, query included, goes to RequestHelper.Get, and the returned text is
            // parsed as a BaseList of ResourceTimeSlot.
            string r = RequestHelper.Get(url);
            return Deserializer<BaseList<ResourceTimeSlot>>.Deserialize(r);
        }

        public static ResourceTimeSlot Get(int id)
        {
            // The id is written into the path as its integer text, so id 42 requests
            // /Spaces/ResourceTimeSlots/42.
            string r1 = RequestHelper.Get($"/Spaces/ResourceTimeSlots/{id}");
            return Deserializer<ResourceTimeSlot>.Deserialize(r1);
        }

        public static ActionConfirmation<ResourceTimeSlot> Delete(ResourceTimeSlot record)
        {
            // Only the record's Id is used; a null record throws NullReferenceException here
            // before any request is made.
            return Delete(record.Id);
        }

        public static ActionConfirmation<ResourceTimeSlot> Delete(int id)
        {
            string r = RequestHelper.Delete($"/Spaces/ResourceTimeSlots/{id}");
            return Deserializer<ActionConfirmation<ResourceTimeSlot>>.Deserialize(r);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = $"/Spaces/ResourceTimeSlots/runcommand";
            // The anonymous object fixes the JSON property names Ints and CommandKey, and the
            // result is parsed as the non-generic ActionConfirmation.
            string json = Serializer<dynamic>.Serialize(new { Ints = ints, CommandKey = commandKey });
            string r = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation>.Deserialize(r);
        }

        /// <summary>
        /// Arguments arrive by position and ten of them are DateTime?, so the argument order in
        /// List must match this signature exactly. Otherwise values are sent under the wrong keys
        /// with no compile error. Output order follows the if-blocks below, not the parameter
        /// order: fromtime and totime come first, then the from_/to_ bounds.
        /// </summary>
        static string AddFilters(int? resource = null, DateTime? fromtime = null, DateTime? from_ResourceTimeSlot_fromtime = null, DateTime? to_ResourceTimeSlot_fromtime = null, DateTime? totime = null, DateTime? from_ResourceTimeSlot_totime = null, DateTime? to_ResourceTimeSlot_totime = null, string dayofweek = null, DateTime? from_ResourceTimeSlot_CreatedOn = null, DateTime? from_ResourceTimeSlot_UpdatedOn = null, DateTime? to_ResourceTimeSlot_CreatedOn = null, DateTime? to_ResourceTimeSlot_UpdatedOn = null)
        {
            // Starts empty, so when every filter is null the result is an empty string and List's
            // URL ends at the '&' after orderBy.
            StringBuilder r = new StringBuilder("");
            if (resource != null)
            {
                r.Append("ResourceTimeSlot_resource=" + resource + "&");
            }
            if (fromtime != null)
            {
                // Slot time filters are sent to the minute, so seconds are dropped and a value at
                // 09:30:45 goes out with T09:30. The invariant culture keeps ':' as the separator
                // whatever the thread culture is.
                r.Append("ResourceTimeSlot_fromtime=" + fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (totime != null)
            {
                r.Append("ResourceTimeSlot_totime=" + totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResourceTimeSlot_fromtime != null)
            {
                r.Append("from_ResourceTimeSlot_fromtime=" + from_ResourceTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceTimeSlot_fromtime != null)
            {
                r.Append("to_ResourceTimeSlot_fromtime=" + to_ResourceTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResourceTimeSlot_totime != null)
            {
                r.Append("from_ResourceTimeSlot_totime=" + from_ResourceTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceTimeSlot_totime != null)
            {
                r.Append("to_ResourceTimeSlot_totime=" + to_ResourceTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (dayofweek != null)
            {
                r.Append("ResourceTimeSlot_dayofweek=" + dayofweek + "&");
            }
            if (from_ResourceTimeSlot_CreatedOn != null)
            {
                // Creation and update timestamps keep seconds, one step finer than the slot time
                // filters. Each from bound is written before its to bound, although List's
                // parameters list both from bounds first.
                r.Append("from_ResourceTimeSlot_CreatedOn=" + from_ResourceTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceTimeSlot_CreatedOn != null)
            {
                r.Append("to_ResourceTimeSlot_CreatedOn=" + to_ResourceTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResourceTimeSlot_UpdatedOn != null)
            {
                r.Append("from_ResourceTimeSlot_UpdatedOn=" + from_ResourceTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceTimeSlot_UpdatedOn != null)
            {
                r.Append("to_ResourceTimeSlot_UpdatedOn=" + to_ResourceTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return r.ToString();
        }
    }
}
