/*
 * Typed client for the floor plan layout transition resource under
 * "/Sys/FloorplanLayoutTransitions", with the same create, update, list, get, delete and
 * run-command calls as the layout client. Each method formats a relative path, sends it through
 * RequestHelper with any serialized body, and deserializes the reply. List combines the paging
 * values with the query fragment from AddFilters. No state is shared between calls.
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
	public class FloorplanLayoutTransitions
	{
		/// <summary>
		/// Posts the serialized record to the collection path, which string.Format returns
		/// unchanged because it has no placeholders.
		/// </summary>
		public static ActionConfirmation<FloorplanLayoutTransition> Create(FloorplanLayoutTransition newApiRecord)
		{
			return Deserializer<ActionConfirmation<FloorplanLayoutTransition>>.Deserialize(
				RequestHelper.Post(
					string.Format("/" + "Sys" + "/" + "FloorplanLayoutTransitions" , new object[0]), 
					Serializer<FloorplanLayoutTransition>.Serialize(newApiRecord))
		);
		}
		/// <summary>
		/// No id appears in the PUT path, which ends in a slash; the record goes only in the
		/// serialized body.
		/// </summary>
		public static ActionConfirmation<FloorplanLayoutTransition> Update(FloorplanLayoutTransition existingRecord)
		{
			return Deserializer<ActionConfirmation<FloorplanLayoutTransition>>.Deserialize(
				RequestHelper.Put(
					string.Format("/" + "Sys" + "/" + "FloorplanLayoutTransitions" + "/", new object[0]), 
					Serializer<FloorplanLayoutTransition>.Serialize(existingRecord)));
		}
		
		/// <summary>
		/// Beyond paging and sorting, each parameter maps to one query key in AddFilters and is
		/// left out of the request when null.
		/// </summary>
		public static BaseList<FloorplanLayoutTransition> List(
			int p = 1, int s = 25,
			string sortField = "Id", eSortDirection dir = eSortDirection.Ascending,

			int? floorplanlayout = null,
			Guid? areauniqueid = null,
			string transitiontype = null,
			string transitionto = null,
			decimal? angle = null,
			int? height = null,
			int? length = null,
			int? width = null,
			int? x = null,
			int? y = null,

			DateTime? from_FloorplanLayoutTransition_CreatedOn = null,
			DateTime? from_FloorplanLayoutTransition_UpdatedOn = null,

			DateTime? to_FloorplanLayoutTransition_CreatedOn = null,
			DateTime? to_FloorplanLayoutTransition_UpdatedOn = null
		)
		{
			// With p=2, s=10 and only x=40 set, the requested path is
			// "/Sys/FloorplanLayoutTransitions?page=2&size=10&dir=Ascending&orderBy=Id&FloorplanLayoutTransition_x=40&".
			return Deserializer<BaseList<FloorplanLayoutTransition>>.Deserialize(
			RequestHelper.Get(string.Format(
				"/" + "Sys" + "/" + "FloorplanLayoutTransitions" + "?page={0}&size={1}&dir={2}&orderBy={3}&",
				p, s, dir, sortField) + AddFilters(

				floorplanlayout,
				areauniqueid,
				transitiontype,
				transitionto,
				angle,
				height,
				length,
				width,
				x,
				y,

				from_FloorplanLayoutTransition_CreatedOn,
				from_FloorplanLayoutTransition_UpdatedOn,

				to_FloorplanLayoutTransition_CreatedOn,
				to_FloorplanLayoutTransition_UpdatedOn

				))
			);
		}
		
		public static FloorplanLayoutTransition Get(int id)
		{
			return Deserializer<FloorplanLayoutTransition>.Deserialize(
				RequestHelper.Get(string.Format("/" + "Sys" + "/" + "FloorplanLayoutTransitions" + "/{0}", id)));
		}

		/// <summary>
		/// Passes record.Id to the id overload, so a null record throws before anything is sent.
		/// </summary>
		public static ActionConfirmation<FloorplanLayoutTransition> Delete(FloorplanLayoutTransition record)
		{
			return Delete(record.Id);
		}
		public static ActionConfirmation<FloorplanLayoutTransition> Delete(int id)
		{
			return Deserializer<ActionConfirmation<FloorplanLayoutTransition>>.Deserialize(
				RequestHelper.Delete(string.Format("/" + "Sys" + "/" + "FloorplanLayoutTransitions" + "/{0}", id))
			);
		}

		/// <summary>
		/// Sends the ids, the command key and the optional parameter array as the Ids, Command and
		/// Parameters properties of one serialized anonymous object.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
		{
			return Deserializer<ActionConfirmation>.Deserialize(
			   RequestHelper.Post(
				   string.Format("/" + "Sys" + "/" + "FloorplanLayoutTransitions" + "/runcommand"),
				   Serializer<dynamic>.Serialize(new { Ids = ints, Command = commandKey, Parameters = parameters })
			)
		);
		}
		
		private static string AddFilters(
			int? floorplanlayout = null,
			Guid? areauniqueid = null,
			string transitiontype = null,
			string transitionto = null,
			decimal? angle = null,
			int? height = null,
			int? length = null,
			int? width = null,
			int? x = null,
			int? y = null,

			DateTime? from_FloorplanLayoutTransition_CreatedOn = null,
			DateTime? from_FloorplanLayoutTransition_UpdatedOn = null,

			DateTime? to_FloorplanLayoutTransition_CreatedOn = null,
			DateTime? to_FloorplanLayoutTransition_UpdatedOn = null)
		{
			// Each key is the entity name, an underscore and the field name, and each pair is
			// closed by "&"; all-null input yields an empty string.
			StringBuilder sb = new StringBuilder("");
			if (floorplanlayout.HasValue)
				sb.Append("FloorplanLayoutTransition_floorplanlayout=" + floorplanlayout.ToString() + "&");
			// A Guid prints in its default form, 32 hex digits in hyphen-separated groups, and is
			// appended without encoding.
			if (areauniqueid.HasValue)
				sb.Append("FloorplanLayoutTransition_areauniqueid=" + areauniqueid.ToString() + "&");
			// Both free-text values pass through UrlUtils.UrlEncode before they are appended.
			if (transitiontype != null)
				sb.Append("FloorplanLayoutTransition_transitiontype=" + UrlUtils.UrlEncode(transitiontype) + "&");
			if (transitionto != null)
				sb.Append("FloorplanLayoutTransition_transitionto=" + UrlUtils.UrlEncode(transitionto) + "&");
			// Invariant culture fixes the decimal separator as a period, so an angle of 90.5 is
			// sent as "90.5" in any culture.
			if (angle.HasValue)
				sb.Append("FloorplanLayoutTransition_angle=" + angle.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (height.HasValue)
				sb.Append("FloorplanLayoutTransition_height=" + height.ToString() + "&");
			if (length.HasValue)
				sb.Append("FloorplanLayoutTransition_length=" + length.ToString() + "&");
			if (width.HasValue)
				sb.Append("FloorplanLayoutTransition_width=" + width.ToString() + "&");
			if (x.HasValue)
				sb.Append("FloorplanLayoutTransition_x=" + x.ToString() + "&");
			if (y.HasValue)
				sb.Append("FloorplanLayoutTransition_y=" + y.ToString() + "&");

			// Timestamps are written to whole seconds with a literal T and no zone or fraction.
			// The two created bounds come before the two updated ones, whatever the parameter
			// order.
			if (from_FloorplanLayoutTransition_CreatedOn.HasValue)
				sb.Append("from_FloorplanLayoutTransition_CreatedOn=" + from_FloorplanLayoutTransition_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_FloorplanLayoutTransition_CreatedOn.HasValue)
				sb.Append("to_FloorplanLayoutTransition_CreatedOn=" + to_FloorplanLayoutTransition_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (from_FloorplanLayoutTransition_UpdatedOn.HasValue)
				sb.Append("from_FloorplanLayoutTransition_UpdatedOn=" + from_FloorplanLayoutTransition_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_FloorplanLayoutTransition_UpdatedOn.HasValue)
				sb.Append("to_FloorplanLayoutTransition_UpdatedOn=" + to_FloorplanLayoutTransition_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			return sb.ToString();
		}
	}
}
