/*
 * Wraps the server's /Billing/CoworkerTimePasses resource in static calls. Each call builds a
 * relative URL, serializes a CoworkerTimePass when it has a body, sends it through RequestHelper
 * with the matching HTTP verb, and deserializes the reply. Create and Update send the whole model
 * by POST and PUT. Get and both Delete overloads put the numeric id in the path, and RunAction
 * posts a command key with a batch of ids. List joins paging and sorting parameters with a query
 * string built by the private AddFilters helper. The class holds no state, so calls need no
 * particular order.
 */
namespace Telmera.Coworking.API.Connector.Data.Billing {
    using System;
    using System.Text;

    using Newtonsoft.Json;

    using Telmera.Coworking.API.Connector.Enums;
    using Telmera.Coworking.API.Connector.Http;
    using Telmera.Coworking.API.Connector.Json;
    using Telmera.Coworking.API.Connector.Model;
    using Telmera.Coworking.API.Connector.Utils;

    public class CoworkerTimePasses {
		/// <summary>
		/// Create a new CoworkerTimePass.
		/// </summary>
            /// <returns>
            /// returns the newly created CoworkerTimePass.
            /// </returns>
		public static ActionConfirmation<Model.Billing.CoworkerTimePass> Create(Model.Billing.CoworkerTimePass newApiRecord) {
			// String.Format with no placeholders returns the text unchanged. The collection path
			// carries no id, so the record to create travels entirely in the serialized JSON body.
			String url = String.Format("/Billing/CoworkerTimePasses");

			String json = Serializer<Model.Billing.CoworkerTimePass>.Serialize(newApiRecord);

			return Deserializer<ActionConfirmation<Model.Billing.CoworkerTimePass>>.Deserialize(
				RequestHelper.Post(url, json)
			);
		}

		/// <summary>
		/// Updates an existing CoworkerTimePass.
		/// </summary>
            /// <returns>
            /// returns an indicator of whether the save was successful or not.
            /// </returns>
		public static ActionConfirmation<Model.Billing.CoworkerTimePass> Update(Model.Billing.CoworkerTimePass existingRecord) {
			// Unlike Get and Delete, the PUT URL has no id segment, only a trailing slash. The
			// record being updated can therefore only be identified from the serialized
			// existingRecord in the body.
			String url = String.Format("/Billing/CoworkerTimePasses/");

			String json = Serializer<Model.Billing.CoworkerTimePass>.Serialize(existingRecord);

			return Deserializer<ActionConfirmation<Model.Billing.CoworkerTimePass>>.Deserialize(
				RequestHelper.Put(url, json)
			);
		}

