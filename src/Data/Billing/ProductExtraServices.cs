/*
 * Maps the Billing/ProductExtraServices endpoints onto static methods that hold no state of their
 * own. Writes serialize a ProductExtraService or a command object to JSON for POST or PUT. Reads
 * and deletes put only the id in the path. Every reply is deserialized into the matching model,
 * list or confirmation type. List combines fixed paging and sort parameters with the pairs that
 * AddFilters emits for each non-null filter.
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

    public class ProductExtraServices
	{
		public static ActionConfirmation<ProductExtraService> Create(ProductExtraService newApiRecord)
		{
            var url = String.Format("/Billing/ProductExtraServices");
			var json = Serializer<ProductExtraService>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<ProductExtraService>>.Deserialize(RequestHelper.Post(url, json));
		}

		/// <summary>
		/// The id is not in the PUT path, so which service gets changed depends entirely on the
		/// serialized body of existingRecord.
		/// </summary>
		public static ActionConfirmation<ProductExtraService> Update(ProductExtraService existingRecord)
		{
            var url = String.Format("/Billing/ProductExtraServices/");
            var json = Serializer<ProductExtraService>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<ProductExtraService>>.Deserialize(RequestHelper.Put(url, json));
		}

		public static BaseList<ProductExtraService> List(
		    int page = 1,
            int size = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
			int? product = null,
			int? extraservice = null,
			int? usesincluded = null,
			int? expiretimeinmonths = null,
			int? expiretimeinweeks = null,
			string expirationtype = null,
			int? expiresin = null,
			DateTime? from_ProductExtraService_CreatedOn = null,
			DateTime? from_ProductExtraService_UpdatedOn = null,
			DateTime? to_ProductExtraService_CreatedOn = null,
			DateTime? to_ProductExtraService_UpdatedOn = null)
		{
			// Every filter ahead of the dates is an int?, except expirationtype, so AddFilters
			// depends strictly on argument order; a swap between, say, usesincluded and expiresin
			// would go unnoticed by the compiler. With no filters the URL ends with "&".
			var parameters = $"/Billing/ProductExtraServices?page={page}&size={size}&dir={dir}&orderBy={sortField}&{AddFilters(product, extraservice, usesincluded, expiretimeinmonths, expiretimeinweeks, expirationtype, expiresin, from_ProductExtraService_CreatedOn, from_ProductExtraService_UpdatedOn, to_ProductExtraService_CreatedOn, to_ProductExtraService_UpdatedOn)}";
			return Deserializer<BaseList<ProductExtraService>>.Deserialize(RequestHelper.Get(parameters));
		}

		public static ProductExtraService Get(int id)
		{
			return Deserializer<ProductExtraService>.Deserialize(RequestHelper.Get($"/Billing/ProductExtraServices/{id}"));
		}
		
		/// <summary>
		/// Forwards to Delete(int), so both overloads hit the same path; a null record fails at
		/// record.Id with NullReferenceException.
		/// </summary>
		public static ActionConfirmation<ProductExtraService> Delete(ProductExtraService record)
		{
			return Delete(record.Id);
		}
		
		public static ActionConfirmation<ProductExtraService> Delete(int id)
		{
            return Deserializer<ActionConfirmation<ProductExtraService>>.Deserialize(RequestHelper.Delete($"/Billing/ProductExtraServices/{id}"));
        }
		
		/// <summary>
		/// The reply is the non-generic ActionConfirmation, because the command applies to a set of
		/// ids rather than to one record.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			var url = String.Format("/Billing/ProductExtraServices/runcommand");
			var json = Json.Serializer<Object>.Serialize(new { ids = ints, command = commandKey });
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
		}
		
		/// <summary>
		/// Returns "" when every filter is null, otherwise pairs each followed by "&amp;". For
		/// example, product 7 and usesincluded 3 give
		/// "ProductExtraService_product=7&amp;ProductExtraService_usesincluded=3&amp;".
		/// </summary>
		private static string AddFilters(
			int? product = null,
			int? extraservice = null,
			int? usesincluded = null,
			int? expiretimeinmonths = null,
			int? expiretimeinweeks = null,
			string expirationtype = null,
			int? expiresin = null,
			DateTime? from_ProductExtraService_CreatedOn = null,
			DateTime? from_ProductExtraService_UpdatedOn = null,
			DateTime? to_ProductExtraService_CreatedOn = null,
			DateTime? to_ProductExtraService_UpdatedOn = null)
		{
			StringBuilder sb = new StringBuilder("");

            if (product != null)
			{
				sb.Append("ProductExtraService_product=" + product + "&");
			}

			if (extraservice != null)
			{
				sb.Append("ProductExtraService_extraservice=" + extraservice + "&");
			}

			if (usesincluded != null)
			{
				sb.Append("ProductExtraService_usesincluded=" + usesincluded + "&");
			}

			if (expiretimeinmonths != null)
			{
				sb.Append("ProductExtraService_expiretimeinmonths=" + expiretimeinmonths + "&");
			}

			if (expiretimeinweeks != null)
			{
				sb.Append("ProductExtraService_expiretimeinweeks=" + expiretimeinweeks + "&");
			}

			// expirationtype is the only string filter here and is appended without encoding,
			// exactly as given.
			if (expirationtype != null)
			{
				sb.Append("ProductExtraService_expirationtype=" + expirationtype + "&");
			}

			if (expiresin != null)
			{
				sb.Append("ProductExtraService_expiresin=" + expiresin + "&");
			}

			// Each date is formatted to whole seconds as yyyy-MM-ddTHH:mm:ss under
			// InvariantCulture. Fractions and offsets are dropped, and DateTime.Kind is ignored.
			if (from_ProductExtraService_CreatedOn != null)
            {
                sb.Append("from_ProductExtraService_CreatedOn=" + from_ProductExtraService_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_ProductExtraService_CreatedOn.HasValue)
            {
                sb.Append("to_ProductExtraService_CreatedOn=" + to_ProductExtraService_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_ProductExtraService_UpdatedOn != null)
            {
                sb.Append("from_ProductExtraService_UpdatedOn=" + from_ProductExtraService_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_ProductExtraService_UpdatedOn.HasValue)
            {
                sb.Append("to_ProductExtraService_UpdatedOn=" + to_ProductExtraService_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return sb.ToString();
		}
	}
}
