/*
 * Maps the Billing/ProposalContracts REST resource to static calls for creating, updating,
 * listing, fetching, deleting and running bulk commands. Every call follows the same path: build
 * the URI, serialize any input, send it via RequestHelper, then parse the JSON reply with
 * Deserializer. List adds paging, sorting and filters, which AddFilters formats into query pairs.
 * Contract dates can be filtered by exact value or by from/to bounds at minute precision, while
 * creation and update times use second precision. Nothing is cached or shared between calls.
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
    ///    Billing / ProposalContracts
    /// </summary>
	public class ProposalContracts
	{
        /// <summary>
        /// POSTs the serialized contract to the collection URI and returns the reply parsed as
        /// ActionConfirmation&lt;ProposalContract&gt;. Any exception from the helpers is passed on
        /// uncaught.
        /// </summary>
        public static ActionConfirmation<ProposalContract> Create(ProposalContract newApiRecord)
        {
            string relativeUri = $"/Billing/ProposalContracts";
            //JSON

            string JSONToSend = Serializer<ProposalContract>.Serialize(newApiRecord);

            //Connection and call

            string JSONResponse = RequestHelper.Post(relativeUri, JSONToSend);

            ActionConfirmation<ProposalContract> parsedResult = Deserializer<ActionConfirmation<ProposalContract>>.Deserialize(JSONResponse);

            return parsedResult;
        }

        public static ActionConfirmation<ProposalContract> Update(ProposalContract existingRecord)
        {
            // The PUT targets the collection URI with a trailing slash and no id, so the
            // contract's identity comes only from the serialized body.
            string relativeUri = $"/Billing/ProposalContracts/";
            //JSON

            string JSONToSend = Serializer<ProposalContract>.Serialize(existingRecord);

            //Connection and call

            string JSONResponse = RequestHelper.Put(relativeUri, JSONToSend);

            ActionConfirmation<ProposalContract> parsedResult = Deserializer<ActionConfirmation<ProposalContract>>.Deserialize(JSONResponse);

            return parsedResult;
        }

        /// <summary>
        ///    Lists a page of ProposalContract resources
        /// </summary>
        public static BaseList<ProposalContract> List(
			int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending
			, int? proposal = null
, int? tariff = null
, int? desks = null
, decimal? price = null
, DateTime? startdate = null
, DateTime? from_ProposalContract_startdate = null
, DateTime? to_ProposalContract_startdate = null
, int? cancellationlimitdays = null
, DateTime? contractterm = null
, DateTime? from_ProposalContract_contractterm = null
, DateTime? to_ProposalContract_contractterm = null
, DateTime? cancellationdate = null
, DateTime? from_ProposalContract_cancellationdate = null
, DateTime? to_ProposalContract_cancellationdate = null
, int? billingday = null
, int? quantity = null
, int? discountcode = null
, string floorplandeskids = null
, string floorplandesknames = null
, DateTime? from_ProposalContract_CreatedOn = null
, DateTime? from_ProposalContract_UpdatedOn = null
, DateTime? to_ProposalContract_CreatedOn = null
, DateTime? to_ProposalContract_UpdatedOn = null
			)
		{
			// Fixed paging and sort pairs come first, followed by a '&' and the AddFilters output.
			// For example, proposal=3 and quantity=2 with defaults give
			// ?page=1&size=25&dir=Ascending&orderBy=Id&ProposalContract_proposal=3&ProposalContract_quantity=2&.
			// Many of the 23 filters share the types int? and DateTime?, and they are passed by
			// position. Reordering one list without the other would silently move values to other
			// keys.
			string JSONResponse = RequestHelper.Get($"/Billing/ProposalContracts?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(proposal
, tariff
, desks
, price
, startdate
, from_ProposalContract_startdate
, to_ProposalContract_startdate
, cancellationlimitdays
, contractterm
, from_ProposalContract_contractterm
, to_ProposalContract_contractterm
, cancellationdate
, from_ProposalContract_cancellationdate
, to_ProposalContract_cancellationdate
, billingday
, quantity
, discountcode
, floorplandeskids
, floorplandesknames
, from_ProposalContract_CreatedOn
, from_ProposalContract_UpdatedOn
, to_ProposalContract_CreatedOn
, to_ProposalContract_UpdatedOn
));

			BaseList<ProposalContract> parsedResult = Deserializer<BaseList<ProposalContract>>.Deserialize(JSONResponse);
			return parsedResult;
		}

		/// <summary>
		///    Retrieves a single ProposalContract resource identified by its Id
		/// </summary>
		public static ProposalContract Get(int id)
		{
			// Returns the fetched contract itself, deserialized from the GET reply.
			string JSONResponse = RequestHelper.Get($"/Billing/ProposalContracts/{id}");
			ProposalContract parsedResult = Deserializer<ProposalContract>.Deserialize(JSONResponse);
			return parsedResult;
		}

        /// <summary>
        ///    Delete a single ProposalContract resource
        /// </summary>
        public static ActionConfirmation<ProposalContract> Delete(ProposalContract record)
        {
            // Uses the record only for its Id. A null record throws NullReferenceException before
            // any request is sent.
            return Delete(record.Id);
        }

        /// <summary>
        ///    Delete a single ProposalContract resource identified by its Id
        /// </summary>
        public static ActionConfirmation<ProposalContract> Delete(int id)
		{		
			//Connection and call

			string JSONResponse = RequestHelper.Delete($"/Billing/ProposalContracts/{id}");

			// The DELETE reply is parsed into a confirmation typed on ProposalContract.
			ActionConfirmation<ProposalContract> parsedResult = Deserializer<ActionConfirmation<ProposalContract>>.Deserialize(JSONResponse);

			return parsedResult;
		}

        /// <summary>
        /// Runs a POST command on the Billing/ProposalContracts using a list of Ids
        /// </summary>
        /// <param name="commandKey">Name of the command to run</param>
        /// <param name="ints">List of ids to act upon</param>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string relativeUri = $"/Billing/ProposalContracts/runcommand";

            // The body pairs the ids array with the command name, so a single POST applies the
            // command to all the listed ids. The reply is the non-generic ActionConfirmation.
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
			int? proposal= null
, int? tariff= null
, int? desks= null
, decimal? price= null
, DateTime? startdate= null
, DateTime? from_ProposalContract_startdate= null
, DateTime? to_ProposalContract_startdate= null
, int? cancellationlimitdays= null
, DateTime? contractterm= null
, DateTime? from_ProposalContract_contractterm= null
, DateTime? to_ProposalContract_contractterm= null
, DateTime? cancellationdate= null
, DateTime? from_ProposalContract_cancellationdate= null
, DateTime? to_ProposalContract_cancellationdate= null
, int? billingday= null
, int? quantity= null
, int? discountcode= null
, string floorplandeskids= null
, string floorplandesknames= null
, DateTime? from_ProposalContract_CreatedOn= null
, DateTime? from_ProposalContract_UpdatedOn= null
, DateTime? to_ProposalContract_CreatedOn= null
, DateTime? to_ProposalContract_UpdatedOn= null
			)
		{
            // Appends 'key=value&' only for arguments that are set. With no filters it returns an
            // empty string, which leaves List's URI ending in 'orderBy=...&'.
            StringBuilder filters = new StringBuilder("");

			if (proposal.HasValue) filters.Append($"ProposalContract_proposal={proposal}&");
			if (tariff.HasValue) filters.Append($"ProposalContract_tariff={tariff}&");
			if (desks.HasValue) filters.Append($"ProposalContract_desks={desks}&");
			// Invariant formatting keeps the decimal point as '.', so a price of 99.95 is sent
			// unchanged whatever the current culture.
			if (price.HasValue) filters.Append($"ProposalContract_price={price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");

            // The start-date filters use 'yyyy-MM-ddTHH:mm', which drops seconds: 09:15:45 is sent
            // as T09:15. The exact value and the from/to bounds each add their own key, and any
            // combination can be sent together.
            if (startdate.HasValue) filters.Append("ProposalContract_startdate=" + startdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_ProposalContract_startdate.HasValue) filters.Append("from_ProposalContract_startdate=" + from_ProposalContract_startdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_ProposalContract_startdate.HasValue) filters.Append("to_ProposalContract_startdate=" + to_ProposalContract_startdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			// The cancellation-limit day count is interpolated as a plain integer.
			if (cancellationlimitdays.HasValue) filters.Append($"ProposalContract_cancellationlimitdays={cancellationlimitdays}&");

            // The contract term is a DateTime, not a duration, and follows the same
            // minute-precision exact/from/to pattern as the start date.
            if (contractterm.HasValue) filters.Append("ProposalContract_contractterm=" + contractterm.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_ProposalContract_contractterm.HasValue) filters.Append("from_ProposalContract_contractterm=" + from_ProposalContract_contractterm.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_ProposalContract_contractterm.HasValue) filters.Append("to_ProposalContract_contractterm=" + to_ProposalContract_contractterm.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");

            // Cancellation dates also use minute precision. Two values differing only in seconds
            // therefore produce identical query text.
            if (cancellationdate.HasValue) filters.Append("ProposalContract_cancellationdate=" + cancellationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_ProposalContract_cancellationdate.HasValue) filters.Append("from_ProposalContract_cancellationdate=" + from_ProposalContract_cancellationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_ProposalContract_cancellationdate.HasValue) filters.Append("to_ProposalContract_cancellationdate=" + to_ProposalContract_cancellationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			// Billing day, quantity and discount code are interpolated as plain integers, with no
			// range check here.
			if (billingday.HasValue) filters.Append($"ProposalContract_billingday={billingday}&");
			if (quantity.HasValue) filters.Append($"ProposalContract_quantity={quantity}&");
			if (discountcode.HasValue) filters.Append($"ProposalContract_discountcode={discountcode}&");
			// Both floor-plan desk strings pass through UrlUtils.UrlEncode before being appended.
			// An empty string still adds the key with an empty value.
			if (null != floorplandeskids) filters.Append($"ProposalContract_floorplandeskids=" + UrlUtils.UrlEncode(floorplandeskids) + "&");
			if (null != floorplandesknames) filters.Append($"ProposalContract_floorplandesknames=" + UrlUtils.UrlEncode(floorplandesknames) + "&");

            // Creation and update bounds keep seconds ('yyyy-MM-ddTHH:mm:ss'), unlike the
            // contract-date filters above. No offset or fractional seconds are written.
            if (from_ProposalContract_CreatedOn.HasValue) filters.Append("from_ProposalContract_CreatedOn=" + from_ProposalContract_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_ProposalContract_CreatedOn.HasValue) filters.Append("to_ProposalContract_CreatedOn=" + to_ProposalContract_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

            // The update bounds come after the creation bounds, which differs from the parameter
            // order; only the order of keys in the query text is affected.
            if (from_ProposalContract_UpdatedOn.HasValue) filters.Append("from_ProposalContract_UpdatedOn=" + from_ProposalContract_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_ProposalContract_UpdatedOn.HasValue) filters.Append("to_ProposalContract_UpdatedOn=" + to_ProposalContract_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			return filters.ToString();
		}
    }
}
