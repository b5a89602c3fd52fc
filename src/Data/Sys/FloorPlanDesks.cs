/*
 * Gives static access to floor plan desk records over HTTP: each method builds a relative path
 * under /Sys/FloorPlanDesks, serializes any request body with Serializer, sends it through
 * RequestHelper and deserializes the reply into a model or confirmation type. List joins paging
 * and sorting values with the query fragment that the private AddFilters builds from whichever
 * filters are not null. The class keeps no fields, so calls share no state and can be made in any
 * order. Delete(FloorPlanDesk) only forwards the record's Id to Delete(int).
 */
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
	public class FloorPlanDesks
	{

		#region CRUD Operations

		/// <summary>
		/// Creates the specified new API Record
		/// </summary>
		/// <param name="newApiRecord">New API Record.</param>
		public static ActionConfirmation<FloorPlanDesk> Create(FloorPlanDesk newApiRecord)
		{
			var url = string.Format("/Sys/FloorPlanDesks");
			var postContent = Serializer<FloorPlanDesk>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<FloorPlanDesk>>.Deserialize(RequestHelper.Post(url, postContent));
		}

		/// <summary>
		/// Updates the specified existing API Record
		/// </summary>
		/// <param name="existingRecord">Existing API Record.</param>
		public static ActionConfirmation<FloorPlanDesk> Update(FloorPlanDesk existingRecord)
		{
			// The path carries no id, unlike Get and Delete, so the server can only find the
			// record to change from the serialized body.
			var url = string.Format("/Sys/FloorPlanDesks/");
			var postContent = Serializer<FloorPlanDesk>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<FloorPlanDesk>>.Deserialize(RequestHelper.Put(url, postContent));
		}

		/// <summary>
		/// Gets a paged list of FloorPlanDesks. Can be filtered and sorted.
		/// </summary>
		/// <returns>The list.</returns>
		/// <param name="p">Current Page.</param>
		/// <param name="s">[optional] Page Size. Default: 25. Maximum: 1000.</param>
		/// <param name="sortField">[optional] Column to sort. Default: 'ID'.</param>
		/// <param name="dir">[optional] Sorting direction. Default: Ascending.</param>
		public static BaseList<FloorPlanDesk> List(
			int p = 1,
			int s = 25,
			string sortField = "Id",
			eSortDirection dir = eSortDirection.Ascending,
			int? floorplan = null,
			int? coworker = null,
			string name = null,
			string itemtype = null,
			decimal? size = null,
			decimal? capacity = null,
			decimal? price = null,
			string area = null,
			string notes = null,
			bool? available = null,
			int? positionx = null,
			int? positiony = null,
			int? positionz = null,
			string accesscontrolgroupid = null,
			string tunnelprivategroupid = null,
			string coworkercontractids = null,
			string coworkercontractfullnames = null,
			string coworkercontractstartdates = null,
			DateTime? from_FloorPlanDesk_CreatedOn = null,
			DateTime? from_FloorPlanDesk_UpdatedOn = null,
			DateTime? to_FloorPlanDesk_CreatedOn = null,
			DateTime? to_FloorPlanDesk_UpdatedOn = null
		)
		{
			// The base query always ends with "&", and each filter also ends with "&", so filters
			// can be appended with no separator logic. Example: p=2, s=50, sortField "Name",
			// default dir, name "Desk A" gives
			// "/Sys/FloorPlanDesks?page=2&size=50&dir=Ascending&orderBy=Name&FloorPlanDesk_name="
			// + encoded name + "&". The enum is written by its name, and p, s and sortField are
			// inserted as given, with no range check or encoding.
			var url = string.Format("/Sys/FloorPlanDesks?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField)
			+ AddFilters(
				floorplan,
				coworker,
				name,
				itemtype,
				size,
				capacity,
				price,
				area,
				notes,
				available,
				positionx,
				positiony,
				positionz,
				accesscontrolgroupid,
				tunnelprivategroupid,
				coworkercontractids,
				coworkercontractfullnames,
				coworkercontractstartdates,
				from_FloorPlanDesk_CreatedOn,
				from_FloorPlanDesk_UpdatedOn,
				to_FloorPlanDesk_CreatedOn,
				to_FloorPlanDesk_UpdatedOn
			);

			return Deserializer<BaseList<FloorPlanDesk>>.Deserialize(RequestHelper.Get(url));
		}

		/// <summary>
		/// Retrieves one FloorPlanDesk, identified by ID
		/// </summary>
		/// <returns>The record.</returns>
		/// <param name="id">Identifier.</param>
		public static FloorPlanDesk Get(int id)
		{
			// The id is formatted straight into the path, for example id 42 requests
			// "/Sys/FloorPlanDesks/42".
			return Deserializer<FloorPlanDesk>.Deserialize(RequestHelper.Get(string.Format("/Sys/FloorPlanDesks/{0}", id)));
		}

		/// <summary>
		/// Deletes a FloorPlanDesk.
		/// </summary>
		/// <returns>The delete.</returns>
		/// <param name="record">Record to Delete</param>
		public static ActionConfirmation<FloorPlanDesk> Delete(FloorPlanDesk record)
		{
			// Reads record.Id without a null check, so a null record throws NullReferenceException
			// before any request is made.
			return Delete(record.Id);
		}

		/// <summary>
		/// Deletes a FloorPlanDesk.
		/// </summary>
		/// <returns>The delete.</returns>
		/// <param name="id">Identifier.</param>
		public static ActionConfirmation<FloorPlanDesk> Delete(int id)
		{
			return Deserializer<ActionConfirmation<FloorPlanDesk>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/FloorPlanDesks/{0}", id)));
		}

		/// <summary>
		/// Runs a command with the specified Comand Key and FloorPlanDesks IDs
		/// </summary>
		/// <returns>The confirmation.</returns>
		/// <param name="commandKey">Command Key</param>
		/// <param name="ints">An array of FloorPlanDesk IDs where to run the command</param>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			var url = string.Format("/Sys/FloorPlanDesks/runcommand");
			// The anonymous object gives the body exactly two properties, Ints and CommandKey; a
			// null or empty ints array is passed on unchanged.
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
			int? floorplan = null,
			int? coworker = null,
			string name = null,
			string itemtype = null,
			decimal? size = null,
			decimal? capacity = null,
			decimal? price = null,
			string area = null,
			string notes = null,
			bool? available = null,
			int? positionx = null,
			int? positiony = null,
			int? positionz = null,
			string accesscontrolgroupid = null,
			string tunnelprivategroupid = null,
			string coworkercontractids = null,
			string coworkercontractfullnames = null,
			string coworkercontractstartdates = null,
			DateTime? from_FloorPlanDesk_CreatedOn = null,
			DateTime? from_FloorPlanDesk_UpdatedOn = null,
			DateTime? to_FloorPlanDesk_CreatedOn = null,
			DateTime? to_FloorPlanDesk_UpdatedOn = null
		)
		{
			// Filters are appended in a fixed order, and if every argument is null the result is
			// an empty string, leaving only the base query.
			var parms = new System.Text.StringBuilder("");

			if (floorplan.HasValue)
				parms.Append("FloorPlanDesk_floorplan=" + floorplan + "&");

			if (coworker.HasValue)
				parms.Append("FloorPlanDesk_coworker=" + coworker + "&");

            if (name != null) parms.Append("FloorPlanDesk_name=" + UrlUtils.UrlEncode(name) + "&");

            if (itemtype != null) parms.Append("FloorPlanDesk_itemtype=" + itemtype + "&");

            // Decimals use the invariant culture so the separator is always a dot: 12.5 becomes
            // "12.5" even where the current culture would write "12,5".
            if (size.HasValue)
				parms.Append("FloorPlanDesk_size=" + size.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");

			if (capacity.HasValue)
				parms.Append("FloorPlanDesk_capacity=" + capacity.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");

			if (price.HasValue)
				parms.Append("FloorPlanDesk_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");

            if (area != null) parms.Append("FloorPlanDesk_area=" + UrlUtils.UrlEncode(area) + "&");

            if (notes != null) parms.Append("FloorPlanDesk_notes=" + UrlUtils.UrlEncode(notes) + "&");

            // A bool concatenates as "True" or "False"; the null check is the same test as
            // HasValue on the other nullable fields.
            if (available != null) parms.Append("FloorPlanDesk_available=" + available + "&");

            if (positionx.HasValue)
				parms.Append("FloorPlanDesk_positionx=" + positionx + "&");

			if (positiony.HasValue)
				parms.Append("FloorPlanDesk_positiony=" + positiony + "&");

			if (positionz.HasValue)
				parms.Append("FloorPlanDesk_positionz=" + positionz + "&");

            // Free-text and id-list values go through UrlUtils.UrlEncode so characters such as "&"
            // or "=" inside them cannot split the query into extra parameters.
            if (accesscontrolgroupid != null) parms.Append("FloorPlanDesk_accesscontrolgroupid=" + UrlUtils.UrlEncode(accesscontrolgroupid) + "&");

            if (tunnelprivategroupid != null) parms.Append("FloorPlanDesk_tunnelprivategroupid=" + UrlUtils.UrlEncode(tunnelprivategroupid) + "&");

            if (coworkercontractids != null) parms.Append("FloorPlanDesk_coworkercontractids=" + UrlUtils.UrlEncode(coworkercontractids) + "&");

            if (coworkercontractfullnames != null) parms.Append("FloorPlanDesk_coworkercontractfullnames=" + UrlUtils.UrlEncode(coworkercontractfullnames) + "&");

            if (coworkercontractstartdates != null) parms.Append("FloorPlanDesk_coworkercontractstartdates=" + UrlUtils.UrlEncode(coworkercontractstartdates) + "&");

            // The custom format keeps whole seconds only, drops milliseconds and writes no time
            // zone or offset, so the value's Kind is ignored; the "T" is copied as a literal
            // character.
            if (from_FloorPlanDesk_CreatedOn.HasValue)
				parms.Append("from_FloorPlanDesk_CreatedOn=" + from_FloorPlanDesk_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			// Each date bound is emitted only when set, so a range can be open on either side.
			if (to_FloorPlanDesk_CreatedOn.HasValue)
				parms.Append("to_FloorPlanDesk_CreatedOn=" + to_FloorPlanDesk_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			if (from_FloorPlanDesk_UpdatedOn.HasValue)
				parms.Append("from_FloorPlanDesk_UpdatedOn=" + from_FloorPlanDesk_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			if (to_FloorPlanDesk_UpdatedOn.HasValue)
				parms.Append("to_FloorPlanDesk_UpdatedOn=" + to_FloorPlanDesk_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			// The returned fragment either is empty or ends with "&", matching the trailing "&" of
			// the base query in List.
			return parms.ToString();
		}
		#endregion
	}
}
