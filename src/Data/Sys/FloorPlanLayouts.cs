/*
 * Typed client for the floor plan layout resource under "/Sys/FloorPlanLayouts". Each static
 * method builds a relative path and passes it, with any serialized body, to RequestHelper, then
 * deserializes the reply into a model, a list or an ActionConfirmation. List adds the query
 * fragment built by AddFilters to a fixed paging prefix. The class keeps no state, so the calls
 * may come in any order.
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
	public class FloorPlanLayouts
	{
		/// <summary>
		/// The path holds no placeholders, so string.Format with an empty argument array returns it
		/// unchanged; the new record travels only in the body.
		/// </summary>
		public static ActionConfirmation<FloorPlanLayout> Create(FloorPlanLayout newApiRecord)
		{
			return Deserializer<ActionConfirmation<FloorPlanLayout>>.Deserialize(
				RequestHelper.Post(
					string.Format("/" + "Sys" + "/" + "FloorPlanLayouts" , new object[0]), 
					Serializer<FloorPlanLayout>.Serialize(newApiRecord))
		);
		}
		/// <summary>
		/// The PUT path ends in a slash with no id, so the record reaches the server only as the
		/// serialized body.
		/// </summary>
		public static ActionConfirmation<FloorPlanLayout> Update(FloorPlanLayout existingRecord)
		{
			return Deserializer<ActionConfirmation<FloorPlanLayout>>.Deserialize(
				RequestHelper.Put(
					string.Format("/" + "Sys" + "/" + "FloorPlanLayouts" + "/", new object[0]), 
					Serializer<FloorPlanLayout>.Serialize(existingRecord)));
		}
		
		public static BaseList<FloorPlanLayout> List(
			int p = 1, int s = 25,
			string sortField = "Id", eSortDirection dir = eSortDirection.Ascending,

			int? business = null,
			string name = null,
			decimal? size = null,
			int? backgroundimagescale = null,
			int? tracingimagescale = null,

			DateTime? from_FloorPlanLayout_CreatedOn = null,
			DateTime? from_FloorPlanLayout_UpdatedOn = null,

			DateTime? to_FloorPlanLayout_CreatedOn = null,
			DateTime? to_FloorPlanLayout_UpdatedOn = null
		)
		{
			// The paging prefix ends in "&" and each filter adds its own trailing "&". With all
			// defaults the request goes to
			// "/Sys/FloorPlanLayouts?page=1&size=25&dir=Ascending&orderBy=Id&", with the enum
			// written by its member name.
			return Deserializer<BaseList<FloorPlanLayout>>.Deserialize(
			RequestHelper.Get(string.Format(
				"/" + "Sys" + "/" + "FloorPlanLayouts" + "?page={0}&size={1}&dir={2}&orderBy={3}&",
				p, s, dir, sortField) + AddFilters(

				business,
				name,
				size,
				backgroundimagescale,
				tracingimagescale,

				from_FloorPlanLayout_CreatedOn,
				from_FloorPlanLayout_UpdatedOn,

				to_FloorPlanLayout_CreatedOn,
				to_FloorPlanLayout_UpdatedOn

				))
			);
		}
		
		public static FloorPlanLayout Get(int id)
		{
			return Deserializer<FloorPlanLayout>.Deserialize(
				RequestHelper.Get(string.Format("/" + "Sys" + "/" + "FloorPlanLayouts" + "/{0}", id)));
		}

		/// <summary>
		/// Reads record.Id and delegates to the id overload, so a null record throws before any
		/// request is made.
		/// </summary>
		public static ActionConfirmation<FloorPlanLayout> Delete(FloorPlanLayout record)
		{
			return Delete(record.Id);
		}
		public static ActionConfirmation<FloorPlanLayout> Delete(int id)
		{
			return Deserializer<ActionConfirmation<FloorPlanLayout>>.Deserialize(
				RequestHelper.Delete(string.Format("/" + "Sys" + "/" + "FloorPlanLayouts" + "/{0}", id))
			);
		}

		/// <summary>
		/// Posts the ids, the command key and the optional parameters together, as the Ids, Command
		/// and Parameters properties of one serialized anonymous object.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
		{
			return Deserializer<ActionConfirmation>.Deserialize(
			   RequestHelper.Post(
				   string.Format("/" + "Sys" + "/" + "FloorPlanLayouts" + "/runcommand"),
				   Serializer<dynamic>.Serialize(new { Ids = ints, Command = commandKey, Parameters = parameters })
			)
		);
		}
		
		private static string AddFilters(
			int? business = null,
			string name = null,
			decimal? size = null,
			int? backgroundimagescale = null,
			int? tracingimagescale = null,

			DateTime? from_FloorPlanLayout_CreatedOn = null,
			DateTime? from_FloorPlanLayout_UpdatedOn = null,

			DateTime? to_FloorPlanLayout_CreatedOn = null,
			DateTime? to_FloorPlanLayout_UpdatedOn = null)
		{
			// Each supplied filter adds one "key=value&" pair; when every argument is null the
			// result is an empty string.
			StringBuilder sb = new StringBuilder("");
			if (business.HasValue)
				sb.Append("FloorPlanLayout_business=" + business.ToString() + "&");
			if (name != null)
				sb.Append("FloorPlanLayout_name=" + UrlUtils.UrlEncode(name) + "&");
			// Invariant culture keeps the decimal separator a period, so 12.5 goes out as "12.5"
			// even under a culture that writes "12,5".
			if (size.HasValue)
				sb.Append("FloorPlanLayout_size=" + size.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (backgroundimagescale.HasValue)
				sb.Append("FloorPlanLayout_backgroundimagescale=" + backgroundimagescale.ToString() + "&");
			if (tracingimagescale.HasValue)
				sb.Append("FloorPlanLayout_tracingimagescale=" + tracingimagescale.ToString() + "&");

			// Dates use a four-digit year, a two-digit month and day, a literal T and 24-hour time
			// to whole seconds, so fractions of a second and the DateTime kind are dropped.
			// Created bounds are appended before updated ones.
			if (from_FloorPlanLayout_CreatedOn.HasValue)
				sb.Append("from_FloorPlanLayout_CreatedOn=" + from_FloorPlanLayout_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_FloorPlanLayout_CreatedOn.HasValue)
				sb.Append("to_FloorPlanLayout_CreatedOn=" + to_FloorPlanLayout_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (from_FloorPlanLayout_UpdatedOn.HasValue)
				sb.Append("from_FloorPlanLayout_UpdatedOn=" + from_FloorPlanLayout_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_FloorPlanLayout_UpdatedOn.HasValue)
				sb.Append("to_FloorPlanLayout_UpdatedOn=" + to_FloorPlanLayout_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			return sb.ToString();
		}
	}
}
