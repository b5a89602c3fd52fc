/*
 * Exposes the Billing/ProductBookingCredits endpoints as stateless static calls. Create, Update,
 * Get, Delete and RunAction each send one request through RequestHelper and deserialize the JSON
 * reply. List builds a paged, sorted query string and passes its fourteen filter arguments to
 * AddFilters, which turns the non-null ones into key=value pairs. The two Delete overloads share
 * one path, because the record form only forwards the record's Id.
 */
namespace Telmera.Coworking.API.Connector.Data.Billing
{
	using System;
	using global::Telmera.Coworking.API.Connector.Http;
	using global::Telmera.Coworking.API.Connector.Model;
	using global::Telmera.Coworking.API.Connector.Json;
	using global::Telmera.Coworking.API.Connector.Model.Billing;
	using global::Telmera.Coworking.API.Connector.Utils;
	using global::Telmera.Coworking.API.Connector.Enums;
    using System.Text;

    public class ProductBookingCredits
	{
		public static ActionConfirmation<ProductBookingCredit> Create(ProductBookingCredit newApiRecord)
		{
            var url = String.Format("/Billing/ProductBookingCredits");
			var json = Serializer<ProductBookingCredit>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<ProductBookingCredit>>.Deserialize(RequestHelper.Post(url, json));
		}

		/// <summary>
		/// Nothing identifies the record in this URL, so the record's identity reaches the server
		/// only through the serialized body.
		/// </summary>
		public static ActionConfirmation<ProductBookingCredit> Update(ProductBookingCredit existingRecord)
		{
            var url = String.Format("/Billing/ProductBookingCredits/");
            var json = Serializer<ProductBookingCredit>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<ProductBookingCredit>>.Deserialize(RequestHelper.Put(url, json));
		}

		public static BaseList<ProductBookingCredit> List(
		    int page = 1,
            int size = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
			string name = null,
			int? product = null,
			int? elegibleresourcetypes = null,
			Decimal? credit = null,
			int? expiretimeinmonths = null,
			int? expiretimeinweeks = null,
			bool? canebeusedforevents = null,
			int? eventcategories = null,
			string expirationtype = null,
			int? expiresin = null,
			DateTime? from_ProductBookingCredit_CreatedOn = null,
			DateTime? from_ProductBookingCredit_UpdatedOn = null,
			DateTime? to_ProductBookingCredit_CreatedOn = null,
			DateTime? to_ProductBookingCredit_UpdatedOn = null)
		{
			// AddFilters is called positionally with many int? arguments in a row, such as
			// product, elegibleresourcetypes, expiretimeinmonths and expiretimeinweeks. Adding or
			// reordering a parameter in only one of the two lists would compile cleanly and
			// mislabel values. With no filters the query ends in "orderBy=Id&".
			var parameters = $"/Billing/ProductBookingCredits?page={page}&size={size}&dir={dir}&orderBy={sortField}&{AddFilters(name, product, elegibleresourcetypes, credit, expiretimeinmonths, expiretimeinweeks, canebeusedforevents, eventcategories, expirationtype, expiresin, from_ProductBookingCredit_CreatedOn, from_ProductBookingCredit_UpdatedOn, to_ProductBookingCredit_CreatedOn, to_ProductBookingCredit_UpdatedOn)}";
			return Deserializer<BaseList<ProductBookingCredit>>.Deserialize(RequestHelper.Get(parameters));
		}

		public static ProductBookingCredit Get(int id)
		{
			return Deserializer<ProductBookingCredit>.Deserialize(RequestHelper.Get($"/Billing/ProductBookingCredits/{id}"));
		}
		
		/// <summary>
		/// Reads record.Id with no null check, so a null record throws NullReferenceException
		/// before any request is sent.
		/// </summary>
		public static ActionConfirmation<ProductBookingCredit> Delete(ProductBookingCredit record)
		{
			return Delete(record.Id);
		}
		
		public static ActionConfirmation<ProductBookingCredit> Delete(int id)
		{
            return Deserializer<ActionConfirmation<ProductBookingCredit>>.Deserialize(RequestHelper.Delete($"/Billing/ProductBookingCredits/{id}"));
        }
		
