using System;
using System.Collections.Generic;
using System.Text;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	/// <summary>
	/// Static wrapper over the /Sys/EmailTemplateFiles endpoints. Each method performs one
	/// synchronous request and deserializes the reply.
	/// </summary>
	public class EmailTemplateFiles
	{

		#region CRUD Operations

		/// <summary>
		/// Creates the specified new API Record
		/// </summary>
		/// <param name="newApiRecord">New API Record.</param>
		public static ActionConfirmation<EmailTemplateFile> Create(EmailTemplateFile newApiRecord)
		{
			// There are no format arguments, so a literal brace added to this path would throw
			// FormatException.
			var url = string.Format("/Sys/EmailTemplateFiles");
			var postContent = Serializer<EmailTemplateFile>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<EmailTemplateFile>>.Deserialize(RequestHelper.Post(url, postContent));
		}

		/// <summary>
		/// Updates the specified existing API Record
		/// </summary>
		/// <param name="existingRecord">Existing API Record.</param>
		public static ActionConfirmation<EmailTemplateFile> Update(EmailTemplateFile existingRecord)
		{
			// The PUT goes to the collection path with no id. Which template is updated depends
			// entirely on the serialized record.
			var url = string.Format("/Sys/EmailTemplateFiles/");
			var postContent = Serializer<EmailTemplateFile>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<EmailTemplateFile>>.Deserialize(RequestHelper.Put(url, postContent));
		}

		/// <summary>
		/// Gets a paged list of EmailTemplateFiles. Can be filtered and sorted.
		/// </summary>
		/// <returns>The list.</returns>
		/// <param name="p">Current Page.</param>
		/// <param name="s">[optional] Page Size. Default: 25. Maximum: 1000.</param>
		/// <param name="sortField">[optional] Column to sort. Default: 'ID'.</param>
		/// <param name="dir">[optional] Sorting direction. Default: Ascending.</param>
		public static BaseList<EmailTemplateFile> List(
			int p = 1,
			int s = 25,
			string sortField = "Id",
			eSortDirection dir = eSortDirection.Ascending,
			int? business = null,
			string language = null,
			int? filelanguage = null,
			string name = null,
			string subject = null,
			string filecontents = null,
			bool? istextonly = null,
			DateTime? from_EmailTemplateFile_CreatedOn = null,
			DateTime? from_EmailTemplateFile_UpdatedOn = null,
			DateTime? to_EmailTemplateFile_CreatedOn = null,
			DateTime? to_EmailTemplateFile_UpdatedOn = null
		)
		{
			// The base query ends in "&" and every filter appends "name=value&". When no filter is
			// given the URL ends with "orderBy=Id&", and the direction appears by its enum name.
			var url = string.Format("/Sys/EmailTemplateFiles?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField)
			+ AddFilters(
				business,
				language,
				filelanguage,
				name,
				subject,
				filecontents,
				istextonly,
				from_EmailTemplateFile_CreatedOn,
				from_EmailTemplateFile_UpdatedOn,
				to_EmailTemplateFile_CreatedOn,
				to_EmailTemplateFile_UpdatedOn
			);

			return Deserializer<BaseList<EmailTemplateFile>>.Deserialize(RequestHelper.Get(url));
		}

		/// <summary>
		/// Retrieves one EmailTemplateFile, identified by ID
		/// </summary>
		/// <returns>The record.</returns>
		/// <param name="id">Identifier.</param>
		public static EmailTemplateFile Get(int id)
		{
			return Deserializer<EmailTemplateFile>.Deserialize(RequestHelper.Get(string.Format("/Sys/EmailTemplateFiles/{0}", id)));
		}

		/// <summary>
		/// Deletes a EmailTemplateFile.
		/// </summary>
		/// <returns>The delete.</returns>
		/// <param name="record">Record to Delete</param>
		public static ActionConfirmation<EmailTemplateFile> Delete(EmailTemplateFile record)
		{
			// Passing a null record throws NullReferenceException here, before anything is sent.
			return Delete(record.Id);
		}

		/// <summary>
		/// Deletes a EmailTemplateFile.
		/// </summary>
		/// <returns>The delete.</returns>
		/// <param name="id">Identifier.</param>
		public static ActionConfirmation<EmailTemplateFile> Delete(int id)
		{
			return Deserializer<ActionConfirmation<EmailTemplateFile>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/EmailTemplateFiles/{0}", id)));
		}

		/// <summary>
		/// Runs a command with the specified Comand Key and EmailTemplateFiles IDs
		/// </summary>
		/// <returns>The confirmation.</returns>
		/// <param name="commandKey">Command Key</param>
		/// <param name="ints">An array of EmailTemplateFile IDs where to run the command</param>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			var url = string.Format("/Sys/EmailTemplateFiles/runcommand");
			// The PascalCase member names Ints and CommandKey are what the serializer sees.
			// Changing them, or their case, changes the body keys.
			var postContent = Serializer<dynamic>.Serialize(new
			{
				Ints = ints,
				CommandKey = commandKey
			});
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, postContent));
		}


		#endregion



		#region Filters

		/// <summary>
		/// Builds the filters into an HTTP friendly behaviour
		/// </summary>
		/// <returns>The filters.</returns>
		private static string AddFilters(
			int? business = null,
			string language = null,
			int? filelanguage = null,
			string name = null,
			string subject = null,
			string filecontents = null,
			bool? istextonly = null,
			DateTime? from_EmailTemplateFile_CreatedOn = null,
			DateTime? from_EmailTemplateFile_UpdatedOn = null,
			DateTime? to_EmailTemplateFile_CreatedOn = null,
			DateTime? to_EmailTemplateFile_UpdatedOn = null
		)
		{
			// Each filter is included only when not null. An empty string still produces the
			// parameter with an empty value, e.g. "EmailTemplateFile_name=&".
			var parms = new System.Text.StringBuilder("");

			// Concatenating the nullable int calls Nullable's ToString, which gives the plain
			// number once HasValue is true.
			if (business.HasValue)
				parms.Append("EmailTemplateFile_business=" + business + "&");

            if (language != null) parms.Append("EmailTemplateFile_language=" + language + "&");

            if (filelanguage.HasValue)
				parms.Append("EmailTemplateFile_filelanguage=" + filelanguage + "&");

            if (name != null) parms.Append("EmailTemplateFile_name=" + UrlUtils.UrlEncode(name) + "&");

            if (subject != null) parms.Append("EmailTemplateFile_subject=" + UrlUtils.UrlEncode(subject) + "&");

            // The whole encoded template text goes into the GET query string, so the URL grows
            // with the length of filecontents.
            if (filecontents != null) parms.Append("EmailTemplateFile_filecontents=" + UrlUtils.UrlEncode(filecontents) + "&");

            // The bool is written as "True" or "False", with a capital first letter.
            if (istextonly.HasValue)
				parms.Append("EmailTemplateFile_istextonly=" + istextonly + "&");

            // The invariant culture keeps this text the same under any thread culture. Fractions
            // of a second are dropped, so 9:30 and 15.7 seconds becomes "T09:30:15".
            if (from_EmailTemplateFile_CreatedOn.HasValue)
				parms.Append("from_EmailTemplateFile_CreatedOn=" + from_EmailTemplateFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			if (to_EmailTemplateFile_CreatedOn.HasValue)
				parms.Append("to_EmailTemplateFile_CreatedOn=" + to_EmailTemplateFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			if (from_EmailTemplateFile_UpdatedOn.HasValue)
				parms.Append("from_EmailTemplateFile_UpdatedOn=" + from_EmailTemplateFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			if (to_EmailTemplateFile_UpdatedOn.HasValue)
				parms.Append("to_EmailTemplateFile_UpdatedOn=" + to_EmailTemplateFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			return parms.ToString();
		}
		#endregion
	}
}
