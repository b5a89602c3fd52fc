using System;
using System.Web;
using System.Text;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Data.Spaces {

    /// <summary>
    /// Creates, returns, updates and deletes space resources rules. <para />
    /// </summary>
    public class ResourceAccessRules
    {
        //************************** NEW *********************************                

        /// <summary>
        /// Creates the specified space resources rule New API record.
        /// </summary>
        /// <param name="newApiRecord">The space resources rule New API record.</param>
        /// <returns></returns>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRule> Create(ResourceAccessRule newApiRecord)
        {
            // The URL never carries an id, because a new record has none yet. String.Format with
            // no arguments returns the path unchanged.
            string operation = String.Format("/Spaces/ResourceAccessRules");
            string jsonObject = Json.Serializer<ResourceAccessRule>.Serialize(newApiRecord);
            string jsonResponse = Http.RequestHelper.Post(operation, jsonObject);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRule>>.Deserialize(jsonResponse);
        }

        // ************************* UPDATE *************************
        /// <summary>
        /// Updates the specified space resources rule existing record. It has his own Id.
        /// </summary>
        /// <param name="existingRecord">The space resources rule existing record.</param>
        /// <returns></returns>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRule> Update(ResourceAccessRule existingRecord)
        {
            // The URL has no id segment, so the record's own Id reaches the API only through the
            // serialized body. A record whose Id is not set therefore names no existing rule.
            string operation = String.Format("/Spaces/ResourceAccessRules/");
            string jsonObject = Json.Serializer<ResourceAccessRule>.Serialize(existingRecord);
            string jsonResponse = Http.RequestHelper.Put(operation, jsonObject);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRule>>.Deserialize(jsonResponse);
        }

        // ************************* LIST *************************
        /// <summary>
        /// Returns a list of space resources rules.
        /// </summary>
        /// <param name="p">The page number of the list, pages starts from 1.</param>
        /// <param name="s">The size of the page (number of records per page), default is 25 records per page.</param>
        /// <param name="sortField">The name of the field used for sorting.</param>
        /// <param name="dir">The sort direction, [ascending, descending].</param>
        /// <param name="resource">Resource.</param>
        /// <param name="name">Name.</param>
        /// <param name="active">Active.</param>
        /// <param name="onlyforcontacts">OnlyForContacts.</param>
        /// <param name="bookinadvancelimit">BookInAdvanceLimit.</param>
        /// <param name="latebookinglimit">LateBookingLimit.</param>
        /// <param name="latecancellationlimit">LateCancellationLimit.</param>
        /// <param name="intervallimit">IntervalLimit.</param>
        /// <param name="maxbookinglength">MaxBookingLength.</param>
        /// <param name="minbookinglength">MinBookingLength.</param>
        /// <param name="noreturnpolicy">NoReturnPolicy.</param>
        /// <param name="noreturnpolicyallresources">NoReturnPolicyAllResources.</param>
        /// <param name="noreturnpolicyallusers">NoReturnPolicyAllUsers.</param>
        /// <param name="rejectwithmessage">RejectWithMessage.</param>
        /// <param name="onlyformembers">OnlyForMembers.</param>
        /// <param name="tariffs">Tariff.</param>
        /// <param name="members">Member.</param>
        /// <param name="from_ResourceAccessRule_CreatedOn">From ResourceAccessRule_CreatedOn.</param>
        /// <param name="from_ResourceAccessRule_UpdatedOn">From ResourceAccessRule_UpdatedOn.</param>
        /// <param name="to_ResourceAccessRule_CreatedOn">To ResourceAccessRule_CreatedOn.</param>
        /// <param name="to_ResourceAccessRule_UpdatedOn">To ResourceAccessRule_UpdatedOn.</param>
        /// <returns></returns>
        public static Telmera.Coworking.API.Connector.Model.BaseList<ResourceAccessRule> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            Telmera.Coworking.API.Connector.Enums.eSortDirection dir = Telmera.Coworking.API.Connector.Enums.eSortDirection.Ascending,
            int? resource = null,
            string name = null,
            bool? active = null,
            bool? onlyforcontacts = null,
            int? bookinadvancelimit = null,
            int? latebookinglimit = null,
            int? latecancellationlimit = null,
            int? intervallimit = null,
            int? maxbookinglength = null,
            int? minbookinglength = null,
            int? noreturnpolicy = null,
            int? noreturnpolicyallresources = null,
            int? noreturnpolicyallusers = null,
            string rejectwithmessage = null,
            bool? onlyformembers = null,
            int? tariffs = null,
            int? members = null,
            DateTime? from_ResourceAccessRule_CreatedOn = null,
            DateTime? from_ResourceAccessRule_UpdatedOn = null,
            DateTime? to_ResourceAccessRule_CreatedOn = null,
            DateTime? to_ResourceAccessRule_UpdatedOn = null)
        {
            // The base query ends with "&" because every pair from AddFilters is appended straight
            // after it. For example, List(2, 10, active: true) builds
            // "/Spaces/ResourceAccessRules?page=2&size=10&dir=Ascending&orderBy=Id&ResourceAccessRule_active=True&".
            // With no filters the URL still ends in "&". The enum value is sent by name, not by
            // number. p, s and sortField are inserted as given, without range checks or URL
            // encoding.
            string apiOperation = String.Format("/Spaces/ResourceAccessRules?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(resource, name, active, onlyforcontacts, bookinadvancelimit, latebookinglimit, latecancellationlimit, intervallimit, maxbookinglength, minbookinglength, noreturnpolicy, noreturnpolicyallresources, noreturnpolicyallusers, rejectwithmessage, onlyformembers, tariffs, members, from_ResourceAccessRule_CreatedOn, from_ResourceAccessRule_UpdatedOn, to_ResourceAccessRule_CreatedOn, to_ResourceAccessRule_UpdatedOn);
            string jsonResponse = Http.RequestHelper.Get(apiOperation);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.BaseList<ResourceAccessRule>>.Deserialize(jsonResponse);
        }

        // ************************* FIND BY ID *************************
        /// <summary>
        /// Returns an space resources rule given his Id.
        /// </summary>
        /// <param name="id">The id of the space resources rule.</param>
        /// <returns></returns>
        public static Telmera.Coworking.API.Connector.Model.Spaces.ResourceAccessRule Get(int id)
        {
            string apiOperation = String.Format("/Spaces/ResourceAccessRules/{0}", id);
            string jsonResponse = Http.RequestHelper.Get(apiOperation);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.Spaces.ResourceAccessRule>.Deserialize(jsonResponse);
        }

        // ************************* DELETE *************************
        /// <summary>
        /// Deletes the specified space resources rule record.
        /// </summary>
        /// <param name="record">The space resources rule existing record.</param>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRule> Delete(Telmera.Coworking.API.Connector.Model.Spaces.ResourceAccessRule record)
        {
            // Only the Id of the record is used. A null record throws here, before any request is
            // sent.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes the specified space resources rule given his Id.
        /// </summary>
        /// <param name="id">The id.</param>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRule> Delete(int id)
        {
            string apiOperation = String.Format("/Spaces/ResourceAccessRules/{0}", id);
            string jsonResponse = Http.RequestHelper.Delete(apiOperation);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<ResourceAccessRule>>.Deserialize(jsonResponse);
        }

        /// <summary>
        /// Executes the specified action (such as activate or deactivate) against the list of records that has Ids.
        /// </summary>
        /// <param name="commandKey">The command key, for example: <code>activate</code>.</param>
        /// <param name="ints">The array of integers.</param>
        /// <returns></returns>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string operation = String.Format("/Spaces/ResourceAccessRules/runcommand");
            // The names of this anonymous object's members are what the serializer sees, so
            // renaming them changes the request body. Here they are lowercase, "ints" and
            // "commandKey", while ResourceTimeSlots.RunAction uses "Ints" and "CommandKey".
            var data = new { ints, commandKey };
            // Serializer<object> is used because an anonymous type cannot be named as a type
            // argument.
            string jsonObject = Json.Serializer<object>.Serialize(data);
            string jsonResponse = Http.RequestHelper.Post(operation, jsonObject);
            return Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation>.Deserialize(jsonResponse);
        }

        // ***** FILTERS  ******
        /// <summary>
        /// Adds the filters to the OdataQuery.
        /// </summary>
        /// <param name="resource">Resource.</param>
        /// <param name="name">Name.</param>
        /// <param name="active">Active.</param>
        /// <param name="onlyforcontacts">OnlyForContacts.</param>
        /// <param name="bookinadvancelimit">BookInAdvanceLimit.</param>
        /// <param name="latebookinglimit">LateBookingLimit.</param>
        /// <param name="latecancellationlimit">LateCancellationLimit.</param>
        /// <param name="intervallimit">IntervalLimit.</param>
        /// <param name="maxbookinglength">MaxBookingLength.</param>
        /// <param name="minbookinglength">MinBookingLength.</param>
        /// <param name="noreturnpolicy">NoReturnPolicy.</param>
        /// <param name="noreturnpolicyallresources">NoReturnPolicyAllResources.</param>
        /// <param name="noreturnpolicyallusers">NoReturnPolicyAllUsers.</param>
        /// <param name="rejectwithmessage">RejectWithMessage.</param>
        /// <param name="onlyformembers">OnlyForMembers.</param>
        /// <param name="tariffs">Tariff.</param>
        /// <param name="members">Member.</param>
        /// <param name="from_ResourceAccessRule_CreatedOn">From ResourceAccessRule_CreatedOn.</param>
        /// <param name="from_ResourceAccessRule_UpdatedOn">From ResourceAccessRule_UpdatedOn.</param>
        /// <param name="to_ResourceAccessRule_CreatedOn">To ResourceAccessRule_CreatedOn.</param>
        /// <param name="to_ResourceAccessRule_UpdatedOn">To ResourceAccessRule_UpdatedOn.</param>
        /// <returns>a filter string for the query</returns>
        private static string AddFilters(
            int? resource = null,
            string name = null,
            bool? active = null,
            bool? onlyforcontacts = null,
            int? bookinadvancelimit = null,
            int? latebookinglimit = null,
            int? latecancellationlimit = null,
            int? intervallimit = null,
            int? maxbookinglength = null,
            int? minbookinglength = null,
            int? noreturnpolicy = null,
            int? noreturnpolicyallresources = null,
            int? noreturnpolicyallusers = null,
            string rejectwithmessage = null,
            bool? onlyformembers = null,
            int? tariffs = null,
            int? members = null,
            DateTime? from_ResourceAccessRule_CreatedOn = null,
            DateTime? from_ResourceAccessRule_UpdatedOn = null,
            DateTime? to_ResourceAccessRule_CreatedOn = null,
            DateTime? to_ResourceAccessRule_UpdatedOn = null)
        {
            // Each filter that is set adds one "key=value&" pair. When every argument is null the
            // result is an empty string, and List's query then ends at "orderBy=...&". The pairs
            // come out in the order of the if blocks below, not in parameter order.
            StringBuilder sb = new StringBuilder("");

            if (resource != null)
            {
                // Concatenating an int? writes only the number, for example
                // "ResourceAccessRule_resource=12&". A null value never reaches this line.
                sb.Append("ResourceAccessRule_resource=" + resource + "&");
            }
            if (name != null)
            {
                // Only name and rejectwithmessage are URL-encoded, because they are free text that
                // may contain "&", "=" or spaces that would otherwise split the query. An empty,
                // non-null string is still sent, as "ResourceAccessRule_name=&".
                sb.Append("ResourceAccessRule_name=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(name) + "&");
            }
            if (active != null)
            {
                // A bool? concatenates as "True" or "False", capitalised, not as "true" or
                // "false".
                sb.Append("ResourceAccessRule_active=" + active + "&");
            }
            if (onlyforcontacts != null)
            {
                sb.Append("ResourceAccessRule_onlyforcontacts=" + onlyforcontacts + "&");
            }
            if (bookinadvancelimit != null)
            {
                sb.Append("ResourceAccessRule_bookinadvancelimit=" + bookinadvancelimit + "&");
            }
            if (latebookinglimit != null)
            {
                sb.Append("ResourceAccessRule_latebookinglimit=" + latebookinglimit + "&");
            }
            if (latecancellationlimit != null)
            {
                sb.Append("ResourceAccessRule_latecancellationlimit=" + latecancellationlimit + "&");
            }
            if (intervallimit != null)
            {
                sb.Append("ResourceAccessRule_intervallimit=" + intervallimit + "&");
            }
            if (maxbookinglength != null)
            {
                sb.Append("ResourceAccessRule_maxbookinglength=" + maxbookinglength + "&");
            }
            if (minbookinglength != null)
            {
                sb.Append("ResourceAccessRule_minbookinglength=" + minbookinglength + "&");
            }
            if (noreturnpolicy != null)
            {
                sb.Append("ResourceAccessRule_noreturnpolicy=" + noreturnpolicy + "&");
            }
            if (noreturnpolicyallresources != null)
            {
                sb.Append("ResourceAccessRule_noreturnpolicyallresources=" + noreturnpolicyallresources + "&");
            }
            if (noreturnpolicyallusers != null)
            {
                sb.Append("ResourceAccessRule_noreturnpolicyallusers=" + noreturnpolicyallusers + "&");
            }
            if (rejectwithmessage != null)
            {
                sb.Append("ResourceAccessRule_rejectwithmessage=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(rejectwithmessage) + "&");
            }
            if (onlyformembers != null)
            {
                sb.Append("ResourceAccessRule_onlyformembers=" + onlyformembers + "&");
            }
            if (tariffs != null)
            {
                sb.Append("ResourceAccessRule_tariffs=" + tariffs + "&");
            }
            if (members != null)
            {
                sb.Append("ResourceAccessRule_members=" + members + "&");
            }
            if (from_ResourceAccessRule_CreatedOn != null)
            {
                // InvariantCulture keeps the "-" and ":" separators and the Gregorian calendar
                // whatever the thread culture is. The value keeps whole seconds, drops fractions
                // of a second and carries no offset, so its DateTimeKind is not sent.
                sb.Append("from_ResourceAccessRule_CreatedOn=" + from_ResourceAccessRule_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceAccessRule_CreatedOn != null)
            {
                sb.Append("to_ResourceAccessRule_CreatedOn=" + to_ResourceAccessRule_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResourceAccessRule_UpdatedOn != null)
            {
                sb.Append("from_ResourceAccessRule_UpdatedOn=" + from_ResourceAccessRule_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceAccessRule_UpdatedOn != null)
            {
                sb.Append("to_ResourceAccessRule_UpdatedOn=" + to_ResourceAccessRule_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The result is either empty or ends with "&". Callers append it directly after a "&",
            // with no separator of their own.
            return sb.ToString();
        }
    }
}