		/// <summary>
		/// Retrieves a list of CoworkerTimePass.
		/// </summary>
		/// <returns>
		/// returns the list of CoworkerTimePass ordered by the SortField and Direction.
		/// </returns>
		public static BaseList<Model.Billing.CoworkerTimePass> List(int p = 1, int s = 25, String sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? coworker = null, int? business = null, int? timepass = null, String notes = null, bool? used = null, bool? checkedin = null, DateTime? useddate = null, DateTime? from_CoworkerTimePass_useddate = null, DateTime? to_CoworkerTimePass_useddate = null, int? remaininguses = null, int? totaluses = null, bool? free = null, decimal? price = null, int? createmultiple = null, DateTime? expiredate = null, DateTime? from_CoworkerTimePass_expiredate = null, DateTime? to_CoworkerTimePass_expiredate = null, bool? invoiced = null, DateTime? invoicedate = null, DateTime? from_CoworkerTimePass_invoicedate = null, DateTime? to_CoworkerTimePass_invoicedate = null, bool? isfromtariff = null, Guid? tarifftimepassuniqueid = null, Guid? coworkerproductuniqueid = null, DateTime? from_CoworkerTimePass_CreatedOn = null, DateTime? from_CoworkerTimePass_UpdatedOn = null, DateTime? to_CoworkerTimePass_CreatedOn = null, DateTime? to_CoworkerTimePass_UpdatedOn = null) {
			// The base string already ends in '&', and every pair from AddFilters also ends in
			// '&', so the URL always ends with '&', even with no filters. Example: p = 2, s = 10
			// and the default sort give
			// /Billing/CoworkerTimePasses?page=2&size=10&dir=Ascending&orderBy=Id&, because the
			// enum is written by its name. Arguments reach AddFilters by position, so both
			// parameter lists must stay in the same order; many neighbours share the type
			// DateTime?, and a swap would still compile.
			String url = String.Format("/Billing/CoworkerTimePasses?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(coworker, business, timepass, notes, used, checkedin, useddate, from_CoworkerTimePass_useddate, to_CoworkerTimePass_useddate, remaininguses, totaluses, free, price, createmultiple, expiredate, from_CoworkerTimePass_expiredate, to_CoworkerTimePass_expiredate, invoiced, invoicedate, from_CoworkerTimePass_invoicedate, to_CoworkerTimePass_invoicedate, isfromtariff, tarifftimepassuniqueid, coworkerproductuniqueid, from_CoworkerTimePass_CreatedOn, from_CoworkerTimePass_UpdatedOn, to_CoworkerTimePass_CreatedOn, to_CoworkerTimePass_UpdatedOn);

			// The reply is deserialized as a BaseList wrapping the page of models, not as a bare
			// array.
			return Deserializer<BaseList<Model.Billing.CoworkerTimePass>>.Deserialize(RequestHelper.Get(url));

		}

		/// <summary>
		/// Retrieves a CoworkerTimePass.
		/// </summary>        
		public static Model.Billing.CoworkerTimePass Get(int id) {
			// Get and Delete(int) build the same path and differ only in HTTP verb. Get returns
			// the bare model rather than an ActionConfirmation.
			String url = String.Format("/Billing/CoworkerTimePasses/{0}", id);

			return Deserializer<Model.Billing.CoworkerTimePass>.Deserialize(RequestHelper.Get(url));
		}

		/// <summary>
		/// Deletes the CoworkerTimePass.
		/// </summary>
        /// <returns>
        /// returns an indicator of whether the delete was successful or not.
        /// </returns>
		public static ActionConfirmation<Model.Billing.CoworkerTimePass> Delete(Model.Billing.CoworkerTimePass record) {
			// Only the record's Id is used. A null record throws NullReferenceException here,
			// before any request is sent.
			return Delete(record.Id);
		}

		/// <summary>
		/// Deletes the CoworkerTimePass.
		/// </summary>
        /// <returns>
        /// returns an indicator of whether the delete was successful or not.
        /// </returns>
		public static ActionConfirmation<Model.Billing.CoworkerTimePass> Delete(int id) {
			String url = String.Format("/Billing/CoworkerTimePasses/{0}", id);

			return Deserializer<ActionConfirmation<Model.Billing.CoworkerTimePass>>.Deserialize(
				RequestHelper.Delete(url)
			);
		}

		/// <summary>
		/// Runs a command over the passed id's
		/// </summary>
		/// <returns>
		/// returns an indicator of whether the save was successful or not.
		/// </returns>
		public static ActionConfirmation RunAction(String commandKey, int[] ints) {
			String url = String.Format("/Billing/CoworkerTimePasses/runcommand");

			// The anonymous object gives the body two properties, ids and command. The reply is
			// read as the non-generic ActionConfirmation, with no record type attached.
			String json = Serializer<Object>.Serialize(new { ids = ints, command = commandKey } );

			return Deserializer<ActionConfirmation>.Deserialize(
				RequestHelper.Post(url, json)
			);
		}

		/// <summary>
		/// Returns the list of CoworkerTimePass filters to append to the url for server side filtering.
		/// </summary>
		private static String AddFilters(int? coworker = null, int? business = null, int? timepass = null, String notes = null, bool? used = null, bool? checkedin = null, DateTime? useddate = null, DateTime? from_CoworkerTimePass_useddate = null, DateTime? to_CoworkerTimePass_useddate = null, int? remaininguses = null, int? totaluses = null, bool? free = null, decimal? price = null, int? createmultiple = null, DateTime? expiredate = null, DateTime? from_CoworkerTimePass_expiredate = null, DateTime? to_CoworkerTimePass_expiredate = null, bool? invoiced = null, DateTime? invoicedate = null, DateTime? from_CoworkerTimePass_invoicedate = null, DateTime? to_CoworkerTimePass_invoicedate = null, bool? isfromtariff = null, Guid? tarifftimepassuniqueid = null, Guid? coworkerproductuniqueid = null, DateTime? from_CoworkerTimePass_CreatedOn = null, DateTime? from_CoworkerTimePass_UpdatedOn = null, DateTime? to_CoworkerTimePass_CreatedOn = null, DateTime? to_CoworkerTimePass_UpdatedOn = null) {
			// Builds the filter part of the query string. Each non-null argument adds one
			// name=value& pair and each null argument adds nothing, so with every argument null
			// the result is an empty string. Pairs always appear in the order of the checks below,
			// whatever order the caller passes them in.
			StringBuilder filterUrl = new StringBuilder("");

			if (coworker != null) {
				// Integer filters are joined by string concatenation, which calls ToString on the
				// value; for example, coworker = 42 adds CoworkerTimePass_coworker=42&.
				filterUrl.Append("CoworkerTimePass_coworker=" + coworker + "&");
			}

            if (business != null) {
				filterUrl.Append("CoworkerTimePass_business=" + business + "&");
			}

            if (timepass != null) {
				filterUrl.Append("CoworkerTimePass_timepass=" + timepass + "&");
			}

            if (notes != null) {
				// Free text goes through UrlUtils.UrlEncode before joining. Otherwise a raw & or =
				// inside notes would be read as a pair separator.
				filterUrl.Append("CoworkerTimePass_notes=" + UrlUtils.UrlEncode(notes) + "&");
			}

            if (used != null) {
				// A bool? concatenates as True or False with a capital first letter; for example,
				// used = true adds CoworkerTimePass_used=True&.
				filterUrl.Append("CoworkerTimePass_used=" + used + "&");
			}

            if (checkedin != null) {
				filterUrl.Append("CoworkerTimePass_checkedin=" + checkedin + "&");
			}

            if (useddate != null) {
				// Plain date filters are written with invariant culture to the minute as
				// yyyy-MM-ddTHH:mm, so seconds are dropped: a time of 14:05:30 is sent as 14:05.
				// No offset is added, and the DateTime is written as stored, whatever its Kind.
				filterUrl.Append("CoworkerTimePass_useddate=" + ((DateTime) useddate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (from_CoworkerTimePass_useddate != null) {
				filterUrl.Append("from_CoworkerTimePass_useddate=" + ((DateTime) from_CoworkerTimePass_useddate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (to_CoworkerTimePass_useddate != null) {
				filterUrl.Append("to_CoworkerTimePass_useddate=" + ((DateTime) to_CoworkerTimePass_useddate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (remaininguses != null) {
				filterUrl.Append("CoworkerTimePass_remaininguses=" + remaininguses + "&");
			}

            if (totaluses != null) {
				filterUrl.Append("CoworkerTimePass_totaluses=" + totaluses + "&");
			}

            if (free != null) {
				filterUrl.Append("CoworkerTimePass_free=" + free + "&");
			}

            if (price != null) {
				// The decimal uses invariant culture, so the separator is always a point: 12.5m
				// becomes CoworkerTimePass_price=12.5& even where the current culture would write
				// 12,5.
				filterUrl.Append("CoworkerTimePass_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (createmultiple != null) {
				filterUrl.Append("CoworkerTimePass_createmultiple=" + createmultiple + "&");
			}

            if (expiredate != null) {
				filterUrl.Append("CoworkerTimePass_expiredate=" + ((DateTime) expiredate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (from_CoworkerTimePass_expiredate != null) {
				filterUrl.Append("from_CoworkerTimePass_expiredate=" + ((DateTime) from_CoworkerTimePass_expiredate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (to_CoworkerTimePass_expiredate != null) {
				filterUrl.Append("to_CoworkerTimePass_expiredate=" + ((DateTime) to_CoworkerTimePass_expiredate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (invoiced != null) {
				filterUrl.Append("CoworkerTimePass_invoiced=" + invoiced + "&");
			}

            if (invoicedate != null) {
				filterUrl.Append("CoworkerTimePass_invoicedate=" + ((DateTime) invoicedate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (from_CoworkerTimePass_invoicedate != null) {
				filterUrl.Append("from_CoworkerTimePass_invoicedate=" + ((DateTime) from_CoworkerTimePass_invoicedate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (to_CoworkerTimePass_invoicedate != null) {
				filterUrl.Append("to_CoworkerTimePass_invoicedate=" + ((DateTime) to_CoworkerTimePass_invoicedate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (isfromtariff != null) {
				filterUrl.Append("CoworkerTimePass_isfromtariff=" + isfromtariff + "&");
			}

            if (tarifftimepassuniqueid != null) {
				// Guids concatenate in their default hyphenated 36-character form.
				filterUrl.Append("CoworkerTimePass_tarifftimepassuniqueid=" + tarifftimepassuniqueid + "&");
			}

            if (coworkerproductuniqueid != null) {
				filterUrl.Append("CoworkerTimePass_coworkerproductuniqueid=" + coworkerproductuniqueid + "&");
			}

			if (from_CoworkerTimePass_CreatedOn != null) {
				// Unlike the other date filters, the audit date ranges keep seconds with
				// yyyy-MM-ddTHH:mm:ss. They are appended as Created from/to, then Updated from/to.
				// This differs from their parameter order but only changes the order of pairs in
				// the URL.
				filterUrl.Append("from_CoworkerTimePass_CreatedOn=" + ((DateTime) from_CoworkerTimePass_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (to_CoworkerTimePass_CreatedOn != null) {
				filterUrl.Append("to_CoworkerTimePass_CreatedOn=" + ((DateTime) to_CoworkerTimePass_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (from_CoworkerTimePass_UpdatedOn != null) {
				filterUrl.Append("from_CoworkerTimePass_UpdatedOn=" + ((DateTime) from_CoworkerTimePass_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (to_CoworkerTimePass_UpdatedOn != null) {
				filterUrl.Append("to_CoworkerTimePass_UpdatedOn=" + ((DateTime) to_CoworkerTimePass_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			// The result has no leading '?' or '&', because List supplies the '?' and the
			// separator before it.
			return filterUrl.ToString();
		}
    }
}
