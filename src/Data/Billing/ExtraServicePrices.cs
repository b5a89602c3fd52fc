using System;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;
using System.Text;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Data.Billing
{
	/// <summary>
	/// Provides Access to Extra Service Prices for a particular date range. 
	/// </summary>
	public class ExtraServicePrices
	{
		/// <summary>
		/// Creates a new record in the database.
		/// </summary>
		/// <param name="newApiRecord">A new record.</param>
		public static ActionConfirmation<ExtraServicePrice> Create(ExtraServicePrice newApiRecord)
		{
			// Create posts the serialized record to the collection URL and returns the server's
			// confirmation typed to ExtraServicePrice.
			string URL = string.Format("/Billing/ExtraServicePrices");
			string JSON = Serializer<ExtraServicePrice>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<ExtraServicePrice>>.Deserialize(RequestHelper.Post(URL, JSON));
		}
		/// <summary>
		/// Updates an existing record in the database.
		/// </summary>
		/// <param name="existingRecord">Must be an existing record.</param>
		public static ActionConfirmation<ExtraServicePrice> Update(ExtraServicePrice existingRecord)
		{
			// The URL carries no id, so the record to update can only be identified from the
			// serialized body. existingRecord must therefore hold the Id of a stored record.
			string URL = string.Format("/Billing/ExtraServicePrices/");
			string JSON = Serializer<ExtraServicePrice>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<ExtraServicePrice>>.Deserialize(RequestHelper.Put(URL, JSON));
		}

		/// <summary>
		/// Provides a list of all Extra Service Prices for a particular date range. With built-in pagination.
		/// </summary>
		/// <param name="p">Page Number to be Loaded. -> /coworking/ExtraServicePrices?page=1</param>
		/// <param name="s">Size of the Page to be Loaded. -> /coworking/ExtraServicePrices?size=25</param>
		/// <param name="sortField">Field to sort the data by. -> /coworking/ExtraServicePrices?orderBy=DateJoined</param>
		/// <param name="dir">Direction to sort by. (Ascending, Descending)</param>
		/// <returns>Returns a list of all Extra Service Prices.</returns>
		public static BaseList<ExtraServicePrice> List(
		int p = 1,
		int s = 25,
		string sortField = "Id",
		eSortDirection dir = eSortDirection.Ascending,

		int? extraservice = default,
		int? tariff = default,
		decimal? price = default,
		decimal? maximumprice = default,
		DateTime? from_ExtraServicePrice_CreatedOn = default,
		DateTime? from_ExtraServicePrice_UpdatedOn = default,
		DateTime? to_ExtraServicePrice_CreatedOn = default,
		DateTime? to_ExtraServicePrice_UpdatedOn = default)
		{
			// The base query always ends in "&", and every filter adds its own trailing "&", so
			// the URL ends with "&" even with no filters. With all defaults it is
			// "/Billing/ExtraServicePrices?page=1&size=25&dir=Ascending&orderBy=Id&", because the
			// enum is written by its name. p and s are sent unchecked. Filters are passed by
			// position, so List and AddFilters must keep the same parameter order. Reordering two
			// DateTime? parameters in only one signature would silently swap their filters.
			string URL = string.Format("/Billing/ExtraServicePrices?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +AddFilters(
			extraservice,
			tariff,
			price,
			maximumprice,
			from_ExtraServicePrice_CreatedOn,
			from_ExtraServicePrice_UpdatedOn,
			to_ExtraServicePrice_CreatedOn,
			to_ExtraServicePrice_UpdatedOn);
			string JSON = RequestHelper.Get(URL);
			return Deserializer<BaseList<ExtraServicePrice>>.Deserialize(JSON);
		}
		/// <summary>
		/// Get's a single record with the specified Id.
		/// </summary>
		/// <param name="id">Id of the record.</param>
		public static ExtraServicePrice Get(int id)
		{
			string URL = string.Format("/Billing/ExtraServicePrices/{0}",id);
			string JSON = RequestHelper.Get(URL);
			return Deserializer<ExtraServicePrice>.Deserialize(JSON);
		}
		/// <summary>
		/// Deletes a single record with the specified Id.
		/// </summary>
		/// <param name="record">Record that will be deleted.</param>
		public static ActionConfirmation<ExtraServicePrice> Delete(ExtraServicePrice record)
		{
			// A null record throws NullReferenceException here, before any request is made.
			return ExtraServicePrices.Delete(record.Id);
		}
		/// <summary>
		/// Deletes a single record with the specified Id.
		/// </summary>
		/// <param name="id">Id of the record that will be deleted.</param>
		public static ActionConfirmation<ExtraServicePrice> Delete(int id)
		{
			string URL = string.Format("/Billing/ExtraServicePrices/{0}",id);
			string JSON = RequestHelper.Delete(URL);
			return Deserializer<ActionConfirmation<ExtraServicePrice>>.Deserialize(JSON);
		}
		/// <summary>
		/// Posts a command key with a set of record ids to the runcommand endpoint and returns an
		/// untyped confirmation.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string URL = string.Format("/Billing/ExtraServicePrices/runcommand");
			// The names Ids and CommandKey come from the anonymous type's members, so renaming
			// either changes the request body. A null or empty array is passed through as is.
			string JSON = Serializer<dynamic>.Serialize(new{Ids = ints, CommandKey=commandKey});
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(URL, JSON));
		}

		/// <summary>
		/// Adds filters to a ExtraServicePrices list that will be loaded. These properties can also be all passed into the List() method.
		/// </summary>
		/// <param name="extraservice">Extra Service</param>
		/// <param name="tariff">Tariff</param>
		/// <param name="price">Price</param>
		/// <param name="maximumprice">Is Maximum Price</param>
		/// <param name="from_ExtraServicePrice_CreatedOn">From [Created On]</param>
		/// <param name="from_ExtraServicePrice_UpdatedOn">From [Updated On]</param>
		/// <param name="to_ExtraServicePrice_CreatedOn">To [Created On]</param>
		/// <param name="to_ExtraServicePrice_UpdatedOn">To [Updated On]</param>
		/// <returns>Returns the list of parameters which will be requested.</returns>
		private static string AddFilters(
		int? extraservice = default,
		int? tariff = default,
		decimal? price = default,
		decimal? maximumprice = default,
		DateTime? from_ExtraServicePrice_CreatedOn = default,
		DateTime? from_ExtraServicePrice_UpdatedOn = default,
		DateTime? to_ExtraServicePrice_CreatedOn = default,
		DateTime? to_ExtraServicePrice_UpdatedOn = default)
		{
			StringBuilder s = new StringBuilder("");
			// Comparing a nullable with default only tests for null. A value of 0 is still sent as
			// a filter; only an omitted argument is left out.
			if (extraservice != default)
			{
				s.Append("ExtraServicePrice_extraservice=" + extraservice + "&");
			}
			if (tariff != default)
			{
				s.Append("ExtraServicePrice_tariff=" + tariff + "&");
			}
			if (price != default)
			{
				// Invariant culture keeps "." as the decimal separator, so 12.5 is sent as "12.5"
				// even where the current culture writes "12,5".
				s.Append("ExtraServicePrice_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (maximumprice != default)
			{
				s.Append("ExtraServicePrice_maximumprice=" + maximumprice.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_ExtraServicePrice_CreatedOn != default)
			{
				// The format keeps whole seconds and drops fractions and DateTime.Kind, so local
				// and UTC values with the same clock time produce the same text. 'T' is not a
				// format specifier and is copied literally.
				s.Append("from_ExtraServicePrice_CreatedOn=" + from_ExtraServicePrice_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (to_ExtraServicePrice_CreatedOn != default)
			{
				s.Append("to_ExtraServicePrice_CreatedOn=" + to_ExtraServicePrice_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (from_ExtraServicePrice_UpdatedOn != default)
			{
				s.Append("from_ExtraServicePrice_UpdatedOn=" + from_ExtraServicePrice_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (to_ExtraServicePrice_UpdatedOn != default)
			{
				s.Append("to_ExtraServicePrice_UpdatedOn=" + to_ExtraServicePrice_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			return s.ToString();
		}
	}
}
