/*
 * Exposes the /Billing/TimePassTimeSlots resource as static calls. They serialize slot records or
 * query values, send them through RequestHelper, and deserialize the JSON reply into model types.
 * Create, Update and RunAction send a JSON body, while Get, List and Delete carry everything in
 * the URL. List builds its query from fixed paging and sort keys plus the fragment from
 * AddFilters, which writes the slot's own times to the minute and the CreatedOn and UpdatedOn
 * timestamps to the second. Nothing is stored between calls.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Model = Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// Operations to create, read, update and delete a time pass time slot
    /// </summary>
    public class TimePassTimeSlots
    {
        public static Model.ActionConfirmation<Model.Billing.TimePassTimeSlot> Create(Model.Billing.TimePassTimeSlot newApiRecord)
        {
            // The collection path carries no id; the new slot is described only by the serialized
            // JSON body.
            var apiLocation = string.Format("/Billing/TimePassTimeSlots");
            var postJson = Serializer<Model.Billing.TimePassTimeSlot>.Serialize(newApiRecord);
            var json = RequestHelper.Post(apiLocation, postJson);
            return Deserializer<Model.ActionConfirmation<Model.Billing.TimePassTimeSlot>>.Deserialize(json);
        }

        public static Model.ActionConfirmation<Model.Billing.TimePassTimeSlot> Update(Model.Billing.TimePassTimeSlot existingRecord)
        {
            // The path carries no id, so whatever identifies the slot to change must come from the
            // serialized PUT body.
            var apiLocation = string.Format("/Billing/TimePassTimeSlots/");
            var putJson = Serializer<Model.Billing.TimePassTimeSlot>.Serialize(existingRecord);
            var json = RequestHelper.Put(apiLocation, putJson);
            return Deserializer<Model.ActionConfirmation<Model.Billing.TimePassTimeSlot>>.Deserialize(json);
        }

        /// <summary>
        /// Returns one page of slots, with page 1 and size 25 by default. Each of fromtime and
        /// totime can be sent under three keys: the plain key and from_ and to_ prefixed keys, in
        /// the same way as the CreatedOn and UpdatedOn values. Any mix of filters may be given, and
        /// null ones are omitted.
        /// </summary>
        public static Model.BaseList<Model.Billing.TimePassTimeSlot> List(
            int p = 1, 
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? timepass = null, 
            System.DateTime? fromtime = null, 
            System.DateTime? from_TimePassTimeSlot_fromtime = null, 
            System.DateTime? to_TimePassTimeSlot_fromtime = null, 
            System.DateTime? totime = null, 
            System.DateTime? from_TimePassTimeSlot_totime = null, 
            System.DateTime? to_TimePassTimeSlot_totime = null, 
            string dayofweek = null, 
            System.DateTime? from_TimePassTimeSlot_CreatedOn = null, 
            System.DateTime? from_TimePassTimeSlot_UpdatedOn = null, 
            System.DateTime? to_TimePassTimeSlot_CreatedOn = null, 
            System.DateTime? to_TimePassTimeSlot_UpdatedOn = null)
        {
            // The fixed part ends with '&', and so does every pair from AddFilters. With timepass
            // 3 and dir Descending this yields
            // page=1&size=25&dir=Descending&orderBy=Id&TimePassTimeSlot_timepass=3&.
            var filters = $"page={p}&size={s}&dir={dir}&orderBy={sortField}&" + 
                AddFilters(timepass, fromtime, from_TimePassTimeSlot_fromtime, to_TimePassTimeSlot_fromtime, totime, from_TimePassTimeSlot_totime, to_TimePassTimeSlot_totime, dayofweek, from_TimePassTimeSlot_CreatedOn, from_TimePassTimeSlot_UpdatedOn, to_TimePassTimeSlot_CreatedOn, to_TimePassTimeSlot_UpdatedOn);
            var apiLocation = string.Format("/Billing/TimePassTimeSlots?{0}", filters);
            var json = RequestHelper.Get(apiLocation);
            return Deserializer<Model.BaseList<Model.Billing.TimePassTimeSlot>>.Deserialize(json);
        }
        
        public static Model.Billing.TimePassTimeSlot Get(int id) 
        {
            // The id is placed directly in the path, e.g. id 12 requests
            // /Billing/TimePassTimeSlots/12.
            var apiLocation = string.Format("/Billing/TimePassTimeSlots/{0}", id);
            var json = RequestHelper.Get(apiLocation);
            return Deserializer<Model.Billing.TimePassTimeSlot>.Deserialize(json);
        }
        
        public static Model.ActionConfirmation<Model.Billing.TimePassTimeSlot> Delete(Model.Billing.TimePassTimeSlot record)
        {
            // Only record.Id is used; passing a null record throws NullReferenceException before
            // any request is made.
            return Delete(record.Id);
        }

        public static Model.ActionConfirmation<Model.Billing.TimePassTimeSlot> Delete(int id)
        {
            var apiLocation = string.Format("/Billing/TimePassTimeSlots/{0}", id);
            var json = RequestHelper.Delete(apiLocation);
            return Deserializer<Model.ActionConfirmation<Model.Billing.TimePassTimeSlot>>.Deserialize(json);
        }

        /// <summary>
        /// To call a _Custom Script_ using RunAction you need to enter the script's key associated with the command and a list of ids that the process will run on
        /// </summary>
        /// <param name="commandKey">The script's command key</param>
        /// <param name="ints" >The List of Id's you want to run the command on</param>
        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var apiLocation = string.Format("/Billing/TimePassTimeSlots/runcommand");

            // An anonymous object carries the ids and command key; it goes through
            // Serializer<object> because an anonymous type cannot be named as a generic argument.
            var runActionArguments = new
            {
               Ids = ints, 
               Command = commandKey 
            };

            var postJson = Serializer<object>.Serialize(runActionArguments); 
            var json = RequestHelper.Post(apiLocation, postJson);
            return Deserializer<Model.ActionConfirmation>.Deserialize(json);
        }

        /// <summary>
        /// Returns the filter fragment for List, adding key=value&amp; for every non-null argument
        /// and nothing for nulls, so all nulls give an empty string. The timepass id uses
        /// int.ToString. Date values use the invariant culture, so the output does not depend on
        /// machine settings.
        /// </summary>
        private static string AddFilters(
            int? timepass = null, 
            System.DateTime? fromtime = null, 
            System.DateTime? from_TimePassTimeSlot_fromtime = null, 
            System.DateTime? to_TimePassTimeSlot_fromtime = null, 
            System.DateTime? totime = null, 
            System.DateTime? from_TimePassTimeSlot_totime = null, 
            System.DateTime? to_TimePassTimeSlot_totime = null, 
            string dayofweek = null, 
            System.DateTime? from_TimePassTimeSlot_CreatedOn = null, 
            System.DateTime? from_TimePassTimeSlot_UpdatedOn = null, 
            System.DateTime? to_TimePassTimeSlot_CreatedOn = null, 
            System.DateTime? to_TimePassTimeSlot_UpdatedOn = null)
        {
            var sb = new StringBuilder("");
            
            if (timepass != null)
            {
                sb.Append($"TimePassTimeSlot_timepass=" + timepass + "&");
            }
            if (fromtime != null)
            {
                // Slot times are formatted only to the minute, so any seconds in the argument are
                // dropped: 09:15:45 is sent as T09:15. The date part of the DateTime is still
                // written in front of the time.
                sb.Append($"TimePassTimeSlot_fromtime=" + fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_TimePassTimeSlot_fromtime != null)
            {
                sb.Append($"from_TimePassTimeSlot_fromtime=" + from_TimePassTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TimePassTimeSlot_fromtime != null)
            {
                sb.Append($"to_TimePassTimeSlot_fromtime=" + to_TimePassTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (totime != null)
            {
                sb.Append($"TimePassTimeSlot_totime=" + totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_TimePassTimeSlot_totime != null)
            {
                sb.Append($"from_TimePassTimeSlot_totime=" + from_TimePassTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TimePassTimeSlot_totime != null)
            {
                sb.Append($"to_TimePassTimeSlot_totime=" + to_TimePassTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (dayofweek != null)
            {
                // The day is written verbatim, e.g. dayofweek "Monday" adds
                // TimePassTimeSlot_dayofweek=Monday&.
                sb.Append($"TimePassTimeSlot_dayofweek=" + dayofweek + "&");
            }
            if (from_TimePassTimeSlot_CreatedOn != null)
            {
                // CreatedOn and UpdatedOn bounds keep seconds, unlike the minute-precision slot
                // times above, so 09:15:45 is sent as T09:15:45.
                sb.Append($"from_TimePassTimeSlot_CreatedOn=" + from_TimePassTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TimePassTimeSlot_CreatedOn != null)
            {
                sb.Append($"to_TimePassTimeSlot_CreatedOn=" + to_TimePassTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // As with the created range, both created bounds are appended before the updated ones,
            // whatever the order of the arguments.
            if (from_TimePassTimeSlot_UpdatedOn != null)
            {
                sb.Append($"from_TimePassTimeSlot_UpdatedOn=" + from_TimePassTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TimePassTimeSlot_UpdatedOn != null)
            {
                sb.Append($"to_TimePassTimeSlot_UpdatedOn=" + to_TimePassTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            
            return sb.ToString();
        }
    }
}
