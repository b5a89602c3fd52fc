/*
 * Wraps the /Sys/FloorPlanLayoutAreas endpoint in static calls for create, update, list, get,
 * delete and batch commands. Each call sends one request through RequestHelper and deserializes
 * the reply into the matching model. List prefixes its query with paging and sorting, then appends
 * the pairs AddFilters produces from non-null filters. The record overload of Delete forwards to
 * the id overload, so both hit the same URL. Nothing is kept between calls.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	public class FloorPlanLayoutAreas
	{
		public static ActionConfirmation<FloorPlanLayoutArea> Create(FloorPlanLayoutArea newApiRecord)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAreas");
			var json = Serializer<FloorPlanLayoutArea>.Serialize(newApiRecord);
			var response = RequestHelper.Post(url, json);
			return Deserializer<ActionConfirmation<FloorPlanLayoutArea>>.Deserialize(response);
		}

		/// <summary>
		/// The URL carries no id, so the target record is identified only by the serialized body
		/// sent with the PUT; the result is the deserialized confirmation, not the passed object.
		/// </summary>
		public static ActionConfirmation<FloorPlanLayoutArea> Update(FloorPlanLayoutArea existingRecord)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAreas/");
			var json = Serializer<FloorPlanLayoutArea>.Serialize(existingRecord);
			var response = RequestHelper.Put(url, json);
			return Deserializer<ActionConfirmation<FloorPlanLayoutArea>>.Deserialize(response);
		}
		public static BaseList<FloorPlanLayoutArea> List(int p = 1, 
			int s = 25, 
			string sortField = "Id", 
			eSortDirection dir = eSortDirection.Ascending,
            
			int? floorplanlayout = null, 
			string name = null, 
			string containedareas = null, 
			string nodes = null, 
			decimal? size = null, 
			string color = null, 
			DateTime? from_FloorPlanLayoutArea_CreatedOn = null,
			DateTime? from_FloorPlanLayoutArea_UpdatedOn = null,
			DateTime? to_FloorPlanLayoutArea_CreatedOn = null,
			DateTime? to_FloorPlanLayoutArea_UpdatedOn = null)
		{
			// For example, p=3 with defaults yields
			// /Sys/FloorPlanLayoutAreas?page=3&size=25&dir=Ascending&orderBy=Id&, and the
			// ampersand at the end is where filter pairs attach.
			var url = string.Format("/Sys/FloorPlanLayoutAreas?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);

			url += AddFilters(floorplanlayout, name, containedareas, nodes, size, color, from_FloorPlanLayoutArea_CreatedOn, from_FloorPlanLayoutArea_UpdatedOn, to_FloorPlanLayoutArea_CreatedOn, to_FloorPlanLayoutArea_UpdatedOn);

			var response = RequestHelper.Get(url);
			return Deserializer<BaseList<FloorPlanLayoutArea>>.Deserialize(response);
		}

		public static FloorPlanLayoutArea Get(int id)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAreas/{0}", id);
			var response = RequestHelper.Get(url);
			return Deserializer<FloorPlanLayoutArea>.Deserialize(response);
		}

		/// <summary>
		/// Uses only record.Id, so a null record throws NullReferenceException before any request
		/// is made.
		/// </summary>
		public static ActionConfirmation<FloorPlanLayoutArea> Delete(FloorPlanLayoutArea record)
		{
			return Delete(record.Id);
		}
		/// <summary>
		/// The id is placed in the path, so Delete(42) sends DELETE to
		/// /Sys/FloorPlanLayoutAreas/42.
		/// </summary>
		public static ActionConfirmation<FloorPlanLayoutArea> Delete(int id)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAreas/{0}", id);
			var response = RequestHelper.Delete(url);
			return Deserializer<ActionConfirmation<FloorPlanLayoutArea>>.Deserialize(response);
		}

		/// <summary>
		/// Posts one command for all ids at once; parameters may be left null and is then
		/// serialized as part of the anonymous body like the other two properties.
		/// </summary>
		public static ActionConfirmation RunAction(String commandKey, int[] ints, ActionParameter[] parameters = null)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAreas/runcommand");
			var json = Serializer<object>.Serialize(new
			{
				Ids = ints,
				CommandKey = commandKey,
				Parameters = parameters
			});
			var response = RequestHelper.Post(url, json);
			return Deserializer<ActionConfirmation>.Deserialize(response);
		}

		/// <summary>
		/// Only null skips a filter, so a zero int or decimal and an empty string are all sent; the
		/// output is empty when nothing is set.
		/// </summary>
		private static string AddFilters(int? floorplanlayout = null, 
			string name = null, 
			string containedareas = null, 
			string nodes = null, 
			decimal? size = null, 
			string color = null, 
			DateTime? from_FloorPlanLayoutArea_CreatedOn = null,
			DateTime? from_FloorPlanLayoutArea_UpdatedOn = null,
			DateTime? to_FloorPlanLayoutArea_CreatedOn = null,
			DateTime? to_FloorPlanLayoutArea_UpdatedOn = null)
		{
			StringBuilder url = new StringBuilder("");
			if (floorplanlayout != null)
			{
				// The int is concatenated directly, e.g. floorplanlayout 7 gives
				// FloorPlanLayoutArea_floorplanlayout=7&.
				url.Append("FloorPlanLayoutArea_floorplanlayout=" + floorplanlayout + "&" );
			}
			if (name != null)
			{
				url.Append("FloorPlanLayoutArea_name=" + UrlUtils.UrlEncode(name) + "&" );
			}
			if (containedareas != null)
			{
				url.Append("FloorPlanLayoutArea_containedareas=" + UrlUtils.UrlEncode(containedareas) + "&" );
			}
			if (nodes != null)
			{
				url.Append("FloorPlanLayoutArea_nodes=" + UrlUtils.UrlEncode(nodes) + "&" );
			}
			if (size != null)
			{
				// Invariant culture keeps the decimal point a dot, so 12.5 is sent as 12.5 even
				// where the current culture would write 12,5.
				url.Append("FloorPlanLayoutArea_size=" + size.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&" );
			}
			if (color != null)
			{
				url.Append("FloorPlanLayoutArea_color=" + UrlUtils.UrlEncode(color) + "&" );
			}

			// Each date is rendered with the invariant culture to whole seconds with no offset, so
			// sub-second parts and time zone details are lost.
			if (from_FloorPlanLayoutArea_CreatedOn != null)
			{
				url.Append("from_FloorPlanLayoutArea_CreatedOn=" + from_FloorPlanLayoutArea_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_FloorPlanLayoutArea_CreatedOn != null)
			{
				url.Append("to_FloorPlanLayoutArea_CreatedOn=" + to_FloorPlanLayoutArea_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_FloorPlanLayoutArea_UpdatedOn != null)
			{
				url.Append("from_FloorPlanLayoutArea_UpdatedOn=" + from_FloorPlanLayoutArea_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_FloorPlanLayoutArea_UpdatedOn != null)
			{
				url.Append("to_FloorPlanLayoutArea_UpdatedOn=" + to_FloorPlanLayoutArea_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return url.ToString();
		}
	}
}
