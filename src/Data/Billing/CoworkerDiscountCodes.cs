using System;
using System.Text;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// Stateless wrapper over the /Billing/CoworkerDiscountCodes endpoints. Each method sends
    /// exactly one request through RequestHelper and returns the deserialized reply, keeping
    /// nothing between calls.
    /// </summary>
    public class CoworkerDiscountCodes
    {
        /// <summary>
        /// Posts to the API to create a new CoworkerDiscountCodes record
        /// </summary>
        /// <param name="newApiRecord">The model record with the data to post to the server.</param>
        /// <returns>The action confirmation, should contain success. On failure contains the reasons for failure.</returns>
        public static ActionConfirmation<Model.Billing.CoworkerDiscountCode> Create(Model.Billing.CoworkerDiscountCode newApiRecord)
        {
            // Format is given no arguments here, so this is just the collection path.
            var url = string.Format("/Billing/CoworkerDiscountCodes");
            var json = Serializer<Model.Billing.CoworkerDiscountCode>.Serialize(newApiRecord);
            var data = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation<Model.Billing.CoworkerDiscountCode>>.Deserialize(data);
        }
        /// <summary>
        /// Posts to the API to update an existing CoworkerDiscountCodes record
        /// </summary>
        /// <param name="existingRecord">The model record with the data to post to the server.</param>
        /// <returns>The action confirmation, should contain success. On failure contains the reasons for failure.</returns>
        public static ActionConfirmation<Model.Billing.CoworkerDiscountCode> Update(Model.Billing.CoworkerDiscountCode existingRecord)
        {
            // The URL carries no id, so the record to change is identified only through the
            // serialized body.
            var url = string.Format("/Billing/CoworkerDiscountCodes/");
            var json = Serializer<Model.Billing.CoworkerDiscountCode>.Serialize(existingRecord);
            var data = RequestHelper.Put(url, json);
            return Deserializer<ActionConfirmation<Model.Billing.CoworkerDiscountCode>>.Deserialize(data);
        }
        /// <summary>
        /// Returns a page of CoworkerDiscountCodes records from the API.
        /// </summary>
        /// <param name="p">The page to fetch from the API</param>
        /// <param name="s">The size of the page to fetch from the API</param>
        /// <param name="sortField">The field by which to sort the results, default is "Id".</param>
        /// <param name="dir">The direction by which to sort the results, default is "Ascending".</param>
        /// <returns>A page of CoworkerDiscountCodes records</returns>
        public static BaseList<Model.Billing.CoworkerDiscountCode> List(int p = 1, 
            int s = 25, 
            string sortField = "Id", 
            eSortDirection dir = eSortDirection.Ascending, 
            int? coworker = null,
            int? business = null,
            int? discountcode = null,
            string notes = null,
            int? timesused = null,
            DateTime? expireson = null,
            DateTime? from_CoworkerDiscountCode_expireson = null,
            DateTime? to_CoworkerDiscountCode_expireson = null,
            Guid? refererguid = null,
            DateTime? from_CoworkerDiscountCode_CreatedOn = null,
            DateTime? from_CoworkerDiscountCode_UpdatedOn = null,
            DateTime? to_CoworkerDiscountCode_CreatedOn = null,
            DateTime? to_CoworkerDiscountCode_UpdatedOn = null)
        {
          //work out filter
          var filter = AddFilters(
                                coworker,
                                business,
                                discountcode,
                                notes,
                                timesused,
                                expireson,
                                from_CoworkerDiscountCode_expireson,
                                to_CoworkerDiscountCode_expireson,
                                refererguid,
                                from_CoworkerDiscountCode_CreatedOn,
                                from_CoworkerDiscountCode_UpdatedOn,
                                to_CoworkerDiscountCode_CreatedOn,
                                to_CoworkerDiscountCode_UpdatedOn);

            // AddFilters returns an empty string rather than null when no filter is set, so the
            // first format is the one used and the query then ends in a bare "&". dir is written
            // as the enum member name, such as "Ascending". With coworker 5 and nothing else set,
            // the tail is "orderBy=Id&CoworkerDiscountCode_coworker=5&".
            var url = filter != null ? string.Format("/Billing/CoworkerDiscountCodes?page={0}&size={1}&dir={2}&orderBy={3}&{4}", p, s, dir, sortField, filter) : string.Format("/Billing/CoworkerDiscountCodes?page={0}&size={1}&dir={2}&orderBy={3}", p, s, dir, sortField);

			var data = RequestHelper.Get(url);
			return Deserializer<BaseList<Model.Billing.CoworkerDiscountCode>>.Deserialize(data);
		}

		/// <summary>
		/// Returns a single CoworkerDiscountCodes record from the API.
		/// </summary>
		/// <param name="id">The Id of the CoworkerDiscountCodes record to fetch from the API</param>
		/// <returns>A CoworkerDiscountCodes record</returns>
		public static Model.Billing.CoworkerDiscountCode Get(int id)
		{
			var url = string.Format("/Billing/CoworkerDiscountCodes/{0}", id);
			var data = RequestHelper.Get(url);
			return Deserializer<Model.Billing.CoworkerDiscountCode>.Deserialize(data);
		}
        /// <summary>
        /// Deletes a single CoworkerDiscountCodes record from the API.
        /// </summary>
        /// <param name="record">The CoworkerDiscountCodes record to be deleted from the API</param>
        /// <returns>The action confirmation, should contain success. On failure contains the reasons for failure.</returns>
        public static ActionConfirmation<Model.Billing.CoworkerDiscountCode> Delete(Model.Billing.CoworkerDiscountCode record)
        {
            // A null record throws NullReferenceException here, before any request is sent.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes a single CoworkerDiscountCodes record from the API.
        /// </summary>
        /// <param name="id">The Id of the CoworkerDiscountCodes record to be deleted from the API</param>
        /// <returns>The action confirmation, should contain success. On failure contains the reasons for failure.</returns>
        public static ActionConfirmation<Model.Billing.CoworkerDiscountCode> Delete(int id)
        {
            // The id goes into the path unchecked, so zero or negative values are sent as they
            // are.
            var url = string.Format("/Billing/CoworkerDiscountCodes/{0}", id);
            var data = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<Model.Billing.CoworkerDiscountCode>>.Deserialize(data);
        }

        /// <summary>
        /// Runs a command (action) on the server
        /// </summary>
        /// <param name="commandKey">The action to run on the server</param>
        /// <param name="ints">The array of Ids of records to run the action on.</param>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
			var url = string.Format("/Billing/CoworkerDiscountCodes/runcommand");
			// The anonymous type's property names become the JSON keys, so renaming ids or
			// commandName changes what the server receives.
			var json = Serializer<object>.Serialize(new { ids = ints, commandName = commandKey });
            var data = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation>.Deserialize(data);
        }
        /// <summary>
        /// Generates the filters to give to the API.
        /// </summary>
        private static string AddFilters(
            int? coworker = null, 
            int? business = null, 
            int? discountcode = null,
            string notes = null, 
            int? timesused = null, 
            DateTime? expireson = null,
            DateTime? from_CoworkerDiscountCode_expireson = null,
            DateTime? to_CoworkerDiscountCode_expireson = null,
            Guid? refererguid = null,
            DateTime? from_CoworkerDiscountCode_CreatedOn = null,
            DateTime? from_CoworkerDiscountCode_UpdatedOn = null,
            DateTime? to_CoworkerDiscountCode_CreatedOn = null,
            DateTime? to_CoworkerDiscountCode_UpdatedOn = null)
          {
            // List passes its arguments here by position, and several parameters share a type (the
            // expiry bounds and the four audit-date bounds). Reordering this parameter list would
            // still compile but would put values under the wrong query keys.
            StringBuilder filter = new StringBuilder("");
			// Each present filter adds "key=value&" and an absent one adds nothing, so the result
			// is empty when every argument is null. Integers and GUIDs go in unencoded because
			// their text holds nothing that needs escaping in a query.
			if (coworker.HasValue) {
				filter.Append("CoworkerDiscountCode_coworker="+coworker+"&");
			}
			if (business.HasValue) {
				filter.Append("CoworkerDiscountCode_business="+business+"&");
			}
			if (discountcode.HasValue) {
				filter.Append("CoworkerDiscountCode_discountcode="+discountcode+"&");
			}
			if (notes != null) {
				// Only free text is URL-encoded. An empty but non-null string still emits
				// "CoworkerDiscountCode_notes=&".
				filter.Append("CoworkerDiscountCode_notes=" + UrlUtils.UrlEncode(notes) + "&");
			}
			if (timesused.HasValue) {
				filter.Append("CoworkerDiscountCode_timesused="+timesused+"&");
			}
			if (expireson.HasValue) {
				// Expiry filters are sent to the minute, so seconds are dropped. Invariant culture
				// keeps ":" as the time separator whatever the thread culture is, and the DateTime
				// is formatted as given, with no time-zone conversion.
				filter.Append("CoworkerDiscountCode_expireson=" + expireson.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_CoworkerDiscountCode_expireson.HasValue) {
				filter.Append("from_CoworkerDiscountCode_expireson=" + from_CoworkerDiscountCode_expireson.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_CoworkerDiscountCode_expireson.HasValue) {
				filter.Append("to_CoworkerDiscountCode_expireson=" + to_CoworkerDiscountCode_expireson.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (refererguid.HasValue) {
				filter.Append("CoworkerDiscountCode_refererguid="+refererguid+"&");
			}
			// Unlike the expiry filters, the audit-date filters keep seconds.
			if (from_CoworkerDiscountCode_CreatedOn.HasValue) {
				filter.Append("from_CoworkerDiscountCode_CreatedOn=" + from_CoworkerDiscountCode_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_CoworkerDiscountCode_CreatedOn.HasValue) {
				filter.Append("to_CoworkerDiscountCode_CreatedOn=" + to_CoworkerDiscountCode_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_CoworkerDiscountCode_UpdatedOn.HasValue) {
				filter.Append("from_CoworkerDiscountCode_UpdatedOn=" + from_CoworkerDiscountCode_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_CoworkerDiscountCode_UpdatedOn.HasValue) {
				filter.Append("to_CoworkerDiscountCode_UpdatedOn=" + to_CoworkerDiscountCode_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
            return filter.ToString();
        }
    }
}
