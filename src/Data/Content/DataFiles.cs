namespace Telmera.Coworking.API.Connector.Data.Content
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using Telmera.Coworking.API.Connector.Http;
	using Telmera.Coworking.API.Connector.Json;
	using Telmera.Coworking.API.Connector.Model.Content;
	using Telmera.Coworking.API.Connector.Utils;
	using _ = Telmera.Coworking.API.Connector.Enums;
	
	/// <summary>
	/// Static wrapper for the /Content/DataFiles resource. Each method builds a path under it,
	/// makes one request through RequestHelper and deserializes the reply.
	/// </summary>
	public class DataFiles
	{
		/// <summary>
		/// Creates a new record.
		/// </summary>
		/// <param name="newApiRecord">a new record</param>
		/// <returns>Returns a confirmation with the DataFile of the created record on the Result field</returns>
		public static Model.ActionConfirmation<DataFile> Create(DataFile newApiRecord)
		{
			// string.Format with no arguments returns the text unchanged. A literal brace added to
			// this path would make it throw FormatException.
			var url = string.Format("/Content/DataFiles");
			string data = Serializer<DataFile>.Serialize(newApiRecord);
			return Json.Deserializer<Model.ActionConfirmation<DataFile>>.Deserialize(RequestHelper.Post(url, data));
		}
		
		/// <summary>
		/// Updates and existing record, this record will be retrieved and updated with the values of the record parameter. 
		/// </summary>
		/// <param name="existingRecord">Record to be updated</param>
		/// <returns>Returns a confirmation with the DataFile of the updated record on the Result field</returns>
		public static Model.ActionConfirmation<DataFile> Update(DataFile existingRecord)
		{
			// The path carries no id, so the record to update is identified only by what the
			// serialized body holds.
			var url = string.Format("/Content/DataFiles/");
			string data = Serializer<DataFile>.Serialize(existingRecord);
			return Json.Deserializer<Model.ActionConfirmation<DataFile>>.Deserialize(RequestHelper.Put(url, data));
		}
		
		/// <summary>
		///  Retrieves a paginated list.
		/// </summary>
		/// <param name="sortField">Optional, specifies the field to be used for sorting, use the same Field names as in 
		///  the JSON objects.</param>
		/// <param name="dir">Optional, defaults to Ascending, you can use Ascending or Descending.</param>
		/// <param name="p">Optional, page number, defaults to 1 for the first page of results.</param>
		/// <param name="s">Optional, defines the size for each page of results, defaults to 25</param>
		/// <param name="business">Exact match.</param>
		/// <param name="name">Exact match.</param>
		/// <param name="description">Exact match.</param>
		/// <param name="from_DataFile_CreatedOn">Range begin, inclusive.</param>
		/// <param name="from_DataFile_UpdatedOn">Range begin, inclusive.</param>
		/// <param name="to_DataFile_CreatedOn">Range end, exclusive.</param>
		/// <param name="to_DataFile_UpdatedOn">Range end, exclusive.</param>
		/// <returns>Returns a paginated list of DataFile objects. Can be filtered using the parameters. The results will be 
		///  ordered according to the sortField and dir parameters.</returns>
		public static Model.BaseList<DataFile> List(int p = 1, int s = 25, string sortField = "Id", _.eSortDirection dir = _.eSortDirection.Ascending, int? business = null,  string name = null,  string description = null, DateTime? from_DataFile_CreatedOn = null, DateTime? from_DataFile_UpdatedOn = null, DateTime? to_DataFile_CreatedOn = null, DateTime? to_DataFile_UpdatedOn = null)
		{
			// The base query always ends in "&", and every filter adds its own trailing "&". With
			// defaults and no filters the URL is
			// "/Content/DataFiles?page=1&size=25&dir=Ascending&orderBy=Id&". No range check is
			// made on p or s here, so zero or negative values are sent as given.
			var url = string.Format("/Content/DataFiles?page={0}&size={1}&dir={2}&orderBy={3}&",p,s,dir,sortField) + AddFilters(
				business: business,
				name: name,
				description: description,
				from_DataFile_CreatedOn: from_DataFile_CreatedOn,
				from_DataFile_UpdatedOn: from_DataFile_UpdatedOn,
				to_DataFile_CreatedOn: to_DataFile_CreatedOn,
				to_DataFile_UpdatedOn: to_DataFile_UpdatedOn);
			return Json.Deserializer<Model.BaseList<DataFile>>.Deserialize(RequestHelper.Get(url));
		}
		
		/// <summary>
		/// Retrieves a single DataFile.
		/// </summary>
		/// <param name="id">The Id of an existing DataFile.</param>
		/// <returns>Returns the DataFile record as a strongly typed object</returns>
		public static DataFile Get(int id)
		{
			return Json.Deserializer<DataFile>.Deserialize(RequestHelper.Get(string.Format("/Content/DataFiles/{0}", id)));
		}
		
		/// <summary>
		/// Deletes an existing DataFile.
		/// </summary>
		/// <param name="record">An existing DataFile, the id parameter of this DataFile will be useded to retrieve and delete 
		///  the DataFile from the API.</param>
		/// <returns> Returns a confirmation</returns>
		public static Model.ActionConfirmation<DataFile> Delete(DataFile record)
		{
			// A null record throws NullReferenceException here, before any request is made.
			return Delete(record.Id);
		}
		
		/// <summary>
		/// Deletes an existing DataFile.
		/// </summary>
		/// <param name="id">The id of an existing DataFile. The DataFile will be retrieved and deleted.</param>
		/// <returns>Returns a confirmation </returns>
		public static Model.ActionConfirmation<DataFile> Delete(int id)
		{
			return Json.Deserializer<Model.ActionConfirmation<DataFile>>.Deserialize(RequestHelper.Delete(string.Format("/Content/DataFiles/{0}", id)));
		}
		
		/// <summary>
		/// Executes a custom action, like a POST method since this methods are not known, custom actions can have actions on 
		///  one or more records 
		/// </summary>
		/// <param name="commandKey">The http action to perform, eg POST /Content/DataFiles/runcommand</param>
		/// <param name="ints">A list of ints</param>
		/// <returns>Returns a confirmation</returns>
		public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			var url = string.Format("/Content/DataFiles/runcommand");
			// These property names are what the serializer receives. This resource posts Ids and
			// Command, while EventAttendees and EventComments post BatchRecordIds and CommandKey
			// for the same call.
			string data = Serializer<object>.Serialize(new
				{
					Ids = ints,
					Command = commandKey
				});
			return Json.Deserializer<Model.ActionConfirmation>.Deserialize(RequestHelper.Post(url, data));
		}
		
		private static string AddFilters(int? business = null,  string name = null,  string description = null, DateTime? from_DataFile_CreatedOn = null, DateTime? from_DataFile_UpdatedOn = null, DateTime? to_DataFile_CreatedOn = null, DateTime? to_DataFile_UpdatedOn = null)
		{
			var theout = new System.Text.StringBuilder ("");
			if(business != null)
				theout.Append("DataFile_business="+business+"&");
			// Only null skips a filter. An empty name or description is still sent, for example as
			// "DataFile_name=&".
			if(name != null)
				theout.Append("DataFile_name="+UrlUtils.UrlEncode(name)+"&");
			if(description != null)
				theout.Append("DataFile_description="+UrlUtils.UrlEncode(description)+"&");
			// Dates use the invariant culture, so digits and separators do not follow the thread
			// culture. The pattern has no offset, so a local and a UTC value with the same clock
			// reading produce the same text. Seconds are kept: 14:05:59 is sent as 14:05:59.
			if(from_DataFile_CreatedOn != null)
				theout.Append("from_DataFile_CreatedOn="+from_DataFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_DataFile_CreatedOn != null)
				theout.Append("to_DataFile_CreatedOn="+to_DataFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(from_DataFile_UpdatedOn != null)
				theout.Append("from_DataFile_UpdatedOn="+from_DataFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_DataFile_UpdatedOn != null)
				theout.Append("to_DataFile_UpdatedOn="+to_DataFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"&");
			return theout.ToString();
		}
		
	}
	
}
