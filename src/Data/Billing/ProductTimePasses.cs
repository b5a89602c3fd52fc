/*
 * Wraps the Billing/ProductTimePasses REST resource in static calls. Each call builds a relative
 * URI, serializes any payload to JSON, sends it through RequestHelper and deserializes the reply.
 * Create, Update, Delete and RunAction return confirmation objects, while List and Get return the
 * records themselves. List builds its query string from paging and sort values plus the optional
 * filters that AddFilters turns into key=value pairs. No state is kept between calls, so the
 * methods can be called in any order.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Model.Billing;
using System;
using System.Collections.Generic;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    ///    Billing / ProductTimePasses
    /// </summary>
	public class ProductTimePasses
	{
        /// <summary>
        /// Posts the serialized new record to the collection URI and returns the reply parsed as
        /// ActionConfirmation&lt;ProductTimePass&gt;. Exceptions from the serializer, RequestHelper
        /// or Deserializer are not caught here.
        /// </summary>
        public static ActionConfirmation<ProductTimePass> Create(ProductTimePass newApiRecord)
        {
            string relativeUri = $"/Billing/ProductTimePasses";
            //JSON

            string JSONToSend = Serializer<ProductTimePass>.Serialize(newApiRecord);

            //Connection and call

            string JSONResponse = RequestHelper.Post(relativeUri, JSONToSend);

            ActionConfirmation<ProductTimePass> parsedResult = Deserializer<ActionConfirmation<ProductTimePass>>.Deserialize(JSONResponse);

            return parsedResult;
        }

        public static ActionConfirmation<ProductTimePass> Update(ProductTimePass existingRecord)
        {
            // The URI ends in a slash and carries no id, so the record to change is identified
            // only by what the serialized body contains.
            string relativeUri = $"/Billing/ProductTimePasses/";
            //JSON

            string JSONToSend = Serializer<ProductTimePass>.Serialize(existingRecord);

            //Connection and call

            string JSONResponse = RequestHelper.Put(relativeUri, JSONToSend);

            ActionConfirmation<ProductTimePass> parsedResult = Deserializer<ActionConfirmation<ProductTimePass>>.Deserialize(JSONResponse);

            return parsedResult;
        }

        /// <summary>
        ///    Lists a page of ProductTimePass resources
        /// </summary>
        public static BaseList<ProductTimePass> List(
			int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending
			, int? product = null
, int? timepass = null
, int? passesincluded = null
, int? expiretimeinmonths = null
, int? expiretimeinweeks = null
, string expirationtype = null
, int? expiresin = null
, DateTime? from_ProductTimePass_CreatedOn = null
, DateTime? from_ProductTimePass_UpdatedOn = null
, DateTime? to_ProductTimePass_CreatedOn = null
, DateTime? to_ProductTimePass_UpdatedOn = null
			)
		{
			// Page, size, direction and sort field always come first, then a '&' and whatever
			// AddFilters returns. For example, p=2, s=10, the default sort and product=7 give
			// ?page=2&size=10&dir=Ascending&orderBy=Id&ProductTimePass_product=7&. The filters are
			// passed by position, so both parameter lists must keep the same order, or same-typed
			// values land under the wrong key.
			string JSONResponse = RequestHelper.Get($"/Billing/ProductTimePasses?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(product
, timepass
, passesincluded
, expiretimeinmonths
, expiretimeinweeks
, expirationtype
, expiresin
, from_ProductTimePass_CreatedOn
, from_ProductTimePass_UpdatedOn
, to_ProductTimePass_CreatedOn
, to_ProductTimePass_UpdatedOn
));

			BaseList<ProductTimePass> parsedResult = Deserializer<BaseList<ProductTimePass>>.Deserialize(JSONResponse);
			return parsedResult;
		}

		/// <summary>
		///    Retrieves a single ProductTimePass resource identified by its Id
		/// </summary>
		public static ProductTimePass Get(int id)
		{
			// Returns the fetched record directly rather than wrapped in a confirmation.
			string JSONResponse = RequestHelper.Get($"/Billing/ProductTimePasses/{id}");
			ProductTimePass parsedResult = Deserializer<ProductTimePass>.Deserialize(JSONResponse);
			return parsedResult;
		}

        /// <summary>
        ///    Delete a single ProductTimePass resource
        /// </summary>
        public static ActionConfirmation<ProductTimePass> Delete(ProductTimePass record)
        {
            // Forwards to the id overload. A null record throws NullReferenceException before any
            // request is sent.
            return Delete(record.Id);
        }

        /// <summary>
        ///    Delete a single ProductTimePass resource identified by its Id
        /// </summary>
        public static ActionConfirmation<ProductTimePass> Delete(int id)
		{		
			//Connection and call

			string JSONResponse = RequestHelper.Delete($"/Billing/ProductTimePasses/{id}");

			ActionConfirmation<ProductTimePass> parsedResult = Deserializer<ActionConfirmation<ProductTimePass>>.Deserialize(JSONResponse);

			return parsedResult;
		}

        /// <summary>
        /// Runs a POST command on the Billing/ProductTimePasses using a list of Ids
        /// </summary>
        /// <param name="commandKey">Name of the command to run</param>
        /// <param name="ints">List of ids to act upon</param>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string relativeUri = $"/Billing/ProductTimePasses/runcommand";

            // The anonymous object serializes to a body holding an ids array and a command string,
            // so one POST carries every id in the array.
            var idsParams = new { ids = ints, command = commandKey };

            string JSONToSend = Serializer<dynamic>.Serialize(idsParams);

            //Connection and call

            string JSONResponse = RequestHelper.Post(relativeUri, JSONToSend);

            ActionConfirmation parsedResult = Deserializer<ActionConfirmation>.Deserialize(JSONResponse);

            return parsedResult;
        }

        /// <summary>
        /// Adds Filter values to the QueryString 
        /// </summary>
        private static string AddFilters(
			int? product= null
, int? timepass= null
, int? passesincluded= null
, int? expiretimeinmonths= null
, int? expiretimeinweeks= null
, string expirationtype= null
, int? expiresin= null
, DateTime? from_ProductTimePass_CreatedOn= null
, DateTime? from_ProductTimePass_UpdatedOn= null
, DateTime? to_ProductTimePass_CreatedOn= null
, DateTime? to_ProductTimePass_UpdatedOn= null
			)
		{
            // Each argument that has a value adds 'key=value&', and null arguments add nothing.
            // With no filters the result is an empty string, and List's URI then ends in
            // 'orderBy=...&'.
            StringBuilder filters = new StringBuilder("");

			if (product.HasValue) filters.Append($"ProductTimePass_product={product}&");
			if (timepass.HasValue) filters.Append($"ProductTimePass_timepass={timepass}&");
			if (passesincluded.HasValue) filters.Append($"ProductTimePass_passesincluded={passesincluded}&");
			if (expiretimeinmonths.HasValue) filters.Append($"ProductTimePass_expiretimeinmonths={expiretimeinmonths}&");
			if (expiretimeinweeks.HasValue) filters.Append($"ProductTimePass_expiretimeinweeks={expiretimeinweeks}&");
			// The expiration type is appended as given, without a UrlUtils.UrlEncode step. An
			// empty string still adds the key with an empty value.
			if (null != expirationtype) filters.Append($"ProductTimePass_expirationtype=" + expirationtype + "&");
			if (expiresin.HasValue) filters.Append($"ProductTimePass_expiresin={expiresin}&");

            // Dates are written in the invariant culture as year-month-day, 'T', then 24-hour time
            // to the second, so 2:30 pm becomes T14:30:00. No fractional seconds or time-zone
            // offset are written.
            if (from_ProductTimePass_CreatedOn.HasValue) filters.Append("from_ProductTimePass_CreatedOn=" + from_ProductTimePass_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_ProductTimePass_CreatedOn.HasValue) filters.Append("to_ProductTimePass_CreatedOn=" + to_ProductTimePass_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

            // The from/to pairs are emitted grouped by field, which is a different order from the
            // parameter list; only the order of keys in the query text is affected.
            if (from_ProductTimePass_UpdatedOn.HasValue) filters.Append("from_ProductTimePass_UpdatedOn=" + from_ProductTimePass_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_ProductTimePass_UpdatedOn.HasValue) filters.Append("to_ProductTimePass_UpdatedOn=" + to_ProductTimePass_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			return filters.ToString();
		}
    }
}