		/// <summary>
		/// Posts the id array and command key as an anonymous object with members ids and command;
		/// an empty array is still sent as is.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			var url = String.Format("/Billing/ProductBookingCredits/runcommand");
			var json = Json.Serializer<Object>.Serialize(new { ids = ints, command = commandKey });
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
		}
		
		/// <summary>
		/// Builds a fragment in which every emitted pair ends in "&amp;", or returns an empty
		/// string when every argument is null. A non-null but empty string still yields a pair with
		/// an empty value.
		/// </summary>
		private static string AddFilters(
			string name = null,
			int? product = null,
			int? elegibleresourcetypes = null,
			Decimal? credit = null,
			int? expiretimeinmonths = null,
			int? expiretimeinweeks = null,
			bool? canebeusedforevents = null,
			int? eventcategories = null,
			string expirationtype = null,
			int? expiresin = null,
			DateTime? from_ProductBookingCredit_CreatedOn = null,
			DateTime? from_ProductBookingCredit_UpdatedOn = null,
			DateTime? to_ProductBookingCredit_CreatedOn = null,
			DateTime? to_ProductBookingCredit_UpdatedOn = null)
		{
			StringBuilder sb = new StringBuilder("");

            if (name != null)
			{
				sb.Append("ProductBookingCredit_name=" + UrlUtils.UrlEncode(name) + "&");
			}

			if (product != null)
			{
				sb.Append("ProductBookingCredit_product=" + product + "&");
			}

			if (elegibleresourcetypes != null)
			{
				sb.Append("ProductBookingCredit_elegibleresourcetypes=" + elegibleresourcetypes + "&");
			}

			if (credit != null)
			{
				// InvariantCulture fixes the decimal separator, so a credit of 10.75 is always
				// sent as "10.75", whatever the current culture.
				sb.Append("ProductBookingCredit_credit=" + credit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (expiretimeinmonths != null)
			{
				sb.Append("ProductBookingCredit_expiretimeinmonths=" + expiretimeinmonths + "&");
			}

			if (expiretimeinweeks != null)
			{
				sb.Append("ProductBookingCredit_expiretimeinweeks=" + expiretimeinweeks + "&");
			}

			// Concatenating a bool? writes Boolean's own text, so true is sent as
			// "ProductBookingCredit_canebeusedforevents=True", capitalised.
			if (canebeusedforevents != null)
			{
				sb.Append("ProductBookingCredit_canebeusedforevents=" + canebeusedforevents + "&");
			}

			if (eventcategories != null)
			{
				sb.Append("ProductBookingCredit_eventcategories=" + eventcategories + "&");
			}

			// Unlike name, expirationtype is appended without UrlUtils.UrlEncode, so it enters the
			// query exactly as passed.
			if (expirationtype != null)
			{
				sb.Append("ProductBookingCredit_expirationtype=" + expirationtype + "&");
			}

			if (expiresin != null)
			{
				sb.Append("ProductBookingCredit_expiresin=" + expiresin + "&");
			}

			// All four date bounds use the pattern yyyy-MM-ddTHH:mm:ss under InvariantCulture,
			// which drops milliseconds and any time-zone information. Created bounds are appended
			// before updated ones, which does not match the parameter order; only the set of pairs
			// differs by input.
			if (from_ProductBookingCredit_CreatedOn != null)
            {
                sb.Append("from_ProductBookingCredit_CreatedOn=" + from_ProductBookingCredit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_ProductBookingCredit_CreatedOn.HasValue)
            {
                sb.Append("to_ProductBookingCredit_CreatedOn=" + to_ProductBookingCredit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_ProductBookingCredit_UpdatedOn != null)
            {
                sb.Append("from_ProductBookingCredit_UpdatedOn=" + from_ProductBookingCredit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_ProductBookingCredit_UpdatedOn.HasValue)
            {
                sb.Append("to_ProductBookingCredit_UpdatedOn=" + to_ProductBookingCredit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return sb.ToString();
		}
	}
}
