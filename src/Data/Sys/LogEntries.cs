/*
 * Read-only client for log entries under "/Sys/LogEntries": it lists entries, fetches one by id
 * and runs a command on a set of ids, with no create, update or delete. Each method builds a
 * relative path, sends it through RequestHelper and deserializes the reply. List appends the
 * filter fragment from AddFilters to a paging prefix.
 */
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	public class LogEntries
	{
		/// <summary>
		/// The defaults request page 1 of 25 entries sorted by Id ascending; each non-null filter
		/// adds one extra key to the query.
		/// </summary>
		public static BaseList<LogEntry> List(
			int p = 1, int s = 25,
			string sortField = "Id", eSortDirection dir = eSortDirection.Ascending,

			int? business = null,
			string logentrytype = null,
			string description = null,
			string actionby = null,
			string entityname = null,
			int? entityid = null,
			bool? obsolete = null,

			DateTime? from_LogEntry_CreatedOn = null,
			DateTime? from_LogEntry_UpdatedOn = null,

			DateTime? to_LogEntry_CreatedOn = null,
			DateTime? to_LogEntry_UpdatedOn = null
		)
		{
			return Deserializer<BaseList<LogEntry>>.Deserialize(
			RequestHelper.Get(string.Format(
				"/" + "Sys" + "/" + "LogEntries" + "?page={0}&size={1}&dir={2}&orderBy={3}&",
				p, s, dir, sortField) + AddFilters(

				business,
				logentrytype,
				description,
				actionby,
				entityname,
				entityid,
				obsolete,

				from_LogEntry_CreatedOn,
				from_LogEntry_UpdatedOn,

				to_LogEntry_CreatedOn,
				to_LogEntry_UpdatedOn

				))
			);
		}
		
		public static LogEntry Get(int id)
		{
			return Deserializer<LogEntry>.Deserialize(
				RequestHelper.Get(string.Format("/" + "Sys" + "/" + "LogEntries" + "/{0}", id)));
		}

		/// <summary>
		/// Unlike the other clients, this RunAction takes no parameter array, so the posted object
		/// holds only Ids and Command.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			return Deserializer<ActionConfirmation>.Deserialize(
			   RequestHelper.Post(
				   string.Format("/" + "Sys" + "/" + "LogEntries" + "/runcommand"),
				   Serializer<dynamic>.Serialize(new { Ids = ints, Command = commandKey })
			)
		);
		}
		
		private static string AddFilters(
			int? business = null,
			string logentrytype = null,
			string description = null,
			string actionby = null,
			string entityname = null,
			int? entityid = null,
			bool? obsolete = null,

			DateTime? from_LogEntry_CreatedOn = null,
			DateTime? from_LogEntry_UpdatedOn = null,

			DateTime? to_LogEntry_CreatedOn = null,
			DateTime? to_LogEntry_UpdatedOn = null)
		{
			// Pairs are emitted as "LogEntry_field=value&"; with every argument null the method
			// returns an empty string.
			StringBuilder sb = new StringBuilder("");
			if (business.HasValue)
				sb.Append("LogEntry_business=" + business.ToString() + "&");
			if (logentrytype != null)
				sb.Append("LogEntry_logentrytype=" + logentrytype + "&");
			// The description, actionby and entityname values are URL-encoded through UrlUtils
			// before they are appended.
			if (description != null)
				sb.Append("LogEntry_description=" + UrlUtils.UrlEncode(description) + "&");
			if (actionby != null)
				sb.Append("LogEntry_actionby=" + UrlUtils.UrlEncode(actionby) + "&");
			if (entityname != null)
				sb.Append("LogEntry_entityname=" + UrlUtils.UrlEncode(entityname) + "&");
			if (entityid.HasValue)
				sb.Append("LogEntry_entityid=" + entityid.ToString() + "&");
			// A nullable bool's ToString gives "True" or "False", so the query carries capitalized
			// words rather than 1 or 0.
			if (obsolete.HasValue)
				sb.Append("LogEntry_obsolete=" + obsolete.ToString() + "&");

			// Dates are formatted with invariant culture as year-month-day, a literal T and
			// 24-hour time to the second, which drops milliseconds and zone. Created bounds are
			// appended before updated ones.
			if (from_LogEntry_CreatedOn.HasValue)
				sb.Append("from_LogEntry_CreatedOn=" + from_LogEntry_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_LogEntry_CreatedOn.HasValue)
				sb.Append("to_LogEntry_CreatedOn=" + to_LogEntry_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (from_LogEntry_UpdatedOn.HasValue)
				sb.Append("from_LogEntry_UpdatedOn=" + from_LogEntry_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_LogEntry_UpdatedOn.HasValue)
				sb.Append("to_LogEntry_UpdatedOn=" + to_LogEntry_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			return sb.ToString();
		}
	}
}
