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
	/// Proxy class for executing actions over <see cref="TaskItem"/> records.
	/// </summary>
	public class TaskItems
	{
	
		/// <summary>
		/// Creates a new record.
		/// </summary>
		public static ActionConfirmation<TaskItem> Create(TaskItem newApiRecord)
		{
			string url = string.Format("/Crm/TaskItems");
			string requestJson = Serializer<TaskItem>.Serialize(newApiRecord);
			string responseJson = RequestHelper.Post(url, requestJson);
			return Deserializer<ActionConfirmation<TaskItem>>.Deserialize(responseJson);
		}

		/// <summary>
		/// Updates a record.
		/// </summary>
		public static ActionConfirmation<TaskItem> Update(TaskItem existingRecord)
		{
			// The URL has no id, so the record to update is identified only by the serialized
			// body.
			string url = string.Format("/Crm/TaskItems/");
			string requestJson = Serializer<TaskItem>.Serialize(existingRecord);
			string responseJson = RequestHelper.Put(url, requestJson);
			return Deserializer<ActionConfirmation<TaskItem>>.Deserialize(responseJson);
		}

		/// <summary>
		/// Lists records of type <see cref="TaskItem"/>.
		/// </summary>
		/// <param name="p">Page number</param>
		/// <param name="s">Page size</param>
		/// <param name="sortField">Field name to sort by</param>
		/// <param name="dir">Sorting direction</param>
		/// <returns>One page of records of type <see cref="TaskItem"/>.</returns>	
		public static BaseList<TaskItem> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, Nullable<Int32> tasklist = null , Nullable<Int32> responsible = null , string name = null , Nullable<Boolean> active = null , Nullable<Boolean> notifybyemail = null , Nullable<Boolean> displaytoeveryone = null , Nullable<Int32> delayinhours = null , Nullable<DateTime> from_TaskItem_CreatedOn = null , Nullable<DateTime> from_TaskItem_UpdatedOn = null , Nullable<DateTime> to_TaskItem_CreatedOn = null , Nullable<DateTime> to_TaskItem_UpdatedOn = null) 
		{
			// The base query ends in "&" and every filter appends a trailing "&", so they join
			// without a separator and the URL always ends in "&". With every filter null, only
			// paging and sorting are sent.
			return Deserializer<BaseList<TaskItem>>.Deserialize(RequestHelper.Get(string.Format("/Crm/TaskItems?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField)
+AddFilters(tasklist,responsible,name,active,notifybyemail,displaytoeveryone,delayinhours,from_TaskItem_CreatedOn,from_TaskItem_UpdatedOn,to_TaskItem_CreatedOn,to_TaskItem_UpdatedOn)));
		}

		/// <summary>
		/// Retrieves a specific record of type <see cref="TaskItem"/> by its id.
		/// </summary>
		/// <param name="id">The id of the record to retrieve</param>
		/// <returns>If found, the record.</returns>	
		public static TaskItem Get(int id) 
		{
			return Deserializer<TaskItem>.Deserialize(RequestHelper.Get(string.Format("/Crm/TaskItems/{0}", id)));
		}

		/// <summary>
		/// Delete a specific record of type <see cref="TaskItem"/>.
		/// </summary>
		/// <param name="record">The record to delete</param>
		/// <returns>If found, the record.</returns>	
		public static ActionConfirmation<TaskItem> Delete(TaskItem record) 
		{
			// A null record throws NullReferenceException here, before any request is made.
			return Delete(record.Id);
		}

		/// <summary>
		/// Delete a specific record of type <see cref="TaskItem"/>.
		/// </summary>
		/// <param name="id">The id of the record to delete</param>
		/// <returns>If found, the record.</returns>	
		public static ActionConfirmation<TaskItem> Delete(int id) 
		{
			return Deserializer<ActionConfirmation<TaskItem>>.Deserialize(RequestHelper.Delete(string.Format("/Crm/TaskItems/{0}", id)));
		}

		/// <summary>
		/// Run a custom action.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string url = string.Format("/Crm/TaskItems/runcommand");
			// The names Ints and Command on the anonymous object are the member names the
			// serializer sees.
			string requestJson = Serializer<object>.Serialize(new {Ints = ints, Command = commandKey});
			string responseJson = RequestHelper.Post(url, requestJson);
			return Deserializer<ActionConfirmation>.Deserialize(responseJson);
		}

		/// <summary>
		/// Add HTTP query filters for the current request.
		/// </summary>
		private static string AddFilters(Nullable<Int32> tasklist = null , Nullable<Int32> responsible = null , string name = null , Nullable<Boolean> active = null , Nullable<Boolean> notifybyemail = null , Nullable<Boolean> displaytoeveryone = null , Nullable<Int32> delayinhours = null , Nullable<DateTime> from_TaskItem_CreatedOn = null , Nullable<DateTime> from_TaskItem_UpdatedOn = null , Nullable<DateTime> to_TaskItem_CreatedOn = null , Nullable<DateTime> to_TaskItem_UpdatedOn = null) 
		{
			StringBuilder outText = new StringBuilder("");
			if (tasklist != null) 
			{
				outText.Append("TaskItem_tasklist=" + tasklist + "&");
			}
			if (responsible != null) 
			{
				outText.Append("TaskItem_responsible=" + responsible + "&");
			}
			if (name != null) 
			{
				// Only the name is passed through UrlUtils.UrlEncode. The other values are
				// appended as formatted.
				outText.Append("TaskItem_name=" + UrlUtils.UrlEncode(name) + "&");
			}
			if (active != null) 
			{
				// A bool? is concatenated through Boolean.ToString, so it is sent capitalised,
				// e.g. "TaskItem_active=False&". The same holds for notifybyemail and
				// displaytoeveryone.
				outText.Append("TaskItem_active=" + active + "&");
			}
			if (notifybyemail != null) 
			{
				outText.Append("TaskItem_notifybyemail=" + notifybyemail + "&");
			}
			if (displaytoeveryone != null) 
			{
				outText.Append("TaskItem_displaytoeveryone=" + displaytoeveryone + "&");
			}
			if (delayinhours != null) 
			{
				outText.Append("TaskItem_delayinhours=" + delayinhours + "&");
			}
			if (from_TaskItem_CreatedOn != null) 
			{
				// Invariant culture keeps the ":" time separator fixed. Seconds are kept and no
				// offset is written, so UTC and local values with the same digits give the same
				// filter, e.g. "T09:30:00".
				outText.Append("from_TaskItem_CreatedOn=" + ((DateTime)from_TaskItem_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			// The created and updated bounds are appended in a different order from the
			// parameters. Each key is written at most once, so only its position in the query
			// changes.
			if (to_TaskItem_CreatedOn != null) 
			{
				outText.Append("to_TaskItem_CreatedOn=" + ((DateTime)to_TaskItem_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_TaskItem_UpdatedOn != null) 
			{
				outText.Append("from_TaskItem_UpdatedOn=" + ((DateTime)from_TaskItem_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_TaskItem_UpdatedOn != null) 
			{
				outText.Append("to_TaskItem_UpdatedOn=" + ((DateTime)to_TaskItem_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return outText.ToString();
		}
	}
}
