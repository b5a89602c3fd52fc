/*
 * Reminders turns calls for reminder records into requests on the /Crm/Reminders path. Each method
 * builds a relative URL, serializes any payload with Serializer, passes both to RequestHelper and
 * reads the returned string back with Deserializer. No state is kept between calls, so the methods
 * need no particular call order. List is the only caller of the private AddFilters, which turns
 * each non-null filter argument into a key=value& pair placed after the paging and sorting part.
 * Delete by record forwards to Delete by id.
 */
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Data.Crm{
	/// <summary>
	/// Proxy class for executing actions over <see cref="Reminder"/> records.
	/// </summary>
	public class Reminders
	{
	
		/// <summary>
		/// Creates a new record.
		/// </summary>
		public static ActionConfirmation<Reminder> Create(Reminder newApiRecord)
		{
			// The path carries no id and no trailing slash; the new record travels only in the
			// serialized body, and the reply is read as ActionConfirmation<Reminder>.
			string url = string.Format("/Crm/Reminders");
			string requestJson = Serializer<Reminder>.Serialize(newApiRecord);
			string responseJson = RequestHelper.Post(url, requestJson);
			return Deserializer<ActionConfirmation<Reminder>>.Deserialize(responseJson);
		}

		/// <summary>
		/// Updates a record.
		/// </summary>
		public static ActionConfirmation<Reminder> Update(Reminder existingRecord)
		{
			// Unlike Create, the path ends with a slash, but it still carries no id, so the record
			// that is changed is decided only by the serialized existingRecord, including its Id.
			string url = string.Format("/Crm/Reminders/");
			string requestJson = Serializer<Reminder>.Serialize(existingRecord);
			string responseJson = RequestHelper.Put(url, requestJson);
			return Deserializer<ActionConfirmation<Reminder>>.Deserialize(responseJson);
		}

		/// <summary>
		/// Lists records of type <see cref="Reminder"/>.
		/// </summary>
		/// <param name="p">Page number</param>
		/// <param name="s">Page size</param>
		/// <param name="sortField">Field name to sort by</param>
		/// <param name="dir">Sorting direction</param>
		/// <returns>One page of records of type <see cref="Reminder"/>.</returns>	
		public static BaseList<Reminder> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, Nullable<Int32> business = null , string name = null , Nullable<Boolean> forallcontacts = null , Nullable<Boolean> forallmembers = null , Nullable<Int32> coworker = null , Nullable<Int32> tariffs = null , string remindertype = null , Nullable<DateTime> reminderdate = null , Nullable<DateTime> from_Reminder_reminderdate = null , Nullable<DateTime> to_Reminder_reminderdate = null , Nullable<Int32> daysaftersignup = null , Nullable<Int32> product = null , Nullable<Int32> daysafterrenewal = null , Nullable<Int32> daysbeforerenewal = null , string reminderaction = null , string email = null , Nullable<Int32> cannedresponse = null , Nullable<DateTime> nextprocesstime = null , Nullable<DateTime> from_Reminder_nextprocesstime = null , Nullable<DateTime> to_Reminder_nextprocesstime = null , Nullable<DateTime> from_Reminder_CreatedOn = null , Nullable<DateTime> from_Reminder_UpdatedOn = null , Nullable<DateTime> to_Reminder_CreatedOn = null , Nullable<DateTime> to_Reminder_UpdatedOn = null) 
		{
			// The fixed part always ends with '&', and AddFilters adds 'key=value&' pairs, so the
			// final URL ends with '&' whether or not any filter is given. With the defaults and
			// name "Desk", the query holds page=1&size=25, then dir, then orderBy=Id&, then
			// Reminder_name= with the encoded name and a closing '&'. sortField is inserted as
			// given, without URL encoding.
			return Deserializer<BaseList<Reminder>>.Deserialize(RequestHelper.Get(string.Format("/Crm/Reminders?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField)
+AddFilters(business,name,forallcontacts,forallmembers,coworker,tariffs,remindertype,reminderdate,from_Reminder_reminderdate,to_Reminder_reminderdate,daysaftersignup,product,daysafterrenewal,daysbeforerenewal,reminderaction,email,cannedresponse,nextprocesstime,from_Reminder_nextprocesstime,to_Reminder_nextprocesstime,from_Reminder_CreatedOn,from_Reminder_UpdatedOn,to_Reminder_CreatedOn,to_Reminder_UpdatedOn)));
		}

		/// <summary>
		/// Retrieves a specific record of type <see cref="Reminder"/> by its id.
		/// </summary>
		/// <param name="id">The id of the record to retrieve</param>
		/// <returns>If found, the record.</returns>	
		public static Reminder Get(int id) 
		{
			// The id is formatted straight into the path, so Get(7) requests /Crm/Reminders/7.
			return Deserializer<Reminder>.Deserialize(RequestHelper.Get(string.Format("/Crm/Reminders/{0}", id)));
		}

		/// <summary>
		/// Delete a specific record of type <see cref="Reminder"/>.
		/// </summary>
		/// <param name="record">The record to delete</param>
		/// <returns>If found, the record.</returns>	
		public static ActionConfirmation<Reminder> Delete(Reminder record) 
		{
			// Only record.Id is used. A null record fails here, before any request is made.
			return Delete(record.Id);
		}

		/// <summary>
		/// Delete a specific record of type <see cref="Reminder"/>.
		/// </summary>
		/// <param name="id">The id of the record to delete</param>
		/// <returns>If found, the record.</returns>	
		public static ActionConfirmation<Reminder> Delete(int id) 
		{
			// The reply has the same confirmation shape that Create and Update return.
			return Deserializer<ActionConfirmation<Reminder>>.Deserialize(RequestHelper.Delete(string.Format("/Crm/Reminders/{0}", id)));
		}

		/// <summary>
		/// Run a custom action.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string url = string.Format("/Crm/Reminders/runcommand");
			// The anonymous object fixes the JSON property names Ints and Command, so renaming
			// either of them changes the request body.
			string requestJson = Serializer<object>.Serialize(new {Ints = ints, Command = commandKey});
			string responseJson = RequestHelper.Post(url, requestJson);
			return Deserializer<ActionConfirmation>.Deserialize(responseJson);
		}

		/// <summary>
		/// Add HTTP query filters for the current request.
		/// </summary>
		private static string AddFilters(Nullable<Int32> business = null , string name = null , Nullable<Boolean> forallcontacts = null , Nullable<Boolean> forallmembers = null , Nullable<Int32> coworker = null , Nullable<Int32> tariffs = null , string remindertype = null , Nullable<DateTime> reminderdate = null , Nullable<DateTime> from_Reminder_reminderdate = null , Nullable<DateTime> to_Reminder_reminderdate = null , Nullable<Int32> daysaftersignup = null , Nullable<Int32> product = null , Nullable<Int32> daysafterrenewal = null , Nullable<Int32> daysbeforerenewal = null , string reminderaction = null , string email = null , Nullable<Int32> cannedresponse = null , Nullable<DateTime> nextprocesstime = null , Nullable<DateTime> from_Reminder_nextprocesstime = null , Nullable<DateTime> to_Reminder_nextprocesstime = null , Nullable<DateTime> from_Reminder_CreatedOn = null , Nullable<DateTime> from_Reminder_UpdatedOn = null , Nullable<DateTime> to_Reminder_CreatedOn = null , Nullable<DateTime> to_Reminder_UpdatedOn = null) 
		{
			// The builder starts empty, so when every argument is null the method returns an empty
			// string and the List URL ends at orderBy=...&. Each test below checks only for null,
			// so an empty name still emits Reminder_name=&.
			StringBuilder outText = new StringBuilder("");
			if (business != null) 
			{
				outText.Append("Reminder_business=" + business + "&");
			}
			if (name != null) 
			{
				outText.Append("Reminder_name=" + UrlUtils.UrlEncode(name) + "&");
			}
			if (forallcontacts != null) 
			{
				// Concatenating a Nullable<bool> uses bool's text form, so true is sent as True
				// and false as False.
				outText.Append("Reminder_forallcontacts=" + forallcontacts + "&");
			}
			if (forallmembers != null) 
			{
				outText.Append("Reminder_forallmembers=" + forallmembers + "&");
			}
			if (coworker != null) 
			{
				outText.Append("Reminder_coworker=" + coworker + "&");
			}
			if (tariffs != null) 
			{
				outText.Append("Reminder_tariffs=" + tariffs + "&");
			}
			if (remindertype != null) 
			{
				// Unlike name and email, remindertype is appended as given, without
				// UrlUtils.UrlEncode. The same holds for reminderaction.
				outText.Append("Reminder_remindertype=" + remindertype + "&");
			}
			if (reminderdate != null) 
			{
				// The reminder dates use minute precision, so a time of 14:07:59 is sent as T14:07
				// and the seconds are dropped. InvariantCulture keeps the digits and the ':'
				// separator the same whatever the current culture is.
				outText.Append("Reminder_reminderdate=" + ((DateTime)reminderdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Reminder_reminderdate != null) 
			{
				outText.Append("from_Reminder_reminderdate=" + ((DateTime)from_Reminder_reminderdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Reminder_reminderdate != null) 
			{
				outText.Append("to_Reminder_reminderdate=" + ((DateTime)to_Reminder_reminderdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (daysaftersignup != null) 
			{
				outText.Append("Reminder_daysaftersignup=" + daysaftersignup + "&");
			}
			if (product != null) 
			{
				outText.Append("Reminder_product=" + product + "&");
			}
			if (daysafterrenewal != null) 
			{
				outText.Append("Reminder_daysafterrenewal=" + daysafterrenewal + "&");
			}
			if (daysbeforerenewal != null) 
			{
				outText.Append("Reminder_daysbeforerenewal=" + daysbeforerenewal + "&");
			}
			if (reminderaction != null) 
			{
				outText.Append("Reminder_reminderaction=" + reminderaction + "&");
			}
			if (email != null) 
			{
				outText.Append("Reminder_email=" + UrlUtils.UrlEncode(email) + "&");
			}
			if (cannedresponse != null) 
			{
				outText.Append("Reminder_cannedresponse=" + cannedresponse + "&");
			}
			if (nextprocesstime != null) 
			{
				// nextprocesstime and its from/to bounds use the same minute-precision format as
				// reminderdate.
				outText.Append("Reminder_nextprocesstime=" + ((DateTime)nextprocesstime).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Reminder_nextprocesstime != null) 
			{
				outText.Append("from_Reminder_nextprocesstime=" + ((DateTime)from_Reminder_nextprocesstime).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Reminder_nextprocesstime != null) 
			{
				outText.Append("to_Reminder_nextprocesstime=" + ((DateTime)to_Reminder_nextprocesstime).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			// The CreatedOn and UpdatedOn bounds keep seconds, so 14:07:59 is sent as T14:07:59.
			// They are appended as a from/to pair for each field, which is a different order from
			// the parameter list.
			if (from_Reminder_CreatedOn != null) 
			{
				outText.Append("from_Reminder_CreatedOn=" + ((DateTime)from_Reminder_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Reminder_CreatedOn != null) 
			{
				outText.Append("to_Reminder_CreatedOn=" + ((DateTime)to_Reminder_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Reminder_UpdatedOn != null) 
			{
				outText.Append("from_Reminder_UpdatedOn=" + ((DateTime)from_Reminder_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Reminder_UpdatedOn != null) 
			{
				outText.Append("to_Reminder_UpdatedOn=" + ((DateTime)to_Reminder_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return outText.ToString();
		}
	}
}
