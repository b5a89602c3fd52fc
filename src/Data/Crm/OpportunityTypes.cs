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
	/// Proxy class for executing actions over <see cref="OpportunityType"/> records.
	/// </summary>
	public class OpportunityTypes
	{
	
		/// <summary>
		/// Creates a new record.
		/// </summary>
		public static ActionConfirmation<OpportunityType> Create(OpportunityType newApiRecord)
		{
			string url = string.Format("/Crm/OpportunityTypes");
			string requestJson = Serializer<OpportunityType>.Serialize(newApiRecord);
			string responseJson = RequestHelper.Post(url, requestJson);
			return Deserializer<ActionConfirmation<OpportunityType>>.Deserialize(responseJson);
		}

		/// <summary>
		/// Updates a record.
		/// </summary>
		public static ActionConfirmation<OpportunityType> Update(OpportunityType existingRecord)
		{
			// The URL carries no id, so the record to change is identified only by the serialized
			// body.
			string url = string.Format("/Crm/OpportunityTypes/");
			string requestJson = Serializer<OpportunityType>.Serialize(existingRecord);
			string responseJson = RequestHelper.Put(url, requestJson);
			return Deserializer<ActionConfirmation<OpportunityType>>.Deserialize(responseJson);
		}

		/// <summary>
		/// Lists records of type <see cref="OpportunityType"/>.
		/// </summary>
		/// <param name="p">Page number</param>
		/// <param name="s">Page size</param>
		/// <param name="sortField">Field name to sort by</param>
		/// <param name="dir">Sorting direction</param>
		/// <returns>One page of records of type <see cref="OpportunityType"/>.</returns>	
		public static BaseList<OpportunityType> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, Nullable<Int32> business = null , string name = null , string notestemplate = null , Nullable<DateTime> from_OpportunityType_CreatedOn = null , Nullable<DateTime> from_OpportunityType_UpdatedOn = null , Nullable<DateTime> to_OpportunityType_CreatedOn = null , Nullable<DateTime> to_OpportunityType_UpdatedOn = null) 
		{
			// The base query already ends in "&" and every filter adds its own trailing "&", so
			// the two join without a separator and the URL always ends in "&", even with no
			// filters. The direction is written as the enum name, e.g. "dir=Ascending".
			return Deserializer<BaseList<OpportunityType>>.Deserialize(RequestHelper.Get(string.Format("/Crm/OpportunityTypes?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField)
+AddFilters(business,name,notestemplate,from_OpportunityType_CreatedOn,from_OpportunityType_UpdatedOn,to_OpportunityType_CreatedOn,to_OpportunityType_UpdatedOn)));
		}

		/// <summary>
		/// Retrieves a specific record of type <see cref="OpportunityType"/> by its id.
		/// </summary>
		/// <param name="id">The id of the record to retrieve</param>
		/// <returns>If found, the record.</returns>	
		public static OpportunityType Get(int id) 
		{
			return Deserializer<OpportunityType>.Deserialize(RequestHelper.Get(string.Format("/Crm/OpportunityTypes/{0}", id)));
		}

		/// <summary>
		/// Delete a specific record of type <see cref="OpportunityType"/>.
		/// </summary>
		/// <param name="record">The record to delete</param>
		/// <returns>If found, the record.</returns>	
		public static ActionConfirmation<OpportunityType> Delete(OpportunityType record) 
		{
			// A null record throws NullReferenceException here, before any request is sent.
			return Delete(record.Id);
		}

		/// <summary>
		/// Delete a specific record of type <see cref="OpportunityType"/>.
		/// </summary>
		/// <param name="id">The id of the record to delete</param>
		/// <returns>If found, the record.</returns>	
		public static ActionConfirmation<OpportunityType> Delete(int id) 
		{
			return Deserializer<ActionConfirmation<OpportunityType>>.Deserialize(RequestHelper.Delete(string.Format("/Crm/OpportunityTypes/{0}", id)));
		}

		/// <summary>
		/// Run a custom action.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string url = string.Format("/Crm/OpportunityTypes/runcommand");
			// The names Ints and Command on the anonymous object are the member names the
			// serializer receives.
			string requestJson = Serializer<object>.Serialize(new {Ints = ints, Command = commandKey});
			string responseJson = RequestHelper.Post(url, requestJson);
			return Deserializer<ActionConfirmation>.Deserialize(responseJson);
		}

		/// <summary>
		/// Add HTTP query filters for the current request.
		/// </summary>
		private static string AddFilters(Nullable<Int32> business = null , string name = null , string notestemplate = null , Nullable<DateTime> from_OpportunityType_CreatedOn = null , Nullable<DateTime> from_OpportunityType_UpdatedOn = null , Nullable<DateTime> to_OpportunityType_CreatedOn = null , Nullable<DateTime> to_OpportunityType_UpdatedOn = null) 
		{
			StringBuilder outText = new StringBuilder("");
			if (business != null) 
			{
				outText.Append("OpportunityType_business=" + business + "&");
			}
			if (name != null) 
			{
				// Only the free-text fields go through UrlUtils.UrlEncode. The integer and the
				// dates are appended as formatted.
				outText.Append("OpportunityType_name=" + UrlUtils.UrlEncode(name) + "&");
			}
			if (notestemplate != null) 
			{
				outText.Append("OpportunityType_notestemplate=" + UrlUtils.UrlEncode(notestemplate) + "&");
			}
			if (from_OpportunityType_CreatedOn != null) 
			{
				// The ":" in a custom format is the culture's time separator, so the invariant
				// culture keeps it a colon. Seconds are kept and no offset is written: 14:07:09 on
				// the fifth of March gives "-03-05T14:07:09" for UTC and local values alike.
				outText.Append("from_OpportunityType_CreatedOn=" + ((DateTime)from_OpportunityType_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			// The date filters are appended in a different order from the parameters. Each key is
			// written at most once, so this changes only where it sits in the query.
			if (to_OpportunityType_CreatedOn != null) 
			{
				outText.Append("to_OpportunityType_CreatedOn=" + ((DateTime)to_OpportunityType_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_OpportunityType_UpdatedOn != null) 
			{
				outText.Append("from_OpportunityType_UpdatedOn=" + ((DateTime)from_OpportunityType_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_OpportunityType_UpdatedOn != null) 
			{
				outText.Append("to_OpportunityType_UpdatedOn=" + ((DateTime)to_OpportunityType_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return outText.ToString();
		}
	}
}
