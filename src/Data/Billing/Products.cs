/*
 * Exposes the Billing/Products REST resource as static create, update, list, get, delete and
 * bulk-command calls. Each call serializes its input, sends it through RequestHelper and parses
 * the JSON reply with Deserializer. List combines fixed paging and sort parameters with the
 * optional filters that AddFilters turns into query pairs. Those filters cover text, numeric,
 * decimal, boolean and date values, each formatted in its own way. No state is shared between
 * calls.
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
    ///    Billing / Products
    /// </summary>
	public class Products
	{
        /// <summary>
        /// Sends the serialized product to the collection URI with POST and returns the parsed
        /// confirmation. Failures in serialization, transport or parsing propagate to the caller
        /// unchanged.
        /// </summary>
        public static ActionConfirmation<Product> Create(Product newApiRecord)
        {
            string relativeUri = $"/Billing/Products";
            //JSON

            string JSONToSend = Serializer<Product>.Serialize(newApiRecord);

            //Connection and call

            string JSONResponse = RequestHelper.Post(relativeUri, JSONToSend);

            ActionConfirmation<Product> parsedResult = Deserializer<ActionConfirmation<Product>>.Deserialize(JSONResponse);

            return parsedResult;
        }

        public static ActionConfirmation<Product> Update(Product existingRecord)
        {
            // No id appears in the URI, so the server can only learn which product to change from
            // the serialized body.
            string relativeUri = $"/Billing/Products/";
            //JSON

            string JSONToSend = Serializer<Product>.Serialize(existingRecord);

            //Connection and call

            string JSONResponse = RequestHelper.Put(relativeUri, JSONToSend);

            ActionConfirmation<Product> parsedResult = Deserializer<ActionConfirmation<Product>>.Deserialize(JSONResponse);

            return parsedResult;
        }

        /// <summary>
        ///    Lists a page of Product resources
        /// </summary>
        public static BaseList<Product> List(
			int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending
			, int? business = null
, string name = null
, string description = null
, string sku = null
, string tags = null
, int? displayorder = null
, decimal? price = null
, bool? visible = null
, int? currency = null
, int? taxrate = null
, int? financialaccount = null
, string availableas = null
, bool? onlyforcontacts = null
, bool? onlyformembers = null
, int? tariffs = null
, bool? archived = null
, bool? starred = null
, bool? trackstock = null
, bool? allownegativestock = null
, int? currentstock = null
, int? stockalertlevel = null
, DateTime? from_Product_CreatedOn = null
, DateTime? from_Product_UpdatedOn = null
, DateTime? to_Product_CreatedOn = null
, DateTime? to_Product_UpdatedOn = null
			)
		{
			// The query always starts with page, size, dir and orderBy, and the enum renders by
			// name, such as Ascending. The AddFilters output follows after a '&'. For example,
			// s=50 and visible=true give
			// ?page=1&size=50&dir=Ascending&orderBy=Id&Product_visible=True&. The sort field is
			// inserted as given. All 25 filters are passed by position, so any parameter added
			// here must sit at the same place in AddFilters.
			string JSONResponse = RequestHelper.Get($"/Billing/Products?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business
, name
, description
, sku
, tags
, displayorder
, price
, visible
, currency
, taxrate
, financialaccount
, availableas
, onlyforcontacts
, onlyformembers
, tariffs
, archived
, starred
, trackstock
, allownegativestock
, currentstock
, stockalertlevel
, from_Product_CreatedOn
, from_Product_UpdatedOn
, to_Product_CreatedOn
, to_Product_UpdatedOn
));

			BaseList<Product> parsedResult = Deserializer<BaseList<Product>>.Deserialize(JSONResponse);
			return parsedResult;
		}

		/// <summary>
		///    Retrieves a single Product resource identified by its Id
		/// </summary>
		public static Product Get(int id)
		{
			// Fetches one product by id and returns the deserialized record itself, not a
			// confirmation.
			string JSONResponse = RequestHelper.Get($"/Billing/Products/{id}");
			Product parsedResult = Deserializer<Product>.Deserialize(JSONResponse);
			return parsedResult;
		}

        /// <summary>
        ///    Delete a single Product resource
        /// </summary>
        public static ActionConfirmation<Product> Delete(Product record)
        {
            // Delegates to the id overload, so a null product throws NullReferenceException before
            // any request is made.
            return Delete(record.Id);
        }

        /// <summary>
        ///    Delete a single Product resource identified by its Id
        /// </summary>
        public static ActionConfirmation<Product> Delete(int id)
		{		
			//Connection and call

			string JSONResponse = RequestHelper.Delete($"/Billing/Products/{id}");

			// The DELETE reply is parsed as a typed confirmation, the same way as Create and
			// Update.
			ActionConfirmation<Product> parsedResult = Deserializer<ActionConfirmation<Product>>.Deserialize(JSONResponse);

			return parsedResult;
		}

        /// <summary>
        /// Runs a POST command on the Billing/Products using a list of Ids
        /// </summary>
        /// <param name="commandKey">Name of the command to run</param>
        /// <param name="ints">List of ids to act upon</param>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string relativeUri = $"/Billing/Products/runcommand";

            // The ids array and the command name go out together in a single POST body. The reply
            // is parsed as the non-generic ActionConfirmation, unlike the single-record calls.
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
			int? business= null
, string name= null
, string description= null
, string sku= null
, string tags= null
, int? displayorder= null
, decimal? price= null
, bool? visible= null
, int? currency= null
, int? taxrate= null
, int? financialaccount= null
, string availableas= null
, bool? onlyforcontacts= null
, bool? onlyformembers= null
, int? tariffs= null
, bool? archived= null
, bool? starred= null
, bool? trackstock= null
, bool? allownegativestock= null
, int? currentstock= null
, int? stockalertlevel= null
, DateTime? from_Product_CreatedOn= null
, DateTime? from_Product_UpdatedOn= null
, DateTime? to_Product_CreatedOn= null
, DateTime? to_Product_UpdatedOn= null
			)
		{
            // Returns only the pieces for arguments that are set, each ending in '&', or an empty
            // string when none are.
            StringBuilder filters = new StringBuilder("");

			if (business.HasValue) filters.Append($"Product_business={business}&");
			// The name, description, sku and tags strings pass through UrlUtils.UrlEncode before
			// being appended. An empty string is not null, so it still adds the key with nothing
			// after it.
			if (null != name) filters.Append($"Product_name=" + UrlUtils.UrlEncode(name) + "&");
			if (null != description) filters.Append($"Product_description=" + UrlUtils.UrlEncode(description) + "&");
			if (null != sku) filters.Append($"Product_sku=" + UrlUtils.UrlEncode(sku) + "&");
			if (null != tags) filters.Append($"Product_tags=" + UrlUtils.UrlEncode(tags) + "&");
			if (displayorder.HasValue) filters.Append($"Product_displayorder={displayorder}&");
			// The decimal is formatted with the invariant culture, so 12.5 is sent as 12.5 even
			// when the current culture uses a comma as the decimal separator.
			if (price.HasValue) filters.Append($"Product_price={price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
			// Booleans render through bool.ToString, so true is sent as True and false as False.
			if (visible.HasValue) filters.Append($"Product_visible={visible}&");
			if (currency.HasValue) filters.Append($"Product_currency={currency}&");
			if (taxrate.HasValue) filters.Append($"Product_taxrate={taxrate}&");
			if (financialaccount.HasValue) filters.Append($"Product_financialaccount={financialaccount}&");
			// Unlike the other free-text filters, the available-as value is appended as given,
			// without a UrlUtils.UrlEncode step.
			if (null != availableas) filters.Append($"Product_availableas=" + availableas + "&");
			if (onlyforcontacts.HasValue) filters.Append($"Product_onlyforcontacts={onlyforcontacts}&");
			if (onlyformembers.HasValue) filters.Append($"Product_onlyformembers={onlyformembers}&");
			if (tariffs.HasValue) filters.Append($"Product_tariffs={tariffs}&");
			if (archived.HasValue) filters.Append($"Product_archived={archived}&");
			if (starred.HasValue) filters.Append($"Product_starred={starred}&");
			if (trackstock.HasValue) filters.Append($"Product_trackstock={trackstock}&");
			if (allownegativestock.HasValue) filters.Append($"Product_allownegativestock={allownegativestock}&");
			if (currentstock.HasValue) filters.Append($"Product_currentstock={currentstock}&");
			if (stockalertlevel.HasValue) filters.Append($"Product_stockalertlevel={stockalertlevel}&");

            // Dates use the invariant culture and a format down to the second, so a quarter past
            // nine in the morning renders its time part as T09:15:00. No offset or fractional
            // seconds are written.
            if (from_Product_CreatedOn.HasValue) filters.Append("from_Product_CreatedOn=" + from_Product_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_Product_CreatedOn.HasValue) filters.Append("to_Product_CreatedOn=" + to_Product_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

            if (from_Product_UpdatedOn.HasValue) filters.Append("from_Product_UpdatedOn=" + from_Product_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_Product_UpdatedOn.HasValue) filters.Append("to_Product_UpdatedOn=" + to_Product_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			return filters.ToString();
		}
    }
}
