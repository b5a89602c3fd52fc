/*
 * Turns calls into requests against the /Sys/FloorPlanAssets endpoint. Create and RunAction
 * serialize a body and POST it, while List and Get build a GET URL. Every method passes the raw
 * response to Deserializer for its result type. List assembles its query from paging and sorting
 * pairs, followed by whatever AddFilters renders from the optional filters. No state is shared
 * between calls.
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
	public class FloorPlanAssets
	{
		public static ActionConfirmation<FloorPlanAsset> Create(FloorPlanAsset newApiRecord)
		{
			var url = string.Format("/Sys/FloorPlanAssets");
			var json = Serializer<FloorPlanAsset>.Serialize(newApiRecord);
			var response = RequestHelper.Post(url, json);
			return Deserializer<ActionConfirmation<FloorPlanAsset>>.Deserialize(response);
		}

		/// <summary>
		/// With no arguments this asks for page 1 of 25 items sorted by Id ascending, with no
		/// filters; each filter left null is simply not sent.
		/// </summary>
		public static BaseList<FloorPlanAsset> List(int p = 1, 
			int s = 25, 
			string sortField = "Id", 
			eSortDirection dir = eSortDirection.Ascending,
            
			string name = null, 
			string categories = null, 
			string subcategories = null, 
			string tags = null, 
			string materials = null, 
			string description = null, 
			string images2d = null, 
			string images3d = null, 
			string imagespreview = null, 
			bool? published = null, 
			DateTime? from_FloorPlanAsset_CreatedOn = null,
			DateTime? from_FloorPlanAsset_UpdatedOn = null,
			DateTime? to_FloorPlanAsset_CreatedOn = null,
			DateTime? to_FloorPlanAsset_UpdatedOn = null)
		{
			// The enum is formatted by its name and sortField is inserted unencoded, so p=2, s=10
			// gives page=2&size=10&dir=Ascending&orderBy=Id& after the path; the trailing
			// ampersand lets the filter pairs follow directly.
			var url = string.Format("/Sys/FloorPlanAssets?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);

			// Filters are passed by position and most are strings, so a reorder here or in
			// AddFilters would still build yet send values under the wrong keys.
			url += AddFilters(name, categories, subcategories, tags, materials, description, images2d, images3d, imagespreview, published, from_FloorPlanAsset_CreatedOn, from_FloorPlanAsset_UpdatedOn, to_FloorPlanAsset_CreatedOn, to_FloorPlanAsset_UpdatedOn);

			var response = RequestHelper.Get(url);
			return Deserializer<BaseList<FloorPlanAsset>>.Deserialize(response);
		}

		public static FloorPlanAsset Get(int id)
		{
			var url = string.Format("/Sys/FloorPlanAssets/{0}", id);
			var response = RequestHelper.Get(url);
			return Deserializer<FloorPlanAsset>.Deserialize(response);
		}

		/// <summary>
		/// The anonymous object's property names Ids, CommandKey and Parameters shape the JSON
		/// body, which is why it is serialized as object; the response is read as the non-generic
		/// ActionConfirmation.
		/// </summary>
		public static ActionConfirmation RunAction(String commandKey, int[] ints, ActionParameter[] parameters = null)
		{
			var url = string.Format("/Sys/FloorPlanAssets/runcommand");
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
		/// Emits key=value&amp; pairs and skips only null arguments, so an empty string or false is
		/// still sent; with every argument null it returns an empty string.
		/// </summary>
		private static string AddFilters(string name = null, 
			string categories = null, 
			string subcategories = null, 
			string tags = null, 
			string materials = null, 
			string description = null, 
			string images2d = null, 
			string images3d = null, 
			string imagespreview = null, 
			bool? published = null, 
			DateTime? from_FloorPlanAsset_CreatedOn = null,
			DateTime? from_FloorPlanAsset_UpdatedOn = null,
			DateTime? to_FloorPlanAsset_CreatedOn = null,
			DateTime? to_FloorPlanAsset_UpdatedOn = null)
		{
			StringBuilder url = new StringBuilder("");
			if (name != null)
			{
				url.Append("FloorPlanAsset_name=" + UrlUtils.UrlEncode(name) + "&" );
			}
			if (categories != null)
			{
				url.Append("FloorPlanAsset_categories=" + UrlUtils.UrlEncode(categories) + "&" );
			}
			if (subcategories != null)
			{
				url.Append("FloorPlanAsset_subcategories=" + UrlUtils.UrlEncode(subcategories) + "&" );
			}
			if (tags != null)
			{
				url.Append("FloorPlanAsset_tags=" + UrlUtils.UrlEncode(tags) + "&" );
			}
			if (materials != null)
			{
				url.Append("FloorPlanAsset_materials=" + UrlUtils.UrlEncode(materials) + "&" );
			}
			if (description != null)
			{
				url.Append("FloorPlanAsset_description=" + UrlUtils.UrlEncode(description) + "&" );
			}
			if (images2d != null)
			{
				url.Append("FloorPlanAsset_images2d=" + UrlUtils.UrlEncode(images2d) + "&" );
			}
			if (images3d != null)
			{
				url.Append("FloorPlanAsset_images3d=" + UrlUtils.UrlEncode(images3d) + "&" );
			}
			if (imagespreview != null)
			{
				url.Append("FloorPlanAsset_imagespreview=" + UrlUtils.UrlEncode(imagespreview) + "&" );
			}
			if (published != null)
			{
				// The bool is concatenated with default formatting, so the value goes out as True
				// or False.
				url.Append("FloorPlanAsset_published=" + published + "&" );
			}

			// Dates use the invariant culture and a second-precision pattern with a literal T and
			// no offset, so milliseconds and time zone information are dropped; the four date
			// pairs are appended created before updated, not in parameter order.
			if (from_FloorPlanAsset_CreatedOn != null)
			{
				url.Append("from_FloorPlanAsset_CreatedOn=" + from_FloorPlanAsset_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_FloorPlanAsset_CreatedOn != null)
			{
				url.Append("to_FloorPlanAsset_CreatedOn=" + to_FloorPlanAsset_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_FloorPlanAsset_UpdatedOn != null)
			{
				url.Append("from_FloorPlanAsset_UpdatedOn=" + from_FloorPlanAsset_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_FloorPlanAsset_UpdatedOn != null)
			{
				url.Append("to_FloorPlanAsset_UpdatedOn=" + to_FloorPlanAsset_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return url.ToString();
		}
	}
}
