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
    /// A BusinessTimeSlot. 
    /// This is the API class for Telmera.Coworking.API.Connector.Model.Sys.BusinessTimeSlot
    /// For information how to authenticate see <code>Authenticator.cs</code>
    /// </summary>
    public class BusinessTimeSlots
    {
        /// <summary>
        /// Creates a new BusinessTimeSlot 
        /// </summary>
        /// <returns>ActionConfirmation containing the new BusinessTimeSlot</returns>
        public static ActionConfirmation<BusinessTimeSlot> Create(BusinessTimeSlot newApiRecord)
        {
            string url = string.Format("/Sys/BusinessTimeSlots");
            string jsonToSend = Serializer<BusinessTimeSlot>.Serialize(newApiRecord);

            // There is no try/catch here, so failures from RequestHelper or the deserializer reach
            // the caller.
            return Deserializer<ActionConfirmation<BusinessTimeSlot>>.Deserialize(RequestHelper.Post(url, jsonToSend));
        }

        /// <summary>
        /// Updates an existing BusinessTimeSlot 
        /// </summary>
        /// <returns>ActionConfirmation containing the updated BusinessTimeSlot</returns>
        public static ActionConfirmation<BusinessTimeSlot> Update(BusinessTimeSlot existingRecord)
        {
            // The path holds no id, so the record to update can be identified only from the
            // serialized body.
            string url = string.Format("/Sys/BusinessTimeSlots/");
            string jsonToSend = Serializer<BusinessTimeSlot>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<BusinessTimeSlot>>.Deserialize(RequestHelper.Put(url, jsonToSend));
        }

        /// <summary>
        /// Gets all or a filtered list of BusinessTimeSlots
        /// </summary>
        /// <param name="pageNumber">page number, defaults to 1</param>
        /// <param name="pageSize">page size, defaults to 25</param>
        /// <param name="sortField">sort field name, defaults to Id</param>
        /// <param name="sortDirection">sort direction, defaults to Ascending</param>
        /// <param name="business">filter API by this business</param>
        /// <param name="fromtime">filter API by fromtime</param>
        /// <param name="from_BusinessTimeSlot_fromtime">filter API by from_BusinessTimeSlot_fromtime</param>
        /// <param name="to_BusinessTimeSlot_fromtime">filter API by to_BusinessTimeSlot_fromtime</param>
        /// <param name="totime">filter API by totime</param>
        /// <param name="from_BusinessTimeSlot_totime">filter API by from_BusinessTimeSlot_totime</param>
        /// <param name="to_BusinessTimeSlot_totime">filter API by to_BusinessTimeSlot_totime</param>
        /// <param name="dayofweek">filter API by dayofweek</param>
        /// <param name="from_BusinessTimeSlot_CreatedOn">filter API by from_BusinessTimeSlot_CreatedOn</param>
        /// <param name="from_BusinessTimeSlot_UpdatedOn">filter API by from_BusinessTimeSlot_UpdatedOn</param>
        /// <param name="to_BusinessTimeSlot_CreatedOn">filter API by to_BusinessTimeSlot_CreatedOn</param>
        /// <param name="to_BusinessTimeSlot_UpdatedOn">filter API by to_BusinessTimeSlot_UpdatedOn</param>
        public static BaseList<BusinessTimeSlot> List(int pageNumber = 1, int pageSize = 25, string sortField = "Id", eSortDirection sortDirection = eSortDirection.Ascending, int? business = null, DateTime? fromtime = null, DateTime? from_BusinessTimeSlot_fromtime = null, DateTime? to_BusinessTimeSlot_fromtime = null, DateTime? totime = null, DateTime? from_BusinessTimeSlot_totime = null, DateTime? to_BusinessTimeSlot_totime = null, string dayofweek = null, DateTime? from_BusinessTimeSlot_CreatedOn = null, DateTime? from_BusinessTimeSlot_UpdatedOn = null, DateTime? to_BusinessTimeSlot_CreatedOn = null, DateTime? to_BusinessTimeSlot_UpdatedOn = null)
        {
            // The prefix ends in '&' and each filter appends its own '&', so the URL always ends
            // in '&'. sortDirection is written by its enum name, e.g. dir=Ascending. sortField is
            // not encoded, and page and size are not range-checked.
            string apiRequestFormatString = string.Format("/Sys/BusinessTimeSlots?page={0}&size={1}&dir={2}&orderBy={3}&", pageNumber, pageSize, sortDirection, sortField);
            // Filters are matched by position, and ten of them are DateTime?. Reordering this call
            // or either signature would send values under the wrong names without a compile error.
            apiRequestFormatString += AddFilters(business, fromtime, from_BusinessTimeSlot_fromtime, to_BusinessTimeSlot_fromtime, totime, from_BusinessTimeSlot_totime, to_BusinessTimeSlot_totime, dayofweek, from_BusinessTimeSlot_CreatedOn, from_BusinessTimeSlot_UpdatedOn, to_BusinessTimeSlot_CreatedOn, to_BusinessTimeSlot_UpdatedOn);

            return Deserializer<BaseList<BusinessTimeSlot>>.Deserialize(RequestHelper.Get(apiRequestFormatString));
        }

        /// <summary>
        /// Gets one existing BusinessTimeSlot by Id
        /// </summary>
        /// <param name="id">The businesstimeslot Id</param>
        public static BusinessTimeSlot Get(int id)
        {
            // The id is formatted into the path unchanged; zero or negative ids are not rejected
            // here.
            return Deserializer<BusinessTimeSlot>.Deserialize(RequestHelper.Get(string.Format("/Sys/BusinessTimeSlots/{0}", id)));
        }

        /// <summary>
        /// Deletes an BusinessTimeSlot
        /// </summary>
        /// <param name="record">The existing record</param>
        public static ActionConfirmation<BusinessTimeSlot> Delete(BusinessTimeSlot record)
        {
            // A null record throws NullReferenceException before the request is sent.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes an BusinessTimeSlot given an existing id
        /// </summary>
        /// <param name="id">The businesstimeslot Id</param>
        /// <returns>An ActionConfirmation object</returns>
        public static ActionConfirmation<BusinessTimeSlot> Delete(int id)
        {
            return Deserializer<ActionConfirmation<BusinessTimeSlot>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/BusinessTimeSlots/{0}", id)));
        }

        /// <summary>
        /// Executes an action using a string key. 
        /// </summary>
        /// <param name="commandKey">The command key</param>
        /// <param name="ints">A list of integer-based Ids to execute the passed action on, if applicable</param>
        /// <returns>An ActionConfirmation object</returns>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = string.Format("/Sys/BusinessTimeSlots/runcommand");
            // Anonymous type members take the variable names, so the posted object has members
            // named ints and commandKey.
            var jsonToSend = Serializer<dynamic>.Serialize(new { ints, commandKey });

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, jsonToSend));
        }

        /// <summary>
        /// Returns name=value pairs, each ending in '&amp;', or an empty string when every argument
        /// is null. A non-null empty dayofweek still sends BusinessTimeSlot_dayofweek=&amp;.
        /// </summary>
        private static string AddFilters(int? business = null, DateTime? fromtime = null, DateTime? from_BusinessTimeSlot_fromtime = null, DateTime? to_BusinessTimeSlot_fromtime = null, DateTime? totime = null, DateTime? from_BusinessTimeSlot_totime = null, DateTime? to_BusinessTimeSlot_totime = null, string dayofweek = null, DateTime? from_BusinessTimeSlot_CreatedOn = null, DateTime? from_BusinessTimeSlot_UpdatedOn = null, DateTime? to_BusinessTimeSlot_CreatedOn = null, DateTime? to_BusinessTimeSlot_UpdatedOn = null)
        {
            StringBuilder filters = new StringBuilder("");

            if (business != null)
            {
                filters.Append("BusinessTimeSlot_business=" + business + "&");
            }
            if (fromtime != null)
            {
                // fromtime and totime are DateTime values, so their date part is sent along with
                // the time. They use minute precision in the invariant culture with no offset, so
                // 09:30:45 is sent as 09:30.
                filters.Append("BusinessTimeSlot_fromtime=" + fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_BusinessTimeSlot_fromtime != null)
            {
                filters.Append("from_BusinessTimeSlot_fromtime=" + from_BusinessTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_BusinessTimeSlot_fromtime != null)
            {
                filters.Append("to_BusinessTimeSlot_fromtime=" + to_BusinessTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (totime != null)
            {
                filters.Append("BusinessTimeSlot_totime=" + totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_BusinessTimeSlot_totime != null)
            {
                filters.Append("from_BusinessTimeSlot_totime=" + from_BusinessTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_BusinessTimeSlot_totime != null)
            {
                filters.Append("to_BusinessTimeSlot_totime=" + to_BusinessTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (dayofweek != null)
            {
                // dayofweek is appended as given, without URL encoding, so it must not contain
                // '&', '=' or spaces.
                filters.Append("BusinessTimeSlot_dayofweek=" + dayofweek + "&");
            }
            if (from_BusinessTimeSlot_CreatedOn != null)
            {
                // Created and updated bounds keep seconds, unlike the slot time filters above, and
                // use the same invariant, offset-free format.
                filters.Append("from_BusinessTimeSlot_CreatedOn=" + from_BusinessTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }            
            if (to_BusinessTimeSlot_CreatedOn != null)
            {
                filters.Append("to_BusinessTimeSlot_CreatedOn=" + to_BusinessTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_BusinessTimeSlot_UpdatedOn != null)
            {
                filters.Append("from_BusinessTimeSlot_UpdatedOn=" + from_BusinessTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }            
            if (to_BusinessTimeSlot_UpdatedOn != null)
            {
                filters.Append("to_BusinessTimeSlot_UpdatedOn=" + to_BusinessTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return filters.ToString();
        }
    }
}
