/*
 * Exposes the server's /Sys/SimpleTimeZones endpoints as static calls that update, list, fetch and
 * run commands on SimpleTimeZone records. Each call builds a relative URL, sends it through
 * RequestHelper and deserializes the JSON reply into the matching model type. List gets its filter
 * fragment from AddFilters, which adds one "key=value&" pair for each non-null argument. No state
 * is shared between the calls.
 */
using System;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Model = Telmera.Coworking.API.Connector.Model;
using UrlUtils = Telmera.Coworking.API.Connector.Utils.UrlUtils;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	/*
	 * SimpleTimeZones
	*/
	public class SimpleTimeZones
	{
		/// <summary>
		/// Update /Sys/SimpleTimeZones/
		/// </summary>
		/// <param name="existingRecord"></param>
		/// <returns></returns>
		public static Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Sys.SimpleTimeZone> Update(Telmera.Coworking.API.Connector.Model.Sys.SimpleTimeZone existingRecord)
		{
			// The PUT URL carries no id, so the record to change is identified only by what the
			// serialized existingRecord contains.
			var url = String.Format("/Sys/SimpleTimeZones/");
			var body = Serializer<Model.Sys.SimpleTimeZone>.Serialize(existingRecord);
			var content = RequestHelper.Put(url,body);
			return Deserializer<Model.ActionConfirmation<Model.Sys.SimpleTimeZone>>.Deserialize(content);
		}
		

		public static Model.BaseList<Model.Sys.SimpleTimeZone> List(int p = 1, int s = 25,
				string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, string name = null, string description = null, string timeoffset = null, bool? usessummertime = null, DateTime? from_SimpleTimeZone_CreatedOn = null, DateTime? from_SimpleTimeZone_UpdatedOn = null, DateTime? to_SimpleTimeZone_CreatedOn = null, DateTime? to_SimpleTimeZone_UpdatedOn = null )
		{
			// The call is positional, with both from bounds before both to bounds to match
			// AddFilters' parameter order. All four are DateTime?, so a mismatch would compile
			// without any error.
			var filters=AddFilters(name, description, timeoffset, usessummertime, from_SimpleTimeZone_CreatedOn, from_SimpleTimeZone_UpdatedOn, to_SimpleTimeZone_CreatedOn, to_SimpleTimeZone_UpdatedOn);
			// With all defaults the URL is
			// "/Sys/SimpleTimeZones?page=1&size=25&dir=Ascending&orderBy=Id&", ending in "&"
			// because the filter string is appended after one.
			var url = String.Format("/Sys/SimpleTimeZones?page={0}&size={1}&dir={2}&orderBy={3}&" + filters, p, s, dir, sortField);
			var content = RequestHelper.Get(url);
			return Deserializer<Model.BaseList<Model.Sys.SimpleTimeZone>>.Deserialize(content);
		}
		
		public static Model.Sys.SimpleTimeZone Get(int id)
		{
			// The id goes into the path, for example "/Sys/SimpleTimeZones/3".
			var url = String.Format("/Sys/SimpleTimeZones/{0}", id);
			var content = RequestHelper.Get(url);
			return Deserializer<Model.Sys.SimpleTimeZone>.Deserialize(content);
		}
		

		
		public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
		{

			var url = String.Format("/Sys/SimpleTimeZones/runcommand");
			// The body's keys come from the anonymous object's member names, ints and commandKey,
			// and the reply is read as the non-generic ActionConfirmation.
			var body = Serializer<object>.Serialize(new { ints, commandKey });
			var content = RequestHelper.Post(url, body);
			return Deserializer<Model.ActionConfirmation>.Deserialize(content);
		}
		
		private static string AddFilters(string name = null, string description = null, string timeoffset = null, bool? usessummertime = null, DateTime? from_SimpleTimeZone_CreatedOn = null, DateTime? from_SimpleTimeZone_UpdatedOn = null, DateTime? to_SimpleTimeZone_CreatedOn = null, DateTime? to_SimpleTimeZone_UpdatedOn = null)
		{
			// Returns an empty string when every argument is null, which leaves only the paging
			// and sort parameters in the URL.
			var filters = new System.Text.StringBuilder("");


		    if (name != null)
		    {
		    	filters.Append("SimpleTimeZone_name=" + UrlUtils.UrlEncode(name) + "&");
		    }
		    if (description != null)
		    {
		    	filters.Append("SimpleTimeZone_description=" + UrlUtils.UrlEncode(description) + "&");
		    }
		    if (timeoffset != null)
		    {
		    	// timeoffset is a string filter, so it is URL-encoded as text and not formatted as
		    	// a number.
		    	filters.Append("SimpleTimeZone_timeoffset=" + UrlUtils.UrlEncode(timeoffset) + "&");
		    }
		    if (usessummertime != null)
		    {
		    	// usessummertime becomes "True" or "False" through string concatenation.
		    	filters.Append("SimpleTimeZone_usessummertime=" + usessummertime + "&");
		    }
		    if (from_SimpleTimeZone_CreatedOn != null)
		    {
		    	// Timestamps are sent to the second in invariant-culture form, so the output does
		    	// not depend on the thread's culture.
		    	filters.Append("from_SimpleTimeZone_CreatedOn=" + from_SimpleTimeZone_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (to_SimpleTimeZone_CreatedOn != null)
		    {
		    	filters.Append("to_SimpleTimeZone_CreatedOn=" + to_SimpleTimeZone_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (from_SimpleTimeZone_UpdatedOn != null)
		    {
		    	filters.Append("from_SimpleTimeZone_UpdatedOn=" + from_SimpleTimeZone_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (to_SimpleTimeZone_UpdatedOn != null)
		    {
		    	filters.Append("to_SimpleTimeZone_UpdatedOn=" + to_SimpleTimeZone_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }

		    return filters.ToString();
		}
	}
}
