/*
 * Exposes the server's /Billing/DiscountCodes resource as stateless static calls. Each call forms
 * a relative URL, serializes a DiscountCode model or a command object when there is a body, and
 * sends it through RequestHelper with POST, PUT, GET or DELETE. The reply is deserialized into a
 * model, a BaseList page or an ActionConfirmation. List is the only call with a query string: it
 * sets page, size, direction and sort field itself, then appends the filter pairs built by the
 * private AddFilters, which turns each non-null filter into one name=value pair. No member keeps
 * state between calls.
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

    public class DiscountCodes {
		/// <summary>
		/// Create a new DiscountCode.
		/// </summary>
            /// <returns>
            /// returns the newly created DiscountCode.
            /// </returns>
		public static ActionConfirmation<Model.Billing.DiscountCode> Create(Model.Billing.DiscountCode newApiRecord) {
			// Posting to the bare collection path creates a record. The reply's ActionConfirmation
			// is typed with DiscountCode so the created record can come back inside it.
			String url = String.Format("/Billing/DiscountCodes");

			String json = Serializer<Model.Billing.DiscountCode>.Serialize(newApiRecord);

			return Deserializer<ActionConfirmation<Model.Billing.DiscountCode>>.Deserialize(
				RequestHelper.Post(url, json)
			);
		}

		/// <summary>
		/// Updates an existing DiscountCode.
		/// </summary>
            /// <returns>
            /// returns an indicator of whether the save was successful or not.
            /// </returns>
		public static ActionConfirmation<Model.Billing.DiscountCode> Update(Model.Billing.DiscountCode existingRecord) {
			// The PUT goes to the collection path with a trailing slash and no id. The record
			// being replaced is known only from the serialized existingRecord.
			String url = String.Format("/Billing/DiscountCodes/");

			String json = Serializer<Model.Billing.DiscountCode>.Serialize(existingRecord);

			return Deserializer<ActionConfirmation<Model.Billing.DiscountCode>>.Deserialize(
				RequestHelper.Put(url, json)
			);
		}

		/// <summary>
		/// Retrieves a list of DiscountCode.
		/// </summary>
		/// <returns>
		/// returns the list of DiscountCode ordered by the SortField and Direction.
		/// </returns>
		public static BaseList<Model.Billing.DiscountCode> List(int p = 1, int s = 25, String sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, String code = null, String description = null, bool? active = null, DateTime? publishfrom = null, DateTime? from_DiscountCode_publishfrom = null, DateTime? to_DiscountCode_publishfrom = null, DateTime? publishto = null, DateTime? from_DiscountCode_publishto = null, DateTime? to_DiscountCode_publishto = null, decimal? discountpercentage = null, decimal? discountamount = null, bool? referraldiscount = null, bool? discountpriceplans = null, int? tariffs = null, bool? discountbookings = null, int? resourcetypes = null, bool? discountproducts = null, int? products = null, bool? discountevents = null, int? eventcategories = null, int? maxusesperuser = null, int? maxuses = null, bool? onlyforcontacts = null, bool? onlyformembers = null, DateTime? validfrom = null, DateTime? from_DiscountCode_validfrom = null, DateTime? to_DiscountCode_validfrom = null, DateTime? validto = null, DateTime? from_DiscountCode_validto = null, DateTime? to_DiscountCode_validto = null, String expirationtype = null, int? expiresin = null, DateTime? from_DiscountCode_CreatedOn = null, DateTime? from_DiscountCode_UpdatedOn = null, DateTime? to_DiscountCode_CreatedOn = null, DateTime? to_DiscountCode_UpdatedOn = null) {
			// With every filter left null, the URL is just the paging part; the defaults give
			// /Billing/DiscountCodes?page=1&size=25&dir=Ascending&orderBy=Id&, with the trailing
			// '&' kept. The 37 filter arguments are passed to AddFilters by position, so a
			// parameter added to one list must go in the same place in the other. Many neighbours
			// are DateTime?, int? or bool?, and a misplaced one would compile but filter on the
			// wrong field.
			String url = String.Format("/Billing/DiscountCodes?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(business, code, description, active, publishfrom, from_DiscountCode_publishfrom, to_DiscountCode_publishfrom, publishto, from_DiscountCode_publishto, to_DiscountCode_publishto, discountpercentage, discountamount, referraldiscount, discountpriceplans, tariffs, discountbookings, resourcetypes, discountproducts, products, discountevents, eventcategories, maxusesperuser, maxuses, onlyforcontacts, onlyformembers, validfrom, from_DiscountCode_validfrom, to_DiscountCode_validfrom, validto, from_DiscountCode_validto, to_DiscountCode_validto, expirationtype, expiresin, from_DiscountCode_CreatedOn, from_DiscountCode_UpdatedOn, to_DiscountCode_CreatedOn, to_DiscountCode_UpdatedOn);

			return Deserializer<BaseList<Model.Billing.DiscountCode>>.Deserialize(RequestHelper.Get(url));

		}

		/// <summary>
		/// Retrieves a DiscountCode.
		/// </summary>        
		public static Model.Billing.DiscountCode Get(int id) {
			// Get shares its path with Delete(int). The GET reply is read directly as a
			// DiscountCode, not wrapped in an ActionConfirmation.
			String url = String.Format("/Billing/DiscountCodes/{0}", id);

			return Deserializer<Model.Billing.DiscountCode>.Deserialize(RequestHelper.Get(url));
		}

		/// <summary>
		/// Deletes the DiscountCode.
		/// </summary>
        /// <returns>
        /// returns an indicator of whether the delete was successful or not.
        /// </returns>
		public static ActionConfirmation<Model.Billing.DiscountCode> Delete(Model.Billing.DiscountCode record) {
			// Forwards record.Id to Delete(int), so no other field matters. Passing null throws
			// NullReferenceException before any request is sent.
			return Delete(record.Id);
		}

		/// <summary>
		/// Deletes the DiscountCode.
		/// </summary>
        /// <returns>
        /// returns an indicator of whether the delete was successful or not.
        /// </returns>
		public static ActionConfirmation<Model.Billing.DiscountCode> Delete(int id) {
			String url = String.Format("/Billing/DiscountCodes/{0}", id);

			return Deserializer<ActionConfirmation<Model.Billing.DiscountCode>>.Deserialize(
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
			String url = String.Format("/Billing/DiscountCodes/runcommand");

			// The body holds the anonymous properties ids and command, with the ids of the records
			// the command runs over. The reply is read as the untyped ActionConfirmation.
			String json = Serializer<Object>.Serialize(new { ids = ints, command = commandKey } );

			return Deserializer<ActionConfirmation>.Deserialize(
				RequestHelper.Post(url, json)
			);
		}

		/// <summary>
		/// Returns the list of DiscountCode filters to append to the url for server side filtering.
		/// </summary>
		private static String AddFilters(int? business = null, String code = null, String description = null, bool? active = null, DateTime? publishfrom = null, DateTime? from_DiscountCode_publishfrom = null, DateTime? to_DiscountCode_publishfrom = null, DateTime? publishto = null, DateTime? from_DiscountCode_publishto = null, DateTime? to_DiscountCode_publishto = null, decimal? discountpercentage = null, decimal? discountamount = null, bool? referraldiscount = null, bool? discountpriceplans = null, int? tariffs = null, bool? discountbookings = null, int? resourcetypes = null, bool? discountproducts = null, int? products = null, bool? discountevents = null, int? eventcategories = null, int? maxusesperuser = null, int? maxuses = null, bool? onlyforcontacts = null, bool? onlyformembers = null, DateTime? validfrom = null, DateTime? from_DiscountCode_validfrom = null, DateTime? to_DiscountCode_validfrom = null, DateTime? validto = null, DateTime? from_DiscountCode_validto = null, DateTime? to_DiscountCode_validto = null, String expirationtype = null, int? expiresin = null, DateTime? from_DiscountCode_CreatedOn = null, DateTime? from_DiscountCode_UpdatedOn = null, DateTime? to_DiscountCode_CreatedOn = null, DateTime? to_DiscountCode_UpdatedOn = null) {
			// Each check below appends one name=value& pair when its argument is non-null and
			// nothing otherwise. The pairs come out in the order of these checks. With every
			// argument null, an empty string is returned and List's URL is left unchanged.
			StringBuilder filterUrl = new StringBuilder("");

			if (business != null) {
				// Integers concatenate by ToString; for example, business = 3 yields
				// DiscountCode_business=3&.
				filterUrl.Append("DiscountCode_business=" + business + "&");
			}

            if (code != null) {
				// code and description go through UrlUtils.UrlEncode, so an & or = inside user
				// text is not read as a query separator.
				filterUrl.Append("DiscountCode_code=" + UrlUtils.UrlEncode(code) + "&");
			}

            if (description != null) {
				filterUrl.Append("DiscountCode_description=" + UrlUtils.UrlEncode(description) + "&");
			}

            if (active != null) {
				// Flags concatenate as True or False, so active = false yields
				// DiscountCode_active=False&.
				filterUrl.Append("DiscountCode_active=" + active + "&");
			}

            if (publishfrom != null) {
				// Each date field has three forms: an exact value such as
				// DiscountCode_publishfrom, plus a from_ and a to_ variant. All three are written
				// to the minute as yyyy-MM-ddTHH:mm with invariant culture. Seconds are cut off,
				// and the DateTime is formatted as stored, without offset or conversion.
				filterUrl.Append("DiscountCode_publishfrom=" + ((DateTime) publishfrom).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (from_DiscountCode_publishfrom != null) {
				filterUrl.Append("from_DiscountCode_publishfrom=" + ((DateTime) from_DiscountCode_publishfrom).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (to_DiscountCode_publishfrom != null) {
				filterUrl.Append("to_DiscountCode_publishfrom=" + ((DateTime) to_DiscountCode_publishfrom).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (publishto != null) {
				filterUrl.Append("DiscountCode_publishto=" + ((DateTime) publishto).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (from_DiscountCode_publishto != null) {
				filterUrl.Append("from_DiscountCode_publishto=" + ((DateTime) from_DiscountCode_publishto).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (to_DiscountCode_publishto != null) {
				filterUrl.Append("to_DiscountCode_publishto=" + ((DateTime) to_DiscountCode_publishto).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (discountpercentage != null) {
				// Decimals use invariant culture, so the separator is a point whatever the
				// machine's culture: 15.5m becomes DiscountCode_discountpercentage=15.5&.
				filterUrl.Append("DiscountCode_discountpercentage=" + discountpercentage.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (discountamount != null) {
				filterUrl.Append("DiscountCode_discountamount=" + discountamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (referraldiscount != null) {
				filterUrl.Append("DiscountCode_referraldiscount=" + referraldiscount + "&");
			}

            if (discountpriceplans != null) {
				filterUrl.Append("DiscountCode_discountpriceplans=" + discountpriceplans + "&");
			}

            if (tariffs != null) {
				filterUrl.Append("DiscountCode_tariffs=" + tariffs + "&");
			}

            if (discountbookings != null) {
				filterUrl.Append("DiscountCode_discountbookings=" + discountbookings + "&");
			}

            if (resourcetypes != null) {
				filterUrl.Append("DiscountCode_resourcetypes=" + resourcetypes + "&");
			}

            if (discountproducts != null) {
				filterUrl.Append("DiscountCode_discountproducts=" + discountproducts + "&");
			}

            if (products != null) {
				filterUrl.Append("DiscountCode_products=" + products + "&");
			}

            if (discountevents != null) {
				filterUrl.Append("DiscountCode_discountevents=" + discountevents + "&");
			}

            if (eventcategories != null) {
				filterUrl.Append("DiscountCode_eventcategories=" + eventcategories + "&");
			}

            if (maxusesperuser != null) {
				filterUrl.Append("DiscountCode_maxusesperuser=" + maxusesperuser + "&");
			}

            if (maxuses != null) {
				filterUrl.Append("DiscountCode_maxuses=" + maxuses + "&");
			}

            if (onlyforcontacts != null) {
				filterUrl.Append("DiscountCode_onlyforcontacts=" + onlyforcontacts + "&");
			}

            if (onlyformembers != null) {
				filterUrl.Append("DiscountCode_onlyformembers=" + onlyformembers + "&");
			}

            if (validfrom != null) {
				// validfrom and validto follow the same exact, from_ and to_ pattern and the same
				// minute precision as publishfrom and publishto.
				filterUrl.Append("DiscountCode_validfrom=" + ((DateTime) validfrom).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (from_DiscountCode_validfrom != null) {
				filterUrl.Append("from_DiscountCode_validfrom=" + ((DateTime) from_DiscountCode_validfrom).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (to_DiscountCode_validfrom != null) {
				filterUrl.Append("to_DiscountCode_validfrom=" + ((DateTime) to_DiscountCode_validfrom).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (validto != null) {
				filterUrl.Append("DiscountCode_validto=" + ((DateTime) validto).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (from_DiscountCode_validto != null) {
				filterUrl.Append("from_DiscountCode_validto=" + ((DateTime) from_DiscountCode_validto).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (to_DiscountCode_validto != null) {
				filterUrl.Append("to_DiscountCode_validto=" + ((DateTime) to_DiscountCode_validto).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

            if (expirationtype != null) {
				filterUrl.Append("DiscountCode_expirationtype=" + expirationtype + "&");
			}

            if (expiresin != null) {
				// expiresin is sent as a bare integer; no unit is attached to the value here.
				filterUrl.Append("DiscountCode_expiresin=" + expiresin + "&");
			}

			if (from_DiscountCode_CreatedOn != null) {
				// Created and Updated range filters use yyyy-MM-ddTHH:mm:ss, keeping seconds
				// unlike the other date filters. They are appended as created from/to before
				// updated from/to.
				filterUrl.Append("from_DiscountCode_CreatedOn=" + ((DateTime) from_DiscountCode_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (to_DiscountCode_CreatedOn != null) {
				filterUrl.Append("to_DiscountCode_CreatedOn=" + ((DateTime) to_DiscountCode_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (from_DiscountCode_UpdatedOn != null) {
				filterUrl.Append("from_DiscountCode_UpdatedOn=" + ((DateTime) from_DiscountCode_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (to_DiscountCode_UpdatedOn != null) {
				filterUrl.Append("to_DiscountCode_UpdatedOn=" + ((DateTime) to_DiscountCode_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			// The string is returned without a leading '?' or '&', which List places before it.
			return filterUrl.ToString();
		}
    }
}
