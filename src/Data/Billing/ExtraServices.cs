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
	/// Static wrappers over the /Billing/ExtraServices endpoints. Each method makes one request
	/// through RequestHelper and deserializes the reply. Nothing is cached or kept between calls.
	/// </summary>
	public class ExtraServices
	{
		/// <summary>
		/// Creates a new record in the database.
		/// </summary>
		/// <param name="newApiRecord">A new record.</param>
		public static ActionConfirmation<ExtraService> Create(ExtraService newApiRecord)
		{
			string URL = string.Format("/Billing/ExtraServices");
			string JSON = Serializer<ExtraService>.Serialize(newApiRecord);
			// The confirmation is typed to ExtraService, and its content depends solely on the
			// server's reply.
			return Deserializer<ActionConfirmation<ExtraService>>.Deserialize(RequestHelper.Post(URL, JSON));
		}
		/// <summary>
		/// Updates an existing record in the database.
		/// </summary>
		/// <param name="existingRecord">Must be an existing record.</param>
		public static ActionConfirmation<ExtraService> Update(ExtraService existingRecord)
		{
			// The URL holds no id, so which service gets updated is decided by the serialized body
			// alone. existingRecord must carry the Id of a stored service.
			string URL = string.Format("/Billing/ExtraServices/");
			string JSON = Serializer<ExtraService>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<ExtraService>>.Deserialize(RequestHelper.Put(URL, JSON));
		}

		/// <summary>
		/// Provides a list of all Extra Services. With built-in pagination.
		/// </summary>
		/// <param name="p">Page Number to be Loaded. -> /coworking/ExtraServices?page=1</param>
		/// <param name="s">Size of the Page to be Loaded. -> /coworking/ExtraServices?size=25</param>
		/// <param name="sortField">Field to sort the data by. -> /coworking/ExtraServices?orderBy=DateJoined</param>
		/// <param name="dir">Direction to sort by. (Ascending, Descending)</param>
		/// <returns>Returns a list of all Extra Services.</returns>
		public static BaseList<ExtraService> List(
		int p = 1,
		int s = 25,
		string sortField = "Id",
		eSortDirection dir = eSortDirection.Ascending,

		int? business = default,
		string name = default,
		string description = default,
		bool? visible = default,
		int? displayorder = default,
		int? resourcetypes = default,
		decimal? price = default,
		decimal? creditprice = default,
		string chargeperiod = default,
		decimal? maximumprice = default,
		bool? isdefaultprice = default,
		int? currency = default,
		int? taxrate = default,
		int? financialaccount = default,
		int? fromtime = default,
		int? totime = default,
		int? minlength = default,
		int? maxlength = default,
		bool? onlywithinavailabletimes = default,
		int? fixedcostlength = default,
		decimal? fixedcostprice = default,
		int? tariffs = default,
		bool? onlyforcontacts = default,
		bool? onlyformembers = default,
		bool? isbookingcredit = default,
		bool? isprintingcredit = default,
		string resourcetypenames = default,
		DateTime? from_ExtraService_CreatedOn = default,
		DateTime? from_ExtraService_UpdatedOn = default,
		DateTime? to_ExtraService_CreatedOn = default,
		DateTime? to_ExtraService_UpdatedOn = default)
		{
			// Thirty-one filters are passed by position, and many neighbours share a type:
			// minlength and maxlength, onlyforcontacts and onlyformembers, price and creditprice.
			// List and AddFilters must keep an identical parameter order, or such pairs swap
			// silently. The URL always ends with "&". page, size and sortField are sent unchecked.
			// The direction is written by its enum name, as in "dir=Descending".
			string URL = string.Format("/Billing/ExtraServices?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +AddFilters(
			business,
			name,
			description,
			visible,
			displayorder,
			resourcetypes,
			price,
			creditprice,
			chargeperiod,
			maximumprice,
			isdefaultprice,
			currency,
			taxrate,
			financialaccount,
			fromtime,
			totime,
			minlength,
			maxlength,
			onlywithinavailabletimes,
			fixedcostlength,
			fixedcostprice,
			tariffs,
			onlyforcontacts,
			onlyformembers,
			isbookingcredit,
			isprintingcredit,
			resourcetypenames,
			from_ExtraService_CreatedOn,
			from_ExtraService_UpdatedOn,
			to_ExtraService_CreatedOn,
			to_ExtraService_UpdatedOn);
			string JSON = RequestHelper.Get(URL);
			return Deserializer<BaseList<ExtraService>>.Deserialize(JSON);
		}
		/// <summary>
		/// Get's a single record with the specified Id.
		/// </summary>
		/// <param name="id">Id of the record.</param>
		public static ExtraService Get(int id)
		{
			string URL = string.Format("/Billing/ExtraServices/{0}",id);
			string JSON = RequestHelper.Get(URL);
			return Deserializer<ExtraService>.Deserialize(JSON);
		}
		/// <summary>
		/// Deletes a single record with the specified Id.
		/// </summary>
		/// <param name="record">Record that will be deleted.</param>
		public static ActionConfirmation<ExtraService> Delete(ExtraService record)
		{
			// A null record throws NullReferenceException here, before the id-based overload runs.
			return ExtraServices.Delete(record.Id);
		}
		/// <summary>
		/// Deletes a single record with the specified Id.
		/// </summary>
		/// <param name="id">Id of the record that will be deleted.</param>
		public static ActionConfirmation<ExtraService> Delete(int id)
		{
			string URL = string.Format("/Billing/ExtraServices/{0}",id);
			string JSON = RequestHelper.Delete(URL);
			return Deserializer<ActionConfirmation<ExtraService>>.Deserialize(JSON);
		}
		/// <summary>
		/// Sends a command key with a set of ids to the runcommand endpoint and returns an untyped
		/// confirmation.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string URL = string.Format("/Billing/ExtraServices/runcommand");
			// The body's property names are taken from the anonymous members Ids and CommandKey,
			// so renaming them changes what the server receives. The array goes through unchanged,
			// even if null or empty.
			string JSON = Serializer<dynamic>.Serialize(new{Ids = ints, CommandKey=commandKey});
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(URL, JSON));
		}

		/// <summary>
		/// Adds filters to a ExtraServices list that will be loaded. These properties can also be all passed into the List() method.
		/// </summary>
		/// <param name="business">Business</param>
		/// <param name="name">Name</param>
		/// <param name="description">Description</param>
		/// <param name="visible">Visible</param>
		/// <param name="displayorder">Display Order</param>
		/// <param name="resourcetypes">Resource Type</param>
		/// <param name="price">Price</param>
		/// <param name="creditprice">Price in Credits</param>
		/// <param name="chargeperiod">Charge Period</param>
		/// <param name="maximumprice">Maximum Price</param>
		/// <param name="isdefaultprice">Is Default Price</param>
		/// <param name="currency">Currency</param>
		/// <param name="taxrate">Tax Rate</param>
		/// <param name="financialaccount">Financial Account</param>
		/// <param name="fromtime">A booking can only span within this timeslot</param>
		/// <param name="totime">A booking can only span within this timeslot</param>
		/// <param name="minlength">Minimum Booking Length</param>
		/// <param name="maxlength">Maximum Booking Length</param>
		/// <param name="onlywithinavailabletimes">Only Within Available Times</param>
		/// <param name="fixedcostlength">Fixed Cost for Length of Booking</param>
		/// <param name="fixedcostprice">Fixed Cost Price</param>
		/// <param name="tariffs">Tariffs</param>
		/// <param name="onlyforcontacts">Only for Contacts</param>
		/// <param name="onlyformembers">Only for Members</param>
		/// <param name="isbookingcredit">Is Booking Credit</param>
		/// <param name="isprintingcredit">Is Printing Credit</param>
		/// <param name="resourcetypenames">Place of Consumption</param>
		/// <param name="from_ExtraService_CreatedOn">From [Created On]</param>
		/// <param name="from_ExtraService_UpdatedOn">From [Updated On]</param>
		/// <param name="to_ExtraService_CreatedOn">To [Created On]</param>
		/// <param name="to_ExtraService_UpdatedOn">To [Updated On]</param>
		/// <returns>Returns the list of parameters which will be requested.</returns>
		private static string AddFilters(
		int? business = default,
		string name = default,
		string description = default,
		bool? visible = default,
		int? displayorder = default,
		int? resourcetypes = default,
		decimal? price = default,
		decimal? creditprice = default,
		string chargeperiod = default,
		decimal? maximumprice = default,
		bool? isdefaultprice = default,
		int? currency = default,
		int? taxrate = default,
		int? financialaccount = default,
		int? fromtime = default,
		int? totime = default,
		int? minlength = default,
		int? maxlength = default,
		bool? onlywithinavailabletimes = default,
		int? fixedcostlength = default,
		decimal? fixedcostprice = default,
		int? tariffs = default,
		bool? onlyforcontacts = default,
		bool? onlyformembers = default,
		bool? isbookingcredit = default,
		bool? isprintingcredit = default,
		string resourcetypenames = default,
		DateTime? from_ExtraService_CreatedOn = default,
		DateTime? from_ExtraService_UpdatedOn = default,
		DateTime? to_ExtraService_CreatedOn = default,
		DateTime? to_ExtraService_UpdatedOn = default)
		{
			StringBuilder s = new StringBuilder("");
			// A nullable compared with default is only equal when null. Zero ids, zero lengths and
			// false flags are all still appended.
			if (business != default)
			{
				s.Append("ExtraService_business=" + business + "&");
			}
			if (name != default)
			{
				// Encoding keeps characters such as "&", "=" or spaces in a name from splitting or
				// ending the query parameter.
				s.Append("ExtraService_name=" + UrlUtils.UrlEncode(name) + "&");
			}
			if (description != default)
			{
				s.Append("ExtraService_description=" + UrlUtils.UrlEncode(description) + "&");
			}
			if (visible != default)
			{
				// A bool? concatenates as "True" or "False", with a capital first letter.
				s.Append("ExtraService_visible=" + visible + "&");
			}
			if (displayorder != default)
			{
				s.Append("ExtraService_displayorder=" + displayorder + "&");
			}
			if (resourcetypes != default)
			{
				s.Append("ExtraService_resourcetypes=" + resourcetypes + "&");
			}
			if (price != default)
			{
				// Invariant culture fixes "." as the decimal separator, so 9.75 goes out as "9.75"
				// whatever the current culture is.
				s.Append("ExtraService_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (creditprice != default)
			{
				s.Append("ExtraService_creditprice=" + creditprice.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (chargeperiod != default)
			{
				s.Append("ExtraService_chargeperiod=" + chargeperiod + "&");
			}
			if (maximumprice != default)
			{
				s.Append("ExtraService_maximumprice=" + maximumprice.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (isdefaultprice != default)
			{
				s.Append("ExtraService_isdefaultprice=" + isdefaultprice + "&");
			}
			if (currency != default)
			{
				s.Append("ExtraService_currency=" + currency + "&");
			}
			if (taxrate != default)
			{
				s.Append("ExtraService_taxrate=" + taxrate + "&");
			}
			if (financialaccount != default)
			{
				s.Append("ExtraService_financialaccount=" + financialaccount + "&");
			}
			if (fromtime != default)
			{
				// Here fromtime and totime are plain integers and are sent as numbers, unlike the
				// DateTime slot times sent for ExtraServiceTimeSlots.
				s.Append("ExtraService_fromtime=" + fromtime + "&");
			}
			if (totime != default)
			{
				s.Append("ExtraService_totime=" + totime + "&");
			}
			if (minlength != default)
			{
				s.Append("ExtraService_minlength=" + minlength + "&");
			}
			if (maxlength != default)
			{
				s.Append("ExtraService_maxlength=" + maxlength + "&");
			}
			if (onlywithinavailabletimes != default)
			{
				s.Append("ExtraService_onlywithinavailabletimes=" + onlywithinavailabletimes + "&");
			}
			if (fixedcostlength != default)
			{
				s.Append("ExtraService_fixedcostlength=" + fixedcostlength + "&");
			}
			if (fixedcostprice != default)
			{
				s.Append("ExtraService_fixedcostprice=" + fixedcostprice.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (tariffs != default)
			{
				s.Append("ExtraService_tariffs=" + tariffs + "&");
			}
			if (onlyforcontacts != default)
			{
				s.Append("ExtraService_onlyforcontacts=" + onlyforcontacts + "&");
			}
			if (onlyformembers != default)
			{
				s.Append("ExtraService_onlyformembers=" + onlyformembers + "&");
			}
			if (isbookingcredit != default)
			{
				s.Append("ExtraService_isbookingcredit=" + isbookingcredit + "&");
			}
			if (isprintingcredit != default)
			{
				s.Append("ExtraService_isprintingcredit=" + isprintingcredit + "&");
			}
			if (resourcetypenames != default)
			{
				// Encoded like name and description, so separators inside the text stay within
				// this single parameter.
				s.Append("ExtraService_resourcetypenames=" + UrlUtils.UrlEncode(resourcetypenames) + "&");
			}
			if (from_ExtraService_CreatedOn != default)
			{
				// Whole seconds are kept, and fractions and DateTime.Kind are dropped. 'T' is not
				// a format specifier and appears literally between date and time.
				s.Append("from_ExtraService_CreatedOn=" + from_ExtraService_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (to_ExtraService_CreatedOn != default)
			{
				s.Append("to_ExtraService_CreatedOn=" + to_ExtraService_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (from_ExtraService_UpdatedOn != default)
			{
				s.Append("from_ExtraService_UpdatedOn=" + from_ExtraService_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (to_ExtraService_UpdatedOn != default)
			{
				s.Append("to_ExtraService_UpdatedOn=" + to_ExtraService_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			return s.ToString();
		}
	}
}
