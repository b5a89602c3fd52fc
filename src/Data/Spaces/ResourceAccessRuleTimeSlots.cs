/*
 * Wraps the REST endpoints under /Spaces/ResourceAccessRuleTimeSlots as static calls. Each call
 * builds a relative URL, serializes any record it is given with Serializer, sends the request
 * through RequestHelper and passes the response text to Deserializer to get the typed result. No
 * state is kept between calls, so the methods can be used in any order. Only List uses the private
 * AddFilters helper, which appends one query-string pair for each filter supplied after the fixed
 * paging and sorting prefix. Both Delete overloads end in the same DELETE request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Utils;
using System.Web;
using Telmera.Coworking.API.Connector.Enums;


namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class ResourceAccessRuleTimeSlots
    {
        ///<summary>
        ///Creates a new ResourceAccessRuleTimeSlot record.
        ///</summary>
        public static ActionConfirmation<Model.Spaces.ResourceAccessRuleTimeSlot>
               Create(Model.Spaces.ResourceAccessRuleTimeSlot newApiRecord)
        {
            // String.Format with no placeholders returns the path unchanged; the path is relative
            // and no host is added here.
            string url = String.Format("/Spaces/ResourceAccessRuleTimeSlots");
            // The whole record becomes the POST body, and the server's reply is read back as an
            // ActionConfirmation typed to this record.
            string jsonObject = Serializer<Model.Spaces.ResourceAccessRuleTimeSlot>.Serialize(newApiRecord);

            return Deserializer<ActionConfirmation<Model.Spaces.ResourceAccessRuleTimeSlot>>.Deserialize(RequestHelper.Post(url, jsonObject));
        }

        ///<summary>
        ///Updates an existing ResourceAccessRuleTimeSlot record.
        ///</summary>
        public static ActionConfirmation<Model.Spaces.ResourceAccessRuleTimeSlot>
                Update(Model.Spaces.ResourceAccessRuleTimeSlot existingRecord)
        {
            // No id appears in the URL, so the record being updated is identified only by what is
            // inside the serialized body.
            string url = String.Format("/Spaces/ResourceAccessRuleTimeSlots/");
            string jsonObject = Serializer<Model.Spaces.ResourceAccessRuleTimeSlot>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<Model.Spaces.ResourceAccessRuleTimeSlot>>.Deserialize(RequestHelper.Put(url, jsonObject));
        }

        ///<summary>
        ///Provides a paginated list of ResourceAccessRuleTimeSlot records.
        ///</summary>
        public static BaseList<Model.Spaces.ResourceAccessRuleTimeSlot>
                List(int p = 1,               // p is a shorthand for page
                     int s = 25,              // s is a shorthand for size
                     string sortField = "Id",
                     eSortDirection dir = eSortDirection.Ascending,
                             int? resourceaccessrule = null, DateTime? fromtime = null, DateTime? from_ResourceAccessRuleTimeSlot_fromtime = null, DateTime? to_ResourceAccessRuleTimeSlot_fromtime = null, DateTime? totime = null, DateTime? from_ResourceAccessRuleTimeSlot_totime = null, DateTime? to_ResourceAccessRuleTimeSlot_totime = null, string dayofweek = null, DateTime? from_ResourceAccessRuleTimeSlot_CreatedOn = null, DateTime? from_ResourceAccessRuleTimeSlot_UpdatedOn = null, DateTime? to_ResourceAccessRuleTimeSlot_CreatedOn = null, DateTime? to_ResourceAccessRuleTimeSlot_UpdatedOn = null)
        {
            // The fixed prefix always carries page, size, dir and orderBy and ends in '&' so the
            // filter string can be appended directly; with the defaults and no filters the query
            // is "page=1&size=25&dir=Ascending&orderBy=Id&", the enum being formatted by its name.
            return Deserializer<BaseList<Model.Spaces.ResourceAccessRuleTimeSlot>>.Deserialize(RequestHelper.Get(String.Format("/Spaces/ResourceAccessRuleTimeSlots?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(resourceaccessrule, fromtime, from_ResourceAccessRuleTimeSlot_fromtime, to_ResourceAccessRuleTimeSlot_fromtime, totime, from_ResourceAccessRuleTimeSlot_totime, to_ResourceAccessRuleTimeSlot_totime, dayofweek, from_ResourceAccessRuleTimeSlot_CreatedOn, from_ResourceAccessRuleTimeSlot_UpdatedOn, to_ResourceAccessRuleTimeSlot_CreatedOn, to_ResourceAccessRuleTimeSlot_UpdatedOn))
               );
        }

        ///<summary>
        ///Gets an existing ResourceAccessRuleTimeSlot record.
        ///</summary>
        public static Model.Spaces.ResourceAccessRuleTimeSlot
               Get(int id)
        {
            // The id goes into the path unchecked, so zero or a negative id still sends a request.
            return Deserializer<Model.Spaces.ResourceAccessRuleTimeSlot>.Deserialize(RequestHelper.Get(String.Format("/Spaces/ResourceAccessRuleTimeSlots/{0}", id)));
        }

        ///<summary>
        ///Delete a Single Record
        ///</summary>
        public static ActionConfirmation<Model.Spaces.ResourceAccessRuleTimeSlot>
               Delete(Model.Spaces.ResourceAccessRuleTimeSlot record)
        {
            // Only record.Id is read; a null record throws NullReferenceException before any
            // request is made.
            return ResourceAccessRuleTimeSlots.Delete(record.Id);
        }

        ///<summary>
        ///Delete a Single Record by ID
        ///</summary>
        public static ActionConfirmation<Model.Spaces.ResourceAccessRuleTimeSlot>
               Delete(int id)
        {
            return Deserializer<ActionConfirmation<Model.Spaces.ResourceAccessRuleTimeSlot>>.Deserialize(RequestHelper.Delete(String.Format("/Spaces/ResourceAccessRuleTimeSlots/{0}", id)));
        }
        

        ///<summary>
        ///Runs a command over an array of IDs. This command could alter their state; for example a Send Invoice command
        ///would take a list of invoice IDs as parameter 'ints', and switch their status into Sent state. 
        ///</summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            // The concatenation yields "/Spaces/ResourceAccessRuleTimeSlots/runcommand"; Format
            // has nothing to substitute.
            var url = String.Format("/Spaces/ResourceAccessRuleTimeSlots" + "/runcommand");
            // The anonymous type takes its member names ints and commandKey from the parameters,
            // so renaming a parameter changes the names handed to the serializer.
            var jsonObject = Serializer<object>.Serialize(new { ints, commandKey });

            // The reply is read as the non-generic ActionConfirmation, so no record comes back
            // from a command.
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, jsonObject));
        }


        

        /// <summary>
        /// List passes its filters here by position in the same order, so adding, removing or
        /// reordering a filter means changing both signatures together. Every filter left null is
        /// skipped; with all of them null the result is an empty string.
        /// </summary>
        private static string AddFilters(int? resourceaccessrule = null, DateTime? fromtime = null, DateTime? from_ResourceAccessRuleTimeSlot_fromtime = null, DateTime? to_ResourceAccessRuleTimeSlot_fromtime = null, DateTime? totime = null, DateTime? from_ResourceAccessRuleTimeSlot_totime = null, DateTime? to_ResourceAccessRuleTimeSlot_totime = null, string dayofweek = null, DateTime? from_ResourceAccessRuleTimeSlot_CreatedOn = null, DateTime? from_ResourceAccessRuleTimeSlot_UpdatedOn = null, DateTime? to_ResourceAccessRuleTimeSlot_CreatedOn = null, DateTime? to_ResourceAccessRuleTimeSlot_UpdatedOn = null)
        {
            StringBuilder result = new StringBuilder("");

            if (resourceaccessrule.HasValue)
            {
                    // Plain filters use the "ResourceAccessRuleTimeSlot_" prefix and range bounds
                    // use "from_" and "to_"; a value of 7 appends
                    // "ResourceAccessRuleTimeSlot_resourceaccessrule=7&".
                    result.Append("ResourceAccessRuleTimeSlot_resourceaccessrule=" + resourceaccessrule + "&");
            }    

            if (fromtime.HasValue)
            {
                // The time filters are cut to minutes with the invariant culture, so 14:30:45 is
                // sent as "T14:30" whatever the thread culture is.
                result.Append("ResourceAccessRuleTimeSlot_fromtime=" + fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_ResourceAccessRuleTimeSlot_fromtime.HasValue)
            {
                // Together with the "to_" bound below, this gives a range on fromtime; either
                // bound can be sent alone.
                result.Append("from_ResourceAccessRuleTimeSlot_fromtime=" + from_ResourceAccessRuleTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_ResourceAccessRuleTimeSlot_fromtime.HasValue)
            {
                result.Append("to_ResourceAccessRuleTimeSlot_fromtime=" + to_ResourceAccessRuleTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (totime.HasValue)
            {
                result.Append("ResourceAccessRuleTimeSlot_totime=" + totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_ResourceAccessRuleTimeSlot_totime.HasValue)
            {
                result.Append("from_ResourceAccessRuleTimeSlot_totime=" + from_ResourceAccessRuleTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_ResourceAccessRuleTimeSlot_totime.HasValue)
            {
                result.Append("to_ResourceAccessRuleTimeSlot_totime=" + to_ResourceAccessRuleTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }    

            // Only null is skipped here; an empty string still appends
            // "ResourceAccessRuleTimeSlot_dayofweek=&", and the value is inserted exactly as
            // given.
            if (dayofweek != null)
            {
                    result.Append("ResourceAccessRuleTimeSlot_dayofweek=" + dayofweek + "&");
            }

            if (from_ResourceAccessRuleTimeSlot_CreatedOn.HasValue)
            {
                // The CreatedOn and UpdatedOn bounds keep seconds, unlike the minute-precision
                // time filters above.
                result.Append("from_ResourceAccessRuleTimeSlot_CreatedOn=" + from_ResourceAccessRuleTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The append order groups each CreatedOn bound before the UpdatedOn bounds, which
            // differs from the parameter order; this only changes the order of pairs in the query.
            if (to_ResourceAccessRuleTimeSlot_CreatedOn.HasValue)
            {
                result.Append("to_ResourceAccessRuleTimeSlot_CreatedOn=" + to_ResourceAccessRuleTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_ResourceAccessRuleTimeSlot_UpdatedOn.HasValue)
            {
                result.Append("from_ResourceAccessRuleTimeSlot_UpdatedOn=" + from_ResourceAccessRuleTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_ResourceAccessRuleTimeSlot_UpdatedOn.HasValue)
            {
                result.Append("to_ResourceAccessRuleTimeSlot_UpdatedOn=" + to_ResourceAccessRuleTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Whenever any filter is set, the string ends in '&', just like the prefix it is
            // appended to.
            return result.ToString();
        }

    }
}
