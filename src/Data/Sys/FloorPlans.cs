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
	/// Stateless wrapper over the /Sys/FloorPlans endpoints. Each method maps to one HTTP request
	/// and one deserialization.
	/// </summary>
	public class FloorPlans
	{

		#region CRUD Operations

		/// <summary>
		/// Creates the specified new API Record
		/// </summary>
		/// <param name="newApiRecord">New API Record.</param>
		public static ActionConfirmation<FloorPlan> Create(FloorPlan newApiRecord)
		{
			// string.Format with no arguments returns the path as is. Adding a brace to the
			// literal would make it throw FormatException.
			var url = string.Format("/Sys/FloorPlans");
			var postContent = Serializer<FloorPlan>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<FloorPlan>>.Deserialize(RequestHelper.Post(url, postContent));
		}

		/// <summary>
		/// Updates the specified existing API Record
		/// </summary>
		/// <param name="existingRecord">Existing API Record.</param>
		public static ActionConfirmation<FloorPlan> Update(FloorPlan existingRecord)
		{
			// No id in the path, so the server can identify the record only from the serialized
			// body. existingRecord must carry its Id.
			var url = string.Format("/Sys/FloorPlans/");
			var postContent = Serializer<FloorPlan>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<FloorPlan>>.Deserialize(RequestHelper.Put(url, postContent));
		}

		/// <summary>
		/// Gets a paged list of FloorPlans. Can be filtered and sorted.
		/// </summary>
		/// <returns>The list.</returns>
		/// <param name="p">Current Page.</param>
		/// <param name="s">[optional] Page Size. Default: 25. Maximum: 1000.</param>
		/// <param name="sortField">[optional] Column to sort. Default: 'ID'.</param>
		/// <param name="dir">[optional] Sorting direction. Default: Ascending.</param>
		public static BaseList<FloorPlan> List(
			int p = 1,
			int s = 25,
			string sortField = "Id",
			eSortDirection dir = eSortDirection.Ascending,
			int? business = null,
			string name = null,
			bool? displaybackground = null,
			int? backgroundscale = null,
			int? positionx = null,
			int? positiony = null,
			decimal? scale = null,
			DateTime? from_FloorPlan_CreatedOn = null,
			DateTime? from_FloorPlan_UpdatedOn = null,
			DateTime? to_FloorPlan_CreatedOn = null,
			DateTime? to_FloorPlan_UpdatedOn = null
		)
		{
			// The query ends with "&" so AddFilters' output joins directly, and the URL always
			// ends with "&". sortField is not encoded. Filters are passed by position, so the four
			// DateTime? bounds must stay in the same order as in AddFilters.
			var url = string.Format("/Sys/FloorPlans?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField)
			+ AddFilters(
				business,
				name,
				displaybackground,
				backgroundscale,
				positionx,
				positiony,
				scale,
				from_FloorPlan_CreatedOn,
				from_FloorPlan_UpdatedOn,
				to_FloorPlan_CreatedOn,
				to_FloorPlan_UpdatedOn
			);

			return Deserializer<BaseList<FloorPlan>>.Deserialize(RequestHelper.Get(url));
		}

		/// <summary>
		/// Retrieves one FloorPlan, identified by ID
		/// </summary>
		/// <returns>The record.</returns>
		/// <param name="id">Identifier.</param>
		public static FloorPlan Get(int id)
		{
			return Deserializer<FloorPlan>.Deserialize(RequestHelper.Get(string.Format("/Sys/FloorPlans/{0}", id)));
		}

		/// <summary>
		/// Deletes a FloorPlan.
		/// </summary>
		/// <returns>The delete.</returns>
		/// <param name="record">Record to Delete</param>
		public static ActionConfirmation<FloorPlan> Delete(FloorPlan record)
		{
			// A null record throws NullReferenceException before a request is sent.
			return Delete(record.Id);
		}

		/// <summary>
		/// Deletes a FloorPlan.
		/// </summary>
		/// <returns>The delete.</returns>
		/// <param name="id">Identifier.</param>
		public static ActionConfirmation<FloorPlan> Delete(int id)
		{
			return Deserializer<ActionConfirmation<FloorPlan>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/FloorPlans/{0}", id)));
		}

		/// <summary>
		/// Runs a command with the specified Comand Key and FloorPlans IDs
		/// </summary>
		/// <returns>The confirmation.</returns>
		/// <param name="commandKey">Command Key</param>
		/// <param name="ints">An array of FloorPlan IDs where to run the command</param>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			var url = string.Format("/Sys/FloorPlans/runcommand");
			// The body keys are Ints and CommandKey, taken from these member names. There is no
			// parameters argument, so only the ids and the key are sent.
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
			string name = null,
			bool? displaybackground = null,
			int? backgroundscale = null,
			int? positionx = null,
			int? positiony = null,
			decimal? scale = null,
			DateTime? from_FloorPlan_CreatedOn = null,
			DateTime? from_FloorPlan_UpdatedOn = null,
			DateTime? to_FloorPlan_CreatedOn = null,
			DateTime? to_FloorPlan_UpdatedOn = null
		)
		{
			var parms = new System.Text.StringBuilder("");

			if (business.HasValue)
				parms.Append("FloorPlan_business=" + business + "&");

            // Only null omits the name filter. An empty string is still encoded and sent.
            if (name != null) parms.Append("FloorPlan_name=" + UrlUtils.UrlEncode(name) + "&");

            // Concatenating a bool writes "True" or "False" with a capital first letter.
            if (displaybackground.HasValue)
				parms.Append("FloorPlan_displaybackground=" + displaybackground + "&");

			if (backgroundscale.HasValue)
				parms.Append("FloorPlan_backgroundscale=" + backgroundscale + "&");

			if (positionx.HasValue)
				parms.Append("FloorPlan_positionx=" + positionx + "&");

			if (positiony.HasValue)
				parms.Append("FloorPlan_positiony=" + positiony + "&");

			// Invariant culture fixes "." as the decimal separator, so 0.75 is sent as "0.75" in
			// any culture.
			if (scale.HasValue)
				parms.Append("FloorPlan_scale=" + scale.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");

			// The bound is written as "yyyy-MM-ddTHH:mm:ss" with no offset, so DateTime.Kind is
			// ignored and fractional seconds are dropped.
			if (from_FloorPlan_CreatedOn.HasValue)
				parms.Append("from_FloorPlan_CreatedOn=" + from_FloorPlan_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			if (to_FloorPlan_CreatedOn.HasValue)
				parms.Append("to_FloorPlan_CreatedOn=" + to_FloorPlan_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			if (from_FloorPlan_UpdatedOn.HasValue)
				parms.Append("from_FloorPlan_UpdatedOn=" + from_FloorPlan_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			if (to_FloorPlan_UpdatedOn.HasValue)
				parms.Append("to_FloorPlan_UpdatedOn=" + to_FloorPlan_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			return parms.ToString();
		}
		#endregion
	}
}
