using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    /// <summary>
    /// A BusinessSetting. 
    /// This is the API class for Telmera.Coworking.API.Connector.Model.Sys.BusinessSetting
    /// For information how to authenticate see <code>Authenticator.cs</code>
    /// </summary>
    public class BusinessSettings
    {
        /// <summary>
        /// Creates a new BusinessSetting 
        /// </summary>
        /// <returns>ActionConfirmation containing the new BusinessSetting</returns>
        public static ActionConfirmation<BusinessSetting> Create(BusinessSetting newApiRecord)
        {
            string url = string.Format("/Sys/BusinessSettings");
            string jsonToSend = Serializer<BusinessSetting>.Serialize(newApiRecord);

            // There is no try/catch, so request or deserialization failures propagate to the
            // caller as thrown.
            return Deserializer<ActionConfirmation<BusinessSetting>>.Deserialize(RequestHelper.Post(url, jsonToSend));
        }

        /// <summary>
        /// Updates an existing BusinessSetting 
        /// </summary>
        /// <returns>ActionConfirmation containing the updated BusinessSetting</returns>
        public static ActionConfirmation<BusinessSetting> Update(BusinessSetting existingRecord)
        {
            // No id is added to the path; the server must find the record from the serialized
            // body.
            string url = string.Format("/Sys/BusinessSettings/");
            string jsonToSend = Serializer<BusinessSetting>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<BusinessSetting>>.Deserialize(RequestHelper.Put(url, jsonToSend));
        }

        /// <summary>
        /// Gets all or a filtered list of BusinessSettings
        /// </summary>
        /// <param name="pageNumber">page number, defaults to 1</param>
        /// <param name="pageSize">page size, defaults to 25</param>
        /// <param name="sortField">sort field name, defaults to Id</param>
        /// <param name="sortDirection">sort direction, defaults to Ascending</param>
        /// <param name="business">filter API by this business</param>
        /// <param name="name">filter API by name</param>
        /// <param name="value">filter API by value</param>
        /// <param name="from_BusinessSetting_CreatedOn">filter API by from_BusinessSetting_CreatedOn</param>
        /// <param name="from_BusinessSetting_UpdatedOn">filter API by from_BusinessSetting_UpdatedOn</param>
        /// <param name="to_BusinessSetting_CreatedOn">filter API by to_BusinessSetting_CreatedOn</param>
        /// <param name="to_BusinessSetting_UpdatedOn">filter API by to_BusinessSetting_UpdatedOn</param>
        public static BaseList<BusinessSetting> List(int pageNumber = 1, int pageSize = 25, string sortField = "Id", eSortDirection sortDirection = eSortDirection.Ascending, int? business = null, string name = null, string value = null, DateTime? from_BusinessSetting_CreatedOn = null, DateTime? from_BusinessSetting_UpdatedOn = null, DateTime? to_BusinessSetting_CreatedOn = null, DateTime? to_BusinessSetting_UpdatedOn = null)
        {
            // Every filter ends in '&', like this prefix, so the URL always ends in '&'.
            // sortDirection is written by its enum name, sortField is not encoded, and page and
            // size are passed without range checks.
            string apiRequestFormatString = string.Format("/Sys/BusinessSettings?page={0}&size={1}&dir={2}&orderBy={3}&", pageNumber, pageSize, sortDirection, sortField);
            // Arguments are positional, and the four DateTime? values share a type, so a reordered
            // signature would swap the created and updated filters without any compile error.
            apiRequestFormatString += AddFilters(business, name, value, from_BusinessSetting_CreatedOn, from_BusinessSetting_UpdatedOn, to_BusinessSetting_CreatedOn, to_BusinessSetting_UpdatedOn);

            return Deserializer<BaseList<BusinessSetting>>.Deserialize(RequestHelper.Get(apiRequestFormatString));
        }

        /// <summary>
        /// Gets one existing BusinessSetting by Id
        /// </summary>
        /// <param name="id">The businesssetting Id</param>
        public static BusinessSetting Get(int id)
        {
            return Deserializer<BusinessSetting>.Deserialize(RequestHelper.Get(string.Format("/Sys/BusinessSettings/{0}", id)));
        }

        /// <summary>
        /// Deletes an BusinessSetting
        /// </summary>
        /// <param name="record">The existing record</param>
        public static ActionConfirmation<BusinessSetting> Delete(BusinessSetting record)
        {
            // A null record throws NullReferenceException before any request is made.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes an BusinessSetting given an existing id
        /// </summary>
        /// <param name="id">The businesssetting Id</param>
        /// <returns>An ActionConfirmation object</returns>
        public static ActionConfirmation<BusinessSetting> Delete(int id)
        {
            return Deserializer<ActionConfirmation<BusinessSetting>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/BusinessSettings/{0}", id)));
        }

        /// <summary>
        /// Executes an action using a string key. 
        /// </summary>
        /// <param name="commandKey">The command key</param>
        /// <param name="ints">A list of integer-based Ids to execute the passed action on, if applicable</param>
        /// <returns>An ActionConfirmation object</returns>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = string.Format("/Sys/BusinessSettings/runcommand");
            // The anonymous type's members are named ints and commandKey, after the variables.
            var jsonToSend = Serializer<dynamic>.Serialize(new { ints, commandKey });

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, jsonToSend));
        }

        /// <summary>
        /// Builds name=value pairs, each ending in '&amp;'; it returns an empty string when all
        /// arguments are null. An empty string argument still sends an empty filter.
        /// </summary>
        private static string AddFilters(int? business = null, string name = null, string value = null, DateTime? from_BusinessSetting_CreatedOn = null, DateTime? from_BusinessSetting_UpdatedOn = null, DateTime? to_BusinessSetting_CreatedOn = null, DateTime? to_BusinessSetting_UpdatedOn = null)
        {
            StringBuilder filters = new StringBuilder("");

            if (business != null)
            {
                filters.Append("BusinessSetting_business=" + business + "&");
            }
            if (name != null)
            {
                // Name and value can hold arbitrary text, so both are URL-encoded to keep '&' or
                // '=' from breaking the query.
                filters.Append("BusinessSetting_name=" + UrlUtils.UrlEncode(name) + "&");
            }
            if (value != null)
            {
                filters.Append("BusinessSetting_value=" + UrlUtils.UrlEncode(value) + "&");
            }
            if (from_BusinessSetting_CreatedOn != null)
            {
                // Dates keep seconds and use the invariant culture with no offset, so the
                // DateTime's Kind is ignored.
                filters.Append("from_BusinessSetting_CreatedOn=" + from_BusinessSetting_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }            
            if (to_BusinessSetting_CreatedOn != null)
            {
                filters.Append("to_BusinessSetting_CreatedOn=" + to_BusinessSetting_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_BusinessSetting_UpdatedOn != null)
            {
                filters.Append("from_BusinessSetting_UpdatedOn=" + from_BusinessSetting_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }            
            if (to_BusinessSetting_UpdatedOn != null)
            {
                filters.Append("to_BusinessSetting_UpdatedOn=" + to_BusinessSetting_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return filters.ToString();
        }
    }
}
