/*
 * Maps static calls onto the /Sys/FloorPlanLayoutAssets endpoint. Create and RunAction POST,
 * Update PUTs, Get and List GET, and Delete sends DELETE; every reply is handed to Deserializer
 * for the return type. List builds a base query of paging and sorting, then appends the filter
 * pairs from AddFilters. Those filters cover ids, Guids, a decimal angle, integer dimensions and
 * positions, and created and updated date ranges. Calls share no state and need no set order.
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
	public class FloorPlanLayoutAssets
	{
		public static ActionConfirmation<FloorPlanLayoutAsset> Create(FloorPlanLayoutAsset newApiRecord)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAssets");
			var json = Serializer<FloorPlanLayoutAsset>.Serialize(newApiRecord);
			var response = RequestHelper.Post(url, json);
			return Deserializer<ActionConfirmation<FloorPlanLayoutAsset>>.Deserialize(response);
		}

		/// <summary>
		/// The PUT goes to the collection URL with no id in it, so the record to change is known
		/// only from the serialized existingRecord.
		/// </summary>
		public static ActionConfirmation<FloorPlanLayoutAsset> Update(FloorPlanLayoutAsset existingRecord)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAssets/");
			var json = Serializer<FloorPlanLayoutAsset>.Serialize(existingRecord);
			var response = RequestHelper.Put(url, json);
			return Deserializer<ActionConfirmation<FloorPlanLayoutAsset>>.Deserialize(response);
		}
		/// <summary>
		/// Defaults request the first 25 records by Id ascending; all fourteen filter arguments
		/// default to null and so add nothing.
		/// </summary>
		public static BaseList<FloorPlanLayoutAsset> List(int p = 1, 
			int s = 25, 
			string sortField = "Id", 
			eSortDirection dir = eSortDirection.Ascending,
            
			int? floorplanlayout = null, 
			Guid? areauniqueid = null, 
			Guid? assettype = null, 
			decimal? angle = null, 
			int? height = null, 
			int? length = null, 
			int? width = null, 
			int? x = null, 
			int? y = null, 
			int? flooroffset = null, 
			DateTime? from_FloorPlanLayoutAsset_CreatedOn = null,
			DateTime? from_FloorPlanLayoutAsset_UpdatedOn = null,
			DateTime? to_FloorPlanLayoutAsset_CreatedOn = null,
			DateTime? to_FloorPlanLayoutAsset_UpdatedOn = null)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAssets?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);

			// Several neighbouring filters share a type, such as the int dimensions and positions,
			// so positional order here must match AddFilters exactly or values swap keys while the
			// code still builds.
			url += AddFilters(floorplanlayout, areauniqueid, assettype, angle, height, length, width, x, y, flooroffset, from_FloorPlanLayoutAsset_CreatedOn, from_FloorPlanLayoutAsset_UpdatedOn, to_FloorPlanLayoutAsset_CreatedOn, to_FloorPlanLayoutAsset_UpdatedOn);

			var response = RequestHelper.Get(url);
			return Deserializer<BaseList<FloorPlanLayoutAsset>>.Deserialize(response);
		}

		public static FloorPlanLayoutAsset Get(int id)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAssets/{0}", id);
			var response = RequestHelper.Get(url);
			return Deserializer<FloorPlanLayoutAsset>.Deserialize(response);
		}

		/// <summary>
		/// Forwards record.Id to the id overload; a null record throws before any request.
		/// </summary>
		public static ActionConfirmation<FloorPlanLayoutAsset> Delete(FloorPlanLayoutAsset record)
		{
			return Delete(record.Id);
		}
		public static ActionConfirmation<FloorPlanLayoutAsset> Delete(int id)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAssets/{0}", id);
			var response = RequestHelper.Delete(url);
			return Deserializer<ActionConfirmation<FloorPlanLayoutAsset>>.Deserialize(response);
		}

		/// <summary>
		/// Sends the ids and command as one anonymous JSON body to the runcommand route and reads
		/// back a non-generic ActionConfirmation.
		/// </summary>
		public static ActionConfirmation RunAction(String commandKey, int[] ints, ActionParameter[] parameters = null)
		{
			var url = string.Format("/Sys/FloorPlanLayoutAssets/runcommand");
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
		/// Builds the filter tail by appending key=value&amp; for each non-null argument; the
		/// result is empty when all are null.
		/// </summary>
		private static string AddFilters(int? floorplanlayout = null, 
			Guid? areauniqueid = null, 
			Guid? assettype = null, 
			decimal? angle = null, 
			int? height = null, 
			int? length = null, 
			int? width = null, 
			int? x = null, 
			int? y = null, 
			int? flooroffset = null, 
			DateTime? from_FloorPlanLayoutAsset_CreatedOn = null,
			DateTime? from_FloorPlanLayoutAsset_UpdatedOn = null,
			DateTime? to_FloorPlanLayoutAsset_CreatedOn = null,
			DateTime? to_FloorPlanLayoutAsset_UpdatedOn = null)
		{
			StringBuilder url = new StringBuilder("");
			if (floorplanlayout != null)
			{
				url.Append("FloorPlanLayoutAsset_floorplanlayout=" + floorplanlayout + "&" );
			}
			if (areauniqueid != null)
			{
				// A Guid concatenates in its default hyphenated lowercase form of 36 characters
				// and is not URL encoded.
				url.Append("FloorPlanLayoutAsset_areauniqueid=" + areauniqueid + "&" );
			}
			if (assettype != null)
			{
				url.Append("FloorPlanLayoutAsset_assettype=" + assettype + "&" );
			}
			if (angle != null)
			{
				// Invariant culture keeps a dot as the decimal separator, so an angle of 90.5 is
				// sent as 90.5 in any culture.
				url.Append("FloorPlanLayoutAsset_angle=" + angle.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&" );
			}
			if (height != null)
			{
				url.Append("FloorPlanLayoutAsset_height=" + height + "&" );
			}
			if (length != null)
			{
				url.Append("FloorPlanLayoutAsset_length=" + length + "&" );
			}
			if (width != null)
			{
				url.Append("FloorPlanLayoutAsset_width=" + width + "&" );
			}
			if (x != null)
			{
				// Zero is a real filter value here: x = 0 appends FloorPlanLayoutAsset_x=0& since
				// only null is skipped.
				url.Append("FloorPlanLayoutAsset_x=" + x + "&" );
			}
			if (y != null)
			{
				url.Append("FloorPlanLayoutAsset_y=" + y + "&" );
			}
			if (flooroffset != null)
			{
				url.Append("FloorPlanLayoutAsset_flooroffset=" + flooroffset + "&" );
			}

			// Dates go out in invariant culture to whole seconds with a literal T and no offset;
			// created bounds are appended before updated ones regardless of parameter order.
			if (from_FloorPlanLayoutAsset_CreatedOn != null)
			{
				url.Append("from_FloorPlanLayoutAsset_CreatedOn=" + from_FloorPlanLayoutAsset_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_FloorPlanLayoutAsset_CreatedOn != null)
			{
				url.Append("to_FloorPlanLayoutAsset_CreatedOn=" + to_FloorPlanLayoutAsset_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_FloorPlanLayoutAsset_UpdatedOn != null)
			{
				url.Append("from_FloorPlanLayoutAsset_UpdatedOn=" + from_FloorPlanLayoutAsset_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_FloorPlanLayoutAsset_UpdatedOn != null)
			{
				url.Append("to_FloorPlanLayoutAsset_UpdatedOn=" + to_FloorPlanLayoutAsset_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return url.ToString();
		}
	}
}
