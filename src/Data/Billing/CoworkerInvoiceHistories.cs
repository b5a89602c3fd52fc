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
    /// Static wrappers over the /Billing/CoworkerInvoiceHistories endpoint. Each method makes one
    /// request and deserializes the reply; there is no shared state.
    /// </summary>
    public class CoworkerInvoiceHistories
    {
        /// <summary>
        /// Creates a new instance of the CoworkerInvoiceHistory and saves it to Telmera.
        /// </summary>
        /// <param name="newApiRecord">The instance to create.</param>
        /// <returns>An action confirmation instance.</returns>
        public static ActionConfirmation<CoworkerInvoiceHistory> Create(CoworkerInvoiceHistory newApiRecord)
        {
            String url = String.Format("/Billing/CoworkerInvoiceHistories");
            String recordJson = Serializer<CoworkerInvoiceHistory>.Serialize(newApiRecord);
            String jsonResponse = RequestHelper.Post(url, recordJson);
            var deserializedResponse = Deserializer<ActionConfirmation<CoworkerInvoiceHistory>>.Deserialize(jsonResponse);
            return deserializedResponse;
        }

        /// <summary>
        /// Updates an existing instance of CoworkerInvoiceHistory in Telmera.
        /// </summary>
        /// <param name="existingRecord">The instance to update.</param>
        /// <returns>An action confirmation instance.</returns>
        public static ActionConfirmation<CoworkerInvoiceHistory> Update(CoworkerInvoiceHistory existingRecord)
        {
            // The path carries no id, so the record to change is chosen only by the serialized
            // body.
            String url = String.Format("/Billing/CoworkerInvoiceHistories/");
            String recordJson = Serializer<CoworkerInvoiceHistory>.Serialize(existingRecord);
            String jsonResponse = RequestHelper.Put(url, recordJson);
            var deserializedResponse = Deserializer<ActionConfirmation<CoworkerInvoiceHistory>>.Deserialize(jsonResponse);
            return deserializedResponse;
        }

        /// <summary>
        /// Retrieves records from Telmera.
        /// </summary>
        /// <param name="p">For pagination, page number.</param>
        /// <param name="s">For pagination, records per page.</param>
        /// <param name="sortField">For sorting, the name of the field to sort by.</param>
        /// <param name="dir">For sorting, the direction of the sort.</param>
        /// <param name="coworkerinvoice">Optional filter.</param>
        /// <param name="name">Optional filter.</param>
        /// <param name="description">Optional filter.</param>
        /// <param name="isproblem">Optional filter.</param>
        /// <param name="from_CoworkerInvoiceHistory_CreatedOn">Optional filter. Date from to return records of.</param>
        /// <param name="from_CoworkerInvoiceHistory_UpdatedOn">Optional filter. Date from to return records of.</param>
        /// <param name="to_CoworkerInvoiceHistory_CreatedOn">Optional filter. Date to to return records of.</param>
        /// <param name="to_CoworkerInvoiceHistory_UpdatedOn">Optional filter. Date to to return records of.</param>
        /// <returns>An instance that includes the requested data and some meta-data.</returns>
        public static BaseList<CoworkerInvoiceHistory> List(int p = 1, int s = 25, String sortField = "Id", eSortDirection dir = eSortDirection.Ascending, Int32? coworkerinvoice = null, String name = null, String description = null, Boolean? isproblem = null, DateTime? from_CoworkerInvoiceHistory_CreatedOn = null, DateTime? from_CoworkerInvoiceHistory_UpdatedOn = null, DateTime? to_CoworkerInvoiceHistory_CreatedOn = null, DateTime? to_CoworkerInvoiceHistory_UpdatedOn = null)
        {
            // "&" is always written before the filters, so with defaults and no filters the URL is
            // "/Billing/CoworkerInvoiceHistories?page=1&size=25&dir=Ascending&orderBy=Id&".
            String url = String.Format("/Billing/CoworkerInvoiceHistories?page={0}&size={1}&dir={2}&orderBy={3}&{4}", p, s, dir, sortField, AddFilters(coworkerinvoice, name, description, isproblem, from_CoworkerInvoiceHistory_CreatedOn, from_CoworkerInvoiceHistory_UpdatedOn, to_CoworkerInvoiceHistory_CreatedOn, to_CoworkerInvoiceHistory_UpdatedOn));
            String jsonResponse = RequestHelper.Get(url);
            var deserializedResponse = Deserializer<BaseList<CoworkerInvoiceHistory>>.Deserialize(jsonResponse);
            return deserializedResponse;
        }

        /// <summary>
        /// Returns the record with the specified id.
        /// </summary>
        /// <param name="id">Id of the record to return.</param>
        /// <returns>A CoworkerInvoiceHistory instance.</returns>
        public static CoworkerInvoiceHistory Get(int id)
        {
            String url = String.Format("/Billing/CoworkerInvoiceHistories/{0}", id);
            String jsonResponse = RequestHelper.Get(url);
            var deserializedResponse = Deserializer<CoworkerInvoiceHistory>.Deserialize(jsonResponse);
            return deserializedResponse;
        }

        /// <summary>
        /// Runs the specified command key.
        /// </summary>
        /// <param name="commandKey">The command key.</param>
        /// <returns>An action confirmation instance.</returns>
        public static ActionConfirmation RunAction(String commandKey, Int32[] ints)
        {
            String url = String.Format("/Billing/CoworkerInvoiceHistories/runcommand");
            // These property names become the body's keys. ServerSideAction carries the ids and
            // ApiCommandKey the command, so renaming either changes what the endpoint receives.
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
        /// List passes its filters by position. The four CreatedOn/UpdatedOn bounds are all
        /// DateTime?, so reordering them here or in the call swaps them without a compile error.
        /// </summary>
        private static String AddFilters(Int32? coworkerinvoice = null, String name = null, String description = null, Boolean? isproblem = null, DateTime? from_CoworkerInvoiceHistory_CreatedOn = null, DateTime? from_CoworkerInvoiceHistory_UpdatedOn = null, DateTime? to_CoworkerInvoiceHistory_CreatedOn = null, DateTime? to_CoworkerInvoiceHistory_UpdatedOn = null)
        {
            StringBuilder builder = new StringBuilder("");
            if (coworkerinvoice.HasValue)
            {
                builder.Append("CoworkerInvoiceHistory_coworkerinvoice=" + coworkerinvoice + "&");
            }
            if (name != null)
            {
                builder.Append("CoworkerInvoiceHistory_name=" + UrlUtils.UrlEncode(name) + "&");
            }
            if (description != null)
            {
                builder.Append("CoworkerInvoiceHistory_description=" + UrlUtils.UrlEncode(description) + "&");
            }
            if (isproblem.HasValue)
            {
                // A bool is written as "True" or "False".
                builder.Append("CoworkerInvoiceHistory_isproblem=" + isproblem + "&");
            }
            if (from_CoworkerInvoiceHistory_CreatedOn.HasValue)
            {
                // Bounds keep seconds and use InvariantCulture. No offset is written and no
                // time-zone conversion happens.
                builder.Append("from_CoworkerInvoiceHistory_CreatedOn=" + from_CoworkerInvoiceHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerInvoiceHistory_CreatedOn.HasValue)
            {
                builder.Append("to_CoworkerInvoiceHistory_CreatedOn=" + to_CoworkerInvoiceHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerInvoiceHistory_UpdatedOn.HasValue)
            {
                builder.Append("from_CoworkerInvoiceHistory_UpdatedOn=" + from_CoworkerInvoiceHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerInvoiceHistory_UpdatedOn.HasValue)
            {
                builder.Append("to_CoworkerInvoiceHistory_UpdatedOn=" + to_CoworkerInvoiceHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return builder.ToString();
        }
    }
}
