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
    /// A BusinessRedirection. 
    /// This is the API class for Telmera.Coworking.API.Connector.Model.Sys.BusinessRedirection
    /// For information how to authenticate see <code>Authenticator.cs</code>
    /// </summary>
    public class BusinessRedirections
    {
        /// <summary>
        /// Creates a new BusinessRedirection 
        /// </summary>
        /// <returns>ActionConfirmation containing the new BusinessRedirection</returns>
        public static ActionConfirmation<BusinessRedirection> Create(BusinessRedirection newApiRecord)
        {
            string url = string.Format("/Sys/BusinessRedirections");
            string jsonToSend = Serializer<BusinessRedirection>.Serialize(newApiRecord);

            // There is no try/catch here, so any failure in RequestHelper or the deserializer
            // propagates to the caller unchanged.
            return Deserializer<ActionConfirmation<BusinessRedirection>>.Deserialize(RequestHelper.Post(url, jsonToSend));
        }

        /// <summary>
        /// Updates an existing BusinessRedirection 
        /// </summary>
        /// <returns>ActionConfirmation containing the updated BusinessRedirection</returns>
        public static ActionConfirmation<BusinessRedirection> Update(BusinessRedirection existingRecord)
        {
            // The path carries no id, so the server can identify the record to update only from
            // the serialized body.
            string url = string.Format("/Sys/BusinessRedirections/");
            string jsonToSend = Serializer<BusinessRedirection>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<BusinessRedirection>>.Deserialize(RequestHelper.Put(url, jsonToSend));
        }

        /// <summary>
        /// Gets all or a filtered list of BusinessRedirections
        /// </summary>
        /// <param name="pageNumber">page number, defaults to 1</param>
        /// <param name="pageSize">page size, defaults to 25</param>
        /// <param name="sortField">sort field name, defaults to Id</param>
        /// <param name="sortDirection">sort direction, defaults to Ascending</param>
        /// <param name="business">filter API by this business</param>
        /// <param name="sourceurl">filter API by sourceurl</param>
        /// <param name="destinationurl">filter API by destinationurl</param>
        /// <param name="active">filter API by active</param>
        /// <param name="activefrom">filter API by activefrom</param>
        /// <param name="from_BusinessRedirection_activefrom">filter API by from_BusinessRedirection_activefrom</param>
        /// <param name="to_BusinessRedirection_activefrom">filter API by to_BusinessRedirection_activefrom</param>
        /// <param name="activeto">filter API by activeto</param>
        /// <param name="from_BusinessRedirection_activeto">filter API by from_BusinessRedirection_activeto</param>
        /// <param name="to_BusinessRedirection_activeto">filter API by to_BusinessRedirection_activeto</param>
        /// <param name="from_BusinessRedirection_CreatedOn">filter API by from_BusinessRedirection_CreatedOn</param>
        /// <param name="from_BusinessRedirection_UpdatedOn">filter API by from_BusinessRedirection_UpdatedOn</param>
        /// <param name="to_BusinessRedirection_CreatedOn">filter API by to_BusinessRedirection_CreatedOn</param>
        /// <param name="to_BusinessRedirection_UpdatedOn">filter API by to_BusinessRedirection_UpdatedOn</param>
        public static BaseList<BusinessRedirection> List(int pageNumber = 1, int pageSize = 25, string sortField = "Id", eSortDirection sortDirection = eSortDirection.Ascending, int? business = null, string sourceurl = null, string destinationurl = null, bool? active = null, DateTime? activefrom = null, DateTime? from_BusinessRedirection_activefrom = null, DateTime? to_BusinessRedirection_activefrom = null, DateTime? activeto = null, DateTime? from_BusinessRedirection_activeto = null, DateTime? to_BusinessRedirection_activeto = null, DateTime? from_BusinessRedirection_CreatedOn = null, DateTime? from_BusinessRedirection_UpdatedOn = null, DateTime? to_BusinessRedirection_CreatedOn = null, DateTime? to_BusinessRedirection_UpdatedOn = null)
        {
            // The prefix always ends in '&', and each filter adds its own trailing '&', so the
            // finished URL ends in '&' even with no filters. sortDirection is written by its enum
            // name, e.g. dir=Ascending. sortField is inserted without encoding, and page and size
            // are not range-checked.
            string apiRequestFormatString = string.Format("/Sys/BusinessRedirections?page={0}&size={1}&dir={2}&orderBy={3}&", pageNumber, pageSize, sortDirection, sortField);
            // Arguments are passed by position, and most are DateTime?. Reordering this call or
            // either signature would swap filters silently instead of failing to compile.
            apiRequestFormatString += AddFilters(business, sourceurl, destinationurl, active, activefrom, from_BusinessRedirection_activefrom, to_BusinessRedirection_activefrom, activeto, from_BusinessRedirection_activeto, to_BusinessRedirection_activeto, from_BusinessRedirection_CreatedOn, from_BusinessRedirection_UpdatedOn, to_BusinessRedirection_CreatedOn, to_BusinessRedirection_UpdatedOn);

            return Deserializer<BaseList<BusinessRedirection>>.Deserialize(RequestHelper.Get(apiRequestFormatString));
        }

        /// <summary>
        /// Gets one existing BusinessRedirection by Id
        /// </summary>
        /// <param name="id">The businessredirection Id</param>
        public static BusinessRedirection Get(int id)
        {
            // The id goes into the path as is; nothing checks that it is positive.
            return Deserializer<BusinessRedirection>.Deserialize(RequestHelper.Get(string.Format("/Sys/BusinessRedirections/{0}", id)));
        }

        /// <summary>
        /// Deletes an BusinessRedirection
        /// </summary>
        /// <param name="record">The existing record</param>
        public static ActionConfirmation<BusinessRedirection> Delete(BusinessRedirection record)
        {
            // A null record throws NullReferenceException here, before any request is sent.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes an BusinessRedirection given an existing id
        /// </summary>
        /// <param name="id">The businessredirection Id</param>
        /// <returns>An ActionConfirmation object</returns>
        public static ActionConfirmation<BusinessRedirection> Delete(int id)
        {
            return Deserializer<ActionConfirmation<BusinessRedirection>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/BusinessRedirections/{0}", id)));
        }

        /// <summary>
        /// Executes an action using a string key. 
        /// </summary>
        /// <param name="commandKey">The command key</param>
        /// <param name="ints">A list of integer-based Ids to execute the passed action on, if applicable</param>
        /// <returns>An ActionConfirmation object</returns>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = string.Format("/Sys/BusinessRedirections/runcommand");
            // Anonymous type members take the variable names, so the posted object has members
            // named ints and commandKey.
            var jsonToSend = Serializer<dynamic>.Serialize(new { ints, commandKey });

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, jsonToSend));
        }

        /// <summary>
        /// Returns name=value pairs, each ending in '&amp;', or an empty string when every argument
        /// is null. An empty string argument is not null, so it still produces a filter with an
        /// empty value.
        /// </summary>
        private static string AddFilters(int? business = null, string sourceurl = null, string destinationurl = null, bool? active = null, DateTime? activefrom = null, DateTime? from_BusinessRedirection_activefrom = null, DateTime? to_BusinessRedirection_activefrom = null, DateTime? activeto = null, DateTime? from_BusinessRedirection_activeto = null, DateTime? to_BusinessRedirection_activeto = null, DateTime? from_BusinessRedirection_CreatedOn = null, DateTime? from_BusinessRedirection_UpdatedOn = null, DateTime? to_BusinessRedirection_CreatedOn = null, DateTime? to_BusinessRedirection_UpdatedOn = null)
        {
            StringBuilder filters = new StringBuilder("");

            if (business != null)
            {
                filters.Append("BusinessRedirection_business=" + business + "&");
            }
            if (sourceurl != null)
            {
                // URLs contain '/', '?', '&' and '=', so both URL filters are encoded to keep them
                // inside a single query value.
                filters.Append("BusinessRedirection_sourceurl=" + UrlUtils.UrlEncode(sourceurl) + "&");
            }
            if (destinationurl != null)
            {
                filters.Append("BusinessRedirection_destinationurl=" + UrlUtils.UrlEncode(destinationurl) + "&");
            }
            if (active != null)
            {
                // A bool concatenates as True or False, e.g. BusinessRedirection_active=True&.
                filters.Append("BusinessRedirection_active=" + active + "&");
            }
            if (activefrom != null)
            {
                // Active-period dates use minute precision in the invariant culture, so 14:05:59
                // is sent as 14:05. No offset is written, and the DateTime's Kind is ignored.
                filters.Append("BusinessRedirection_activefrom=" + activefrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_BusinessRedirection_activefrom != null)
            {
                filters.Append("from_BusinessRedirection_activefrom=" + from_BusinessRedirection_activefrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_BusinessRedirection_activefrom != null)
            {
                filters.Append("to_BusinessRedirection_activefrom=" + to_BusinessRedirection_activefrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
             
            if (activeto != null)
            {
                filters.Append("BusinessRedirection_activeto=" + activeto.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_BusinessRedirection_activeto != null)
            {
                filters.Append("from_BusinessRedirection_activeto=" + from_BusinessRedirection_activeto.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_BusinessRedirection_activeto != null)
            {
                filters.Append("to_BusinessRedirection_activeto=" + to_BusinessRedirection_activeto.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
         
            if (from_BusinessRedirection_CreatedOn != null)
            {
                // Created and updated bounds keep seconds, unlike the active-period filters above.
                filters.Append("from_BusinessRedirection_CreatedOn=" + from_BusinessRedirection_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }         
            if (to_BusinessRedirection_CreatedOn != null)
            {
                filters.Append("to_BusinessRedirection_CreatedOn=" + to_BusinessRedirection_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_BusinessRedirection_UpdatedOn != null)
            {
                filters.Append("from_BusinessRedirection_UpdatedOn=" + from_BusinessRedirection_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }            
            if (to_BusinessRedirection_UpdatedOn != null)
            {
                filters.Append("to_BusinessRedirection_UpdatedOn=" + to_BusinessRedirection_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return filters.ToString();
        }
    }
}
