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
	/// Provides Access to Extra service Time Slots for a particular date range. 
	/// </summary>
	public class ExtraServiceTimeSlots
	{
		/// <summary>
		/// Creates a new record in the database.
		/// </summary>
		/// <param name="newApiRecord">A new record.</param>
		public static ActionConfirmation<ExtraServiceTimeSlot> Create(ExtraServiceTimeSlot newApiRecord)
		{
			// Create posts the serialized slot to the collection URL and returns the server's
			// confirmation typed to ExtraServiceTimeSlot.
			string URL = string.Format("/Billing/ExtraServiceTimeSlots");
			string JSON = Serializer<ExtraServiceTimeSlot>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<ExtraServiceTimeSlot>>.Deserialize(RequestHelper.Post(URL, JSON));
		}
		/// <summary>
		/// Updates an existing record in the database.
		/// </summary>
		/// <param name="existingRecord">Must be an existing record.</param>
		public static ActionConfirmation<ExtraServiceTimeSlot> Update(ExtraServiceTimeSlot existingRecord)
		{
			// No id is put in the URL, so the server can only find the slot to update through the
			// serialized body. The record must carry the Id of an existing slot.
			string URL = string.Format("/Billing/ExtraServiceTimeSlots/");
			string JSON = Serializer<ExtraServiceTimeSlot>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<ExtraServiceTimeSlot>>.Deserialize(RequestHelper.Put(URL, JSON));
		}

		/// <summary>
		/// Provides a list of all Extra service Time Slots for a particular date range. With built-in pagination.
		/// </summary>
		/// <param name="p">Page Number to be Loaded. -> /coworking/ExtraServiceTimeSlots?page=1</param>
		/// <param name="s">Size of the Page to be Loaded. -> /coworking/ExtraServiceTimeSlots?size=25</param>
		/// <param name="sortField">Field to sort the data by. -> /coworking/ExtraServiceTimeSlots?orderBy=DateJoined</param>
		/// <param name="dir">Direction to sort by. (Ascending, Descending)</param>
		/// <returns>Returns a list of all Extra service Time Slots.</returns>
		public static BaseList<ExtraServiceTimeSlot> List(
		int p = 1,
		int s = 25,
		string sortField = "Id",
		eSortDirection dir = eSortDirection.Ascending,

		int? extraservice = default,
		DateTime? fromtime = default,
		DateTime? from_ExtraServiceTimeSlot_fromtime = default,
		DateTime? to_ExtraServiceTimeSlot_fromtime = default,
		DateTime? totime = default,
		DateTime? from_ExtraServiceTimeSlot_totime = default,
		DateTime? to_ExtraServiceTimeSlot_totime = default,
		string dayofweek = default,
		bool? available = default,
		DateTime? from_ExtraServiceTimeSlot_CreatedOn = default,
		DateTime? from_ExtraServiceTimeSlot_UpdatedOn = default,
		DateTime? to_ExtraServiceTimeSlot_CreatedOn = default,
		DateTime? to_ExtraServiceTimeSlot_UpdatedOn = default)
		{
			// Thirteen filters are handed over by position, six of them adjacent DateTime? values.
			// List and AddFilters must list them in the same order, or a from and to bound would
			// trade places without any compile error. As elsewhere, the URL always ends with "&",
			// and page, size and sort field are sent without checks.
			string URL = string.Format("/Billing/ExtraServiceTimeSlots?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +AddFilters(
			extraservice,
			fromtime,
			from_ExtraServiceTimeSlot_fromtime,
			to_ExtraServiceTimeSlot_fromtime,
			totime,
			from_ExtraServiceTimeSlot_totime,
			to_ExtraServiceTimeSlot_totime,
			dayofweek,
			available,
			from_ExtraServiceTimeSlot_CreatedOn,
			from_ExtraServiceTimeSlot_UpdatedOn,
			to_ExtraServiceTimeSlot_CreatedOn,
			to_ExtraServiceTimeSlot_UpdatedOn);
			string JSON = RequestHelper.Get(URL);
			return Deserializer<BaseList<ExtraServiceTimeSlot>>.Deserialize(JSON);
		}
		/// <summary>
		/// Get's a single record with the specified Id.
		/// </summary>
		/// <param name="id">Id of the record.</param>
		public static ExtraServiceTimeSlot Get(int id)
		{
			string URL = string.Format("/Billing/ExtraServiceTimeSlots/{0}",id);
			string JSON = RequestHelper.Get(URL);
			return Deserializer<ExtraServiceTimeSlot>.Deserialize(JSON);
		}
		/// <summary>
		/// Deletes a single record with the specified Id.
		/// </summary>
		/// <param name="record">Record that will be deleted.</param>
		public static ActionConfirmation<ExtraServiceTimeSlot> Delete(ExtraServiceTimeSlot record)
		{
			// Throws NullReferenceException for a null record before any request is sent.
			return ExtraServiceTimeSlots.Delete(record.Id);
		}
		/// <summary>
		/// Deletes a single record with the specified Id.
		/// </summary>
		/// <param name="id">Id of the record that will be deleted.</param>
		public static ActionConfirmation<ExtraServiceTimeSlot> Delete(int id)
		{
			string URL = string.Format("/Billing/ExtraServiceTimeSlots/{0}",id);
			string JSON = RequestHelper.Delete(URL);
			return Deserializer<ActionConfirmation<ExtraServiceTimeSlot>>.Deserialize(JSON);
		}
		/// <summary>
		/// Posts a command key and the ids it applies to the runcommand endpoint; the reply is an
		/// untyped confirmation.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string URL = string.Format("/Billing/ExtraServiceTimeSlots/runcommand");
			// The request body's property names come from the anonymous members Ids and
			// CommandKey, so they must not be renamed. The array is sent as given, including null
			// or empty.
			string JSON = Serializer<dynamic>.Serialize(new{Ids = ints, CommandKey=commandKey});
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(URL, JSON));
		}

		/// <summary>
		/// Adds filters to a ExtraServiceTimeSlots list that will be loaded. These properties can also be all passed into the List() method.
		/// </summary>
		/// <param name="extraservice">Extra service</param>
		/// <param name="fromtime">From</param>
		/// <param name="from_ExtraServiceTimeSlot_fromtime">From [From]</param>
		/// <param name="to_ExtraServiceTimeSlot_fromtime">To [From]</param>
		/// <param name="totime">To</param>
		/// <param name="from_ExtraServiceTimeSlot_totime">From [To]</param>
		/// <param name="to_ExtraServiceTimeSlot_totime">To [To]</param>
		/// <param name="dayofweek">Day</param>
		/// <param name="available">Available</param>
		/// <param name="from_ExtraServiceTimeSlot_CreatedOn">From [Created On]</param>
		/// <param name="from_ExtraServiceTimeSlot_UpdatedOn">From [Updated On]</param>
		/// <param name="to_ExtraServiceTimeSlot_CreatedOn">To [Created On]</param>
		/// <param name="to_ExtraServiceTimeSlot_UpdatedOn">To [Updated On]</param>
		/// <returns>Returns the list of parameters which will be requested.</returns>
		private static string AddFilters(
		int? extraservice = default,
		DateTime? fromtime = default,
		DateTime? from_ExtraServiceTimeSlot_fromtime = default,
		DateTime? to_ExtraServiceTimeSlot_fromtime = default,
		DateTime? totime = default,
		DateTime? from_ExtraServiceTimeSlot_totime = default,
		DateTime? to_ExtraServiceTimeSlot_totime = default,
		string dayofweek = default,
		bool? available = default,
		DateTime? from_ExtraServiceTimeSlot_CreatedOn = default,
		DateTime? from_ExtraServiceTimeSlot_UpdatedOn = default,
		DateTime? to_ExtraServiceTimeSlot_CreatedOn = default,
		DateTime? to_ExtraServiceTimeSlot_UpdatedOn = default)
		{
			StringBuilder s = new StringBuilder("");
			// Only null counts as not set. An id of 0 or a bool of false is still appended.
			if (extraservice != default)
			{
				s.Append("ExtraServiceTimeSlot_extraservice=" + extraservice + "&");
			}
			if (fromtime != default)
			{
				// This format stops at minutes, so the fromtime and totime filters drop seconds. A
				// value at 09:30:45 is sent as "...T09:30". The CreatedOn and UpdatedOn filters
				// below keep seconds. None of them carries DateTime.Kind.
				s.Append("ExtraServiceTimeSlot_fromtime=" + fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (from_ExtraServiceTimeSlot_fromtime != default)
			{
				s.Append("from_ExtraServiceTimeSlot_fromtime=" + from_ExtraServiceTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (to_ExtraServiceTimeSlot_fromtime != default)
			{
				s.Append("to_ExtraServiceTimeSlot_fromtime=" + to_ExtraServiceTimeSlot_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (totime != default)
			{
				s.Append("ExtraServiceTimeSlot_totime=" + totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (from_ExtraServiceTimeSlot_totime != default)
			{
				s.Append("from_ExtraServiceTimeSlot_totime=" + from_ExtraServiceTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (to_ExtraServiceTimeSlot_totime != default)
			{
				s.Append("to_ExtraServiceTimeSlot_totime=" + to_ExtraServiceTimeSlot_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (dayofweek != default)
			{
				// The string is appended exactly as passed, with no conversion to a day number or
				// name; only null is skipped.
				s.Append("ExtraServiceTimeSlot_dayofweek=" + dayofweek + "&");
			}
			if (available != default)
			{
				// Concatenating a bool? writes "True" or "False" with a capital letter. false is
				// still sent, because only null is skipped.
				s.Append("ExtraServiceTimeSlot_available=" + available + "&");
			}
			if (from_ExtraServiceTimeSlot_CreatedOn != default)
			{
				// Created and updated bounds use whole-second precision, unlike the minute
				// precision of the slot times above. Fractions of a second are cut off.
				s.Append("from_ExtraServiceTimeSlot_CreatedOn=" + from_ExtraServiceTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (to_ExtraServiceTimeSlot_CreatedOn != default)
			{
				s.Append("to_ExtraServiceTimeSlot_CreatedOn=" + to_ExtraServiceTimeSlot_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (from_ExtraServiceTimeSlot_UpdatedOn != default)
			{
				s.Append("from_ExtraServiceTimeSlot_UpdatedOn=" + from_ExtraServiceTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			if (to_ExtraServiceTimeSlot_UpdatedOn != default)
			{
				s.Append("to_ExtraServiceTimeSlot_UpdatedOn=" + to_ExtraServiceTimeSlot_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
			}
			return s.ToString();
		}
	}
}
