using System;
using System.Web;
using System.Text;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Data.Spaces {

    /// <summary>
    /// Creates, returns, updates and deletes spaces resources rules eligible timeslots. <para />
    /// </summary>
    public class ResourceAccessRuleEligibleTimeSlots
    {
        //************************** NEW *********************************                

        /// <summary>
        /// Creates the specified space resources rules eligible timeslot New API record.
        /// </summary>
        /// <param name="newApiRecord">The space resources rules eligible timeslot New API record.</param>
        /// <returns></returns>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRuleEligibleTimeSlot> Create(ResourceAccessRuleEligibleTimeSlot newApiRecord)
        {
            // Json and Http resolve against the enclosing Telmera.Coworking.API.Connector
            // namespace, because this file does not import them. Moving the class out of that
            // namespace breaks these short names. string.Format with no arguments returns the path
            // unchanged, so a literal brace added to it would need doubling.
            string operation = String.Format("/Spaces/ResourceAccessRuleEligibleTimeSlots");
            string jsonObject = Json.Serializer<ResourceAccessRuleEligibleTimeSlot>.Serialize(newApiRecord);
            // Synchronous POST with the whole record as the JSON body; any exception from
            // RequestHelper reaches the caller before deserialization.
            string jsonResponse = Http.RequestHelper.Post(operation, jsonObject);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRuleEligibleTimeSlot>>.Deserialize(jsonResponse);
        }

        // ************************* UPDATE *************************
        /// <summary>
        /// Updates the specified space resources rules eligible timeslot existing record. It has his own Id.
        /// </summary>
        /// <param name="existingRecord">The space resources rules eligible timeslot existing record.</param>
        /// <returns></returns>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRuleEligibleTimeSlot> Update(ResourceAccessRuleEligibleTimeSlot existingRecord)
        {
            // The PUT URL carries no id. The slot that changes is the one named by the Id inside
            // the serialized body, so that Id must be set before calling.
            string operation = String.Format("/Spaces/ResourceAccessRuleEligibleTimeSlots/");
            string jsonObject = Json.Serializer<ResourceAccessRuleEligibleTimeSlot>.Serialize(existingRecord);
            string jsonResponse = Http.RequestHelper.Put(operation, jsonObject);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRuleEligibleTimeSlot>>.Deserialize(jsonResponse);
        }

        // ************************* LIST *************************
        /// <summary>
        /// Returns a list of space resources rules eligible timeslot.
        /// </summary>
        /// <param name="p">The page number of the list, pages starts from 1.</param>
        /// <param name="s">The size of the page (number of records per page), default is 25 records per page.</param>
        /// <param name="sortField">The name of the field used for sorting.</param>
        /// <param name="dir">The sort direction, [ascending, descending].</param>
        /// <param name="resourceaccessrule">ResourceAccessRules.</param>
        /// <param name="fromtime">FromTime.</param>
        /// <param name="from_ResourceAccessRuleEligibleTimeSlot_fromtime">From ResourceAccessRuleEligibleTimeSlot_FromTime.</param>
        /// <param name="to_ResourceAccessRuleEligibleTimeSlot_fromtime">To ResourceAccessRuleEligibleTimeSlot_FromTime.</param>
        /// <param name="totime">ToTime.</param>
        /// <param name="from_ResourceAccessRuleEligibleTimeSlot_totime">From ResourceAccessRuleEligibleTimeSlot_ToTime.</param>
        /// <param name="to_ResourceAccessRuleEligibleTimeSlot_totime">To ResourceAccessRuleEligibleTimeSlot_ToTime.</param>
        /// <param name="dayofweek">DayOfWeek.</param>
        /// <param name="from_ResourceAccessRuleEligibleTimeSlot_CreatedOn">From ResourceAccessRuleEligibleTimeSlot_CreatedOn.</param>
        /// <param name="from_ResourceAccessRuleEligibleTimeSlot_UpdatedOn">From ResourceAccessRuleEligibleTimeSlot_UpdatedOn.</param>
        /// <param name="to_ResourceAccessRuleEligibleTimeSlot_CreatedOn">To ResourceAccessRuleEligibleTimeSlot_CreatedOn.</param>
        /// <param name="to_ResourceAccessRuleEligibleTimeSlot_UpdatedOn">To ResourceAccessRuleEligibleTimeSlot_UpdatedOn.</param>
        /// <returns></returns>
        public static Telmera.Coworking.API.Connector.Model.BaseList<ResourceAccessRuleEligibleTimeSlot> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            Telmera.Coworking.API.Connector.Enums.eSortDirection dir = Telmera.Coworking.API.Connector.Enums.eSortDirection.Ascending,
            int? resourceaccessrule = null,
            DateTime? fromtime = null,
            DateTime? from_ResourceAccessRuleEligibleTimeSlot_fromtime = null,
            DateTime? to_ResourceAccessRuleEligibleTimeSlot_fromtime = null,
            DateTime? totime = null,
            DateTime? from_ResourceAccessRuleEligibleTimeSlot_totime = null,
            DateTime? to_ResourceAccessRuleEligibleTimeSlot_totime = null,
            string dayofweek = null,
            DateTime? from_ResourceAccessRuleEligibleTimeSlot_CreatedOn = null,
            DateTime? from_ResourceAccessRuleEligibleTimeSlot_UpdatedOn = null,
            DateTime? to_ResourceAccessRuleEligibleTimeSlot_CreatedOn = null,
            DateTime? to_ResourceAccessRuleEligibleTimeSlot_UpdatedOn = null)
        {
            // Worked example: resourceaccessrule = 3 with other defaults gives
            // "/Spaces/ResourceAccessRuleEligibleTimeSlots?page=1&size=25&dir=Ascending&orderBy=Id&ResourceAccessRuleEligibleTimeSlot_resourceaccessrule=3&".
            // The enum is written by member name. AddFilters takes its twelve arguments by
            // position, and most are DateTime?, so two swapped arguments compile and filter the
            // wrong field. p and s are not range-checked.
            string apiOperation = String.Format("/Spaces/ResourceAccessRuleEligibleTimeSlots?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(resourceaccessrule, fromtime, from_ResourceAccessRuleEligibleTimeSlot_fromtime, to_ResourceAccessRuleEligibleTimeSlot_fromtime, totime, from_ResourceAccessRuleEligibleTimeSlot_totime, to_ResourceAccessRuleEligibleTimeSlot_totime, dayofweek, from_ResourceAccessRuleEligibleTimeSlot_CreatedOn, from_ResourceAccessRuleEligibleTimeSlot_UpdatedOn, to_ResourceAccessRuleEligibleTimeSlot_CreatedOn, to_ResourceAccessRuleEligibleTimeSlot_UpdatedOn);
            string jsonResponse = Http.RequestHelper.Get(apiOperation);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.BaseList<ResourceAccessRuleEligibleTimeSlot>>.Deserialize(jsonResponse);
        }

        // ************************* FIND BY ID *************************
        /// <summary>
        /// Returns an space resources rules eligible timeslot given his Id.
        /// </summary>
        /// <param name="id">The id of the space resources rules eligible timeslot.</param>
        /// <returns></returns>
        public static Telmera.Coworking.API.Connector.Model.Spaces.ResourceAccessRuleEligibleTimeSlot Get(int id)
        {
            // id goes into the path as given; nothing checks that it is positive.
            string apiOperation = String.Format("/Spaces/ResourceAccessRuleEligibleTimeSlots/{0}", id);
            string jsonResponse = Http.RequestHelper.Get(apiOperation);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.Spaces.ResourceAccessRuleEligibleTimeSlot>.Deserialize(jsonResponse);
        }

        // ************************* DELETE *************************
        /// <summary>
        /// Deletes the specified space resources rules eligible timeslot record.
        /// </summary>
        /// <param name="record">The space resources rules eligible timeslot existing record.</param>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRuleEligibleTimeSlot> Delete(Telmera.Coworking.API.Connector.Model.Spaces.ResourceAccessRuleEligibleTimeSlot record)
        {
            // The record's Id is read before any request, so a null record throws here and nothing
            // is sent.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes the specified space resources rules eligible timeslot given his Id.
        /// </summary>
        /// <param name="id">The id.</param>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRuleEligibleTimeSlot> Delete(int id)
        {
            // One DELETE per call. The confirmation is whatever the server returns; no local state
            // is touched.
            string apiOperation = String.Format("/Spaces/ResourceAccessRuleEligibleTimeSlots/{0}", id);
            string jsonResponse = Http.RequestHelper.Delete(apiOperation);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRuleEligibleTimeSlot>>.Deserialize(jsonResponse);
        }

        /// <summary>
        /// Executes the specified action (such as activate or deactivate) against the list of records that has Ids.
        /// </summary>
        /// <param name="commandKey">The command key, for example: <code>activate</code>.</param>
        /// <param name="ints">The array of integers.</param>
        /// <returns></returns>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string operation = String.Format("/Spaces/ResourceAccessRuleEligibleTimeSlots/runcommand");
            // The anonymous type takes its property names from the variables, so the JSON keys are
            // ints and commandKey, subject to Serializer's naming. Renaming either parameter
            // changes the payload the server reads.
            var data = new { ints, commandKey };
            string jsonObject = Json.Serializer<object>.Serialize(data);
            string jsonResponse = Http.RequestHelper.Post(operation, jsonObject);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation>.Deserialize(jsonResponse);
        }

        // ***** FILTERS  ******
        /// <summary>
        /// Adds the filters to the OdataQuery.
        /// </summary>
        /// <param name="resourceaccessrule">ResourceAccessRules.</param>
        /// <param name="fromtime">FromTime.</param>
        /// <param name="from_ResourceAccessRuleEligibleTimeSlot_fromtime">From ResourceAccessRuleEligibleTimeSlot_FromTime.</param>
        /// <param name="to_ResourceAccessRuleEligibleTimeSlot_fromtime">To ResourceAccessRuleEligibleTimeSlot_FromTime.</param>
        /// <param name="totime">ToTime.</param>
        /// <param name="from_ResourceAccessRuleEligibleTimeSlot_totime">From ResourceAccessRuleEligibleTimeSlot_ToTime.</param>
        /// <param name="to_ResourceAccessRuleEligibleTimeSlot_totime">To ResourceAccessRuleEligibleTimeSlot_ToTime.</param>
        /// <param name="dayofweek">DayOfWeek.</param>
        /// <param name="from_ResourceAccessRuleEligibleTimeSlot_CreatedOn">From ResourceAccessRuleEligibleTimeSlot_CreatedOn.</param>
        /// <param name="from_ResourceAccessRuleEligibleTimeSlot_UpdatedOn">From ResourceAccessRuleEligibleTimeSlot_UpdatedOn.</param>
        /// <param name="to_ResourceAccessRuleEligibleTimeSlot_CreatedOn">To ResourceAccessRuleEligibleTimeSlot_CreatedOn.</param>
        /// <param name="to_ResourceAccessRuleEligibleTimeSlot_UpdatedOn">To ResourceAccessRuleEligibleTimeSlot_UpdatedOn.</param>
        /// <returns>a filter string for the query</returns>
        private static string AddFilters(
            int? resourceaccessrule = null,
            DateTime? fromtime = null,
            DateTime? from_ResourceAccessRuleEligibleTimeSlot_fromtime = null,
            DateTime? to_ResourceAccessRuleEligibleTimeSlot_fromtime = null,
            DateTime? totime = null,
            DateTime? from_ResourceAccessRuleEligibleTimeSlot_totime = null,
            DateTime? to_ResourceAccessRuleEligibleTimeSlot_totime = null,
            string dayofweek = null,
            DateTime? from_ResourceAccessRuleEligibleTimeSlot_CreatedOn = null,
            DateTime? from_ResourceAccessRuleEligibleTimeSlot_UpdatedOn = null,
            DateTime? to_ResourceAccessRuleEligibleTimeSlot_CreatedOn = null,
            DateTime? to_ResourceAccessRuleEligibleTimeSlot_UpdatedOn = null)
        {
            // Starts empty; with every filter null the method returns "" and List sends only
            // paging and sorting.
            StringBuilder sb = new StringBuilder("");

            // For Nullable<T>, "!= null" is the same test as HasValue. The guard keeps a null from
            // being concatenated as "", which would send an empty pair.
            if (resourceaccessrule != null)
            {
                sb.Append("ResourceAccessRuleEligibleTimeSlot_resourceaccessrule=" + resourceaccessrule + "&");
            }
            if (fromtime != null)
            {
                // Minute precision with InvariantCulture: 08:30:45 goes out as 08:30, and the date
                // part is sent too.
                sb.Append("ResourceAccessRuleEligibleTimeSlot_fromtime=" + fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The query follows the order of these blocks, not the parameter list: totime is
            // written before the from and to bounds on fromtime.
            if (totime != null)
            {
                sb.Append("ResourceAccessRuleEligibleTimeSlot_totime=" + totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Each bound is sent on its own, so giving only the from value makes an open-ended
            // range.
            if (from_ResourceAccessRuleEligibleTimeSlot_fromtime != null)
            {
                sb.Append("from_ResourceAccessRuleEligibleTimeSlot_fromtime=" + from_ResourceAccessRuleEligibleTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceAccessRuleEligibleTimeSlot_fromtime != null)
            {
                sb.Append("to_ResourceAccessRuleEligibleTimeSlot_fromtime=" + to_ResourceAccessRuleEligibleTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResourceAccessRuleEligibleTimeSlot_totime != null)
            {
                sb.Append("from_ResourceAccessRuleEligibleTimeSlot_totime=" + from_ResourceAccessRuleEligibleTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceAccessRuleEligibleTimeSlot_totime != null)
            {
                sb.Append("to_ResourceAccessRuleEligibleTimeSlot_totime=" + to_ResourceAccessRuleEligibleTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (dayofweek != null)
            {
                // dayofweek is appended as given, with no formatting or check on its value.
                sb.Append("ResourceAccessRuleEligibleTimeSlot_dayofweek=" + dayofweek + "&");
            }
            if (from_ResourceAccessRuleEligibleTimeSlot_CreatedOn != null)
            {
                // Audit bounds keep seconds ("yyyy-MM-ddTHH:mm:ss"), finer than the minute
                // precision of the slot times above.
                sb.Append("from_ResourceAccessRuleEligibleTimeSlot_CreatedOn=" + from_ResourceAccessRuleEligibleTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceAccessRuleEligibleTimeSlot_CreatedOn != null)
            {
                sb.Append("to_ResourceAccessRuleEligibleTimeSlot_CreatedOn=" + to_ResourceAccessRuleEligibleTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResourceAccessRuleEligibleTimeSlot_UpdatedOn != null)
            {
                sb.Append("from_ResourceAccessRuleEligibleTimeSlot_UpdatedOn=" + from_ResourceAccessRuleEligibleTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceAccessRuleEligibleTimeSlot_UpdatedOn != null)
            {
                sb.Append("to_ResourceAccessRuleEligibleTimeSlot_UpdatedOn=" + to_ResourceAccessRuleEligibleTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Every pair ends with "&", so the result is empty or ends in "&", and the "&" left
            // after orderBy in List means no separator is ever missing.
            return sb.ToString();
        }
    }
}
