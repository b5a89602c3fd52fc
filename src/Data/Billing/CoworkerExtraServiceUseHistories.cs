using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// Stateless wrapper over the /Billing/CoworkerExtraServiceUseHistories endpoints. Each method
    /// sends one request via RequestHelper and returns the deserialized reply.
    /// </summary>
    public class CoworkerExtraServiceUseHistories
    {
        /// <summary>
        /// Creates a new instance of the CoworkerExtraServiceUseHistory and saves it to Telmera.
        /// </summary>
        /// <param name="newApiRecord">The instance to create.</param>
        /// <returns>An action confirmation instance.</returns>
        public static ActionConfirmation<CoworkerExtraServiceUseHistory> Create(CoworkerExtraServiceUseHistory newApiRecord)
        {
            String url = String.Format("/Billing/CoworkerExtraServiceUseHistories");
            String recordJson = Serializer<CoworkerExtraServiceUseHistory>.Serialize(newApiRecord);
            String jsonResponse = RequestHelper.Post(url, recordJson);
            var deserializedResponse = Deserializer<ActionConfirmation<CoworkerExtraServiceUseHistory>>.Deserialize(jsonResponse);
            return deserializedResponse;
        }

        /// <summary>
        /// Updates an existing instance of CoworkerExtraServiceUseHistory in Telmera.
        /// </summary>
        /// <param name="existingRecord">The instance to update.</param>
        /// <returns>An action confirmation instance.</returns>
        public static ActionConfirmation<CoworkerExtraServiceUseHistory> Update(CoworkerExtraServiceUseHistory existingRecord)
        {
            // The URL carries no id, so the record to change is identified only through the
            // serialized body.
            String url = String.Format("/Billing/CoworkerExtraServiceUseHistories/");
            String recordJson = Serializer<CoworkerExtraServiceUseHistory>.Serialize(existingRecord);
            String jsonResponse = RequestHelper.Put(url, recordJson);
            var deserializedResponse = Deserializer<ActionConfirmation<CoworkerExtraServiceUseHistory>>.Deserialize(jsonResponse);
            return deserializedResponse;
        }

        /// <summary>
        /// Retrieves records from Telmera.
        /// </summary>
        /// <param name="p">For pagination, page number.</param>
        /// <param name="s">For pagination, records per page.</param>
        /// <param name="sortField">For sorting, the name of the field to sort by.</param>
        /// <param name="dir">For sorting, the direction of the sort.</param>
        /// <param name="coworkerextraservice">Optional filter.</param>
        /// <param name="booking">Optional filter.</param>
        /// <param name="creditused">Optional filter.</param>
        /// <param name="from_CoworkerExtraServiceUseHistory_CreatedOn">Optional filter. Date from to return records of.</param>
        /// <param name="from_CoworkerExtraServiceUseHistory_UpdatedOn">Optional filter. Date from to return records of.</param>
        /// <param name="to_CoworkerExtraServiceUseHistory_CreatedOn">Optional filter. Date to to return records of.</param>
        /// <param name="to_CoworkerExtraServiceUseHistory_UpdatedOn">Optional filter. Date to to return records of.</param>
        /// <returns>An instance that includes the requested data and some meta-data.</returns>
        public static BaseList<CoworkerExtraServiceUseHistory> List(int p = 1, int s = 25, String sortField = "Id", eSortDirection dir = eSortDirection.Ascending, Int32? coworkerextraservice = null, Int32? booking = null, Int32? creditused = null, DateTime? from_CoworkerExtraServiceUseHistory_CreatedOn = null, DateTime? from_CoworkerExtraServiceUseHistory_UpdatedOn = null, DateTime? to_CoworkerExtraServiceUseHistory_CreatedOn = null, DateTime? to_CoworkerExtraServiceUseHistory_UpdatedOn = null)
        {
            // The filter string is always appended after "&", even when it is empty, so an
            // unfiltered request ends in "orderBy=Id&". dir is written as the enum member name,
            // such as "Ascending". AddFilters is called by position, so the argument order here
            // must match its parameter order.
            String url = String.Format("/Billing/CoworkerExtraServiceUseHistories?page={0}&size={1}&dir={2}&orderBy={3}&{4}", p, s, dir, sortField, AddFilters(coworkerextraservice, booking, creditused, from_CoworkerExtraServiceUseHistory_CreatedOn, from_CoworkerExtraServiceUseHistory_UpdatedOn, to_CoworkerExtraServiceUseHistory_CreatedOn, to_CoworkerExtraServiceUseHistory_UpdatedOn));
            String jsonResponse = RequestHelper.Get(url);
            var deserializedResponse = Deserializer<BaseList<CoworkerExtraServiceUseHistory>>.Deserialize(jsonResponse);
            return deserializedResponse;
        }

        /// <summary>
        /// Returns the record with the specified id.
        /// </summary>
        /// <param name="id">Id of the record to return.</param>
        /// <returns>A CoworkerExtraServiceUseHistory instance.</returns>
        public static CoworkerExtraServiceUseHistory Get(int id)
        {
            String url = String.Format("/Billing/CoworkerExtraServiceUseHistories/{0}", id);
            String jsonResponse = RequestHelper.Get(url);
            var deserializedResponse = Deserializer<CoworkerExtraServiceUseHistory>.Deserialize(jsonResponse);
            return deserializedResponse;
        }

        /// <summary>
        /// Deletes a record from Telmera.
        /// </summary>
        /// <param name="record">The record to delete.</param>
        /// <returns>An action confirmation instance.</returns>
        public static ActionConfirmation<CoworkerExtraServiceUseHistory> Delete(CoworkerExtraServiceUseHistory record)
        {
            // A null record throws NullReferenceException before any request is made.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes a record from Telmera.
        /// </summary>
        /// <param name="id">Id of the record to delete.</param>
        /// <returns>An action confirmation instance.</returns>
        public static ActionConfirmation<CoworkerExtraServiceUseHistory> Delete(Int32 id)
        {
            // The id goes into the path unchecked, so zero or negative values are sent as given.
            String url = String.Format("/Billing/CoworkerExtraServiceUseHistories/{0}", id);
            var deserializedResponse = Deserializer<ActionConfirmation<CoworkerExtraServiceUseHistory>>.Deserialize(RequestHelper.Delete(url));
            return deserializedResponse;
        }

        /// <summary>
        /// Runs the specified command key.
        /// </summary>
        /// <param name="commandKey">The command key.</param>
        /// <returns>An action confirmation instance.</returns>
        public static ActionConfirmation RunAction(String commandKey, Int32[] ints)
        {
            String url = String.Format("/Billing/CoworkerExtraServiceUseHistories/runcommand");
            // The anonymous property names become the payload keys: ServerSideAction carries the
            // ids and ApiCommandKey carries the command. These differ from the ids/commandName
            // keys sent by CoworkerDiscountCodes.RunAction, and renaming either one changes what
            // the server receives.
            string ps = Serializer<dynamic>.Serialize(new
            {
                ServerSideAction = ints,
                ApiCommandKey = commandKey
            });
            String jsonResponse = RequestHelper.Post(url, ps);
            var deserializedResponse = Deserializer<ActionConfirmation>.Deserialize(jsonResponse);
            return deserializedResponse;
        }

        /// <summary>
        /// The two CreatedOn and two UpdatedOn bounds share a type and arrive positionally.
        /// Swapping parameters here would still compile but would send each date under the wrong
        /// key.
        /// </summary>
        private static String AddFilters(Int32? coworkerextraservice = null, Int32? booking = null, Int32? creditused = null, DateTime? from_CoworkerExtraServiceUseHistory_CreatedOn = null, DateTime? from_CoworkerExtraServiceUseHistory_UpdatedOn = null, DateTime? to_CoworkerExtraServiceUseHistory_CreatedOn = null, DateTime? to_CoworkerExtraServiceUseHistory_UpdatedOn = null)
        {
            StringBuilder builder = new StringBuilder("");
            if (coworkerextraservice.HasValue)
            {
                // Each filter is emitted as "key=value&". With booking 7 and creditused 2, the
                // result is
                // "CoworkerExtraServiceUseHistory_booking=7&CoworkerExtraServiceUseHistory_creditused=2&".
                // Integers need no URL encoding.
                builder.Append("CoworkerExtraServiceUseHistory_coworkerextraservice=" + coworkerextraservice + "&");
            }
            if (booking.HasValue)
            {
                builder.Append("CoworkerExtraServiceUseHistory_booking=" + booking + "&");
            }
            if (creditused.HasValue)
            {
                builder.Append("CoworkerExtraServiceUseHistory_creditused=" + creditused + "&");
            }
            if (from_CoworkerExtraServiceUseHistory_CreatedOn.HasValue)
            {
                // Dates are sent to the second in invariant culture, so ":" stays the separator
                // regardless of the thread culture. The format has no zone specifier, so the
                // DateTime's Kind is ignored and no time-zone conversion happens.
                builder.Append("from_CoworkerExtraServiceUseHistory_CreatedOn=" + from_CoworkerExtraServiceUseHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerExtraServiceUseHistory_CreatedOn.HasValue)
            {
                builder.Append("to_CoworkerExtraServiceUseHistory_CreatedOn=" + to_CoworkerExtraServiceUseHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerExtraServiceUseHistory_UpdatedOn.HasValue)
            {
                builder.Append("from_CoworkerExtraServiceUseHistory_UpdatedOn=" + from_CoworkerExtraServiceUseHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerExtraServiceUseHistory_UpdatedOn.HasValue)
            {
                builder.Append("to_CoworkerExtraServiceUseHistory_UpdatedOn=" + to_CoworkerExtraServiceUseHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // When every argument is null, the result is an empty string.
            return builder.ToString();
        }
    }
}
