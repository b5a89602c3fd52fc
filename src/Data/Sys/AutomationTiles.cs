/*
 * Wraps the REST endpoints under /Sys/AutomationTiles as static calls. Each call builds a relative
 * URL, serializes a record or anonymous payload into a request body when there is one, sends it
 * through RequestHelper, and deserializes the response text into the expected model. Create and
 * RunAction use POST, Update uses PUT, List and Get use GET, and Delete uses DELETE. List joins
 * fixed paging and sorting parameters with the query fragment that AddFilters builds from
 * whichever filter arguments are non-null. No state is kept between calls, so the methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	public class AutomationTiles
	{
		#region Registration

		/// <summary>
		/// Posts the whole record to the collection path and reads the response as an
		/// ActionConfirmation of AutomationTile.
		/// </summary>
		public static ActionConfirmation<AutomationTile> Create(AutomationTile newApiRecord)
		{

			string Url = string.Format("/Sys/AutomationTiles");
			string Data = Serializer<AutomationTile>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<AutomationTile>>.Deserialize(RequestHelper.Post(Url, Data));
		}

		public static ActionConfirmation<AutomationTile> Update(AutomationTile existingRecord)
		{

			// The path carries no id, so the record being changed is identified only by what the
			// serialized body contains.
			string Url = string.Format("/Sys/AutomationTiles/");
			string Data = Serializer<AutomationTile>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<AutomationTile>>.Deserialize(RequestHelper.Put(Url, Data));
		}

		#endregion

		#region Listing

		/// <summary>
		/// Page p and size s are sent as given, with no range check, and sortField and dir become
		/// orderBy and dir. Each filter argument left null is omitted from the query, so List()
		/// with no arguments requests page 1 with size 25, ordered by Id ascending.
		/// </summary>
		public static BaseList<AutomationTile> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, Int32? business = null, String name = null, Guid? tilenumber = null, String action = null, String actionparameters = null, Boolean? enablegeofence = null, Boolean? checkcustomerin = null, Double? longitude = null, Double? latitude = null, String geofenceprecission = null, Int32? maxdistancemeters = null, String successmessage = null, String errormessage = null, Int32? resources = null, Int32? tariffs = null, Int32? timepasses = null, Int32? floorplandesks = null, DateTime? from_AutomationTile_CreatedOn = null, DateTime? from_AutomationTile_UpdatedOn = null, DateTime? to_AutomationTile_CreatedOn = null, DateTime? to_AutomationTile_UpdatedOn = null)
		{
			// The base query already ends in '&' and each filter adds its own trailing '&', so the
			// URL always ends with '&'. For example, List(2, 10, business: 5) yields
			// /Sys/AutomationTiles?page=2&size=10&dir=Ascending&orderBy=Id&AutomationTile_business=5&,
			// where dir is written as the enum member name. sortField is inserted without URL
			// encoding.
			string url = string.Format("/Sys/AutomationTiles?page={0}&size={1}&dir={2}&orderBy={3}&",p,s,dir,sortField) + AddFilters(business, name, tilenumber, action, actionparameters, enablegeofence, checkcustomerin, longitude, latitude, geofenceprecission, maxdistancemeters, successmessage, errormessage, resources, tariffs, timepasses, floorplandesks, from_AutomationTile_CreatedOn, from_AutomationTile_UpdatedOn, to_AutomationTile_CreatedOn, to_AutomationTile_UpdatedOn);			
			return Deserializer<BaseList<AutomationTile>>.Deserialize(RequestHelper.Get(url));
		}

		#endregion

		#region Find

		/// <summary>
		/// Fetches one tile from its resource path, with the id inserted as a plain integer.
		/// </summary>
		public static AutomationTile Get(int id)
		{
			return Deserializer<AutomationTile>.Deserialize(RequestHelper.Get(string.Format("/Sys/AutomationTiles/{0}", id)));
		}

		#endregion

		#region Delete

		/// <summary>
		/// Reads record.Id and delegates to the id overload, so a null record throws
		/// NullReferenceException before any request is sent.
		/// </summary>
		public static ActionConfirmation<AutomationTile> Delete(AutomationTile record)
		{
			return Delete(record.Id);
		}

		public static ActionConfirmation<AutomationTile> Delete(int id)
		{
			return Deserializer<ActionConfirmation<AutomationTile>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/AutomationTiles/{0}", id)));
		}

		#endregion

		#region Actions
		/// <summary>
		/// Sends a named command to the runcommand endpoint for the ids in ints. The result is the
		/// non-generic ActionConfirmation rather than one carrying a tile.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string Url = string.Format("/Sys/AutomationTiles/runcommand");
			// An anonymous object bundles the id array and the command key into a single
			// serialized body.
			string Data = Serializer<Object>.Serialize(new { ints, commandKey });
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(Url, Data));
		}
		#endregion

		#region Helper Methods

		/// <summary>
		/// Builds the filter part of the List query as name=value&amp; pairs, one for each non-null
		/// argument. Each key is prefixed with AutomationTile_, except the date bounds, which keep
		/// their from_ and to_ names. An empty string is returned when every argument is null.
		/// </summary>
		private static string AddFilters(Int32? business = null, String name = null, Guid? tilenumber = null, String action = null, String actionparameters = null, Boolean? enablegeofence = null, Boolean? checkcustomerin = null, Double? longitude = null, Double? latitude = null, String geofenceprecission = null, Int32? maxdistancemeters = null, String successmessage = null, String errormessage = null, Int32? resources = null, Int32? tariffs = null, Int32? timepasses = null, Int32? floorplandesks = null, DateTime? from_AutomationTile_CreatedOn = null, DateTime? from_AutomationTile_UpdatedOn = null, DateTime? to_AutomationTile_CreatedOn = null, DateTime? to_AutomationTile_UpdatedOn = null)
		{
			StringBuilder sb = new StringBuilder("");
		    if (business.HasValue) { sb.Append("AutomationTile_business=" + business.ToString() + "&"); }
		    // Free-text values (name, actionparameters, successmessage and errormessage) go
		    // through UrlUtils.UrlEncode, so characters such as '&' or spaces cannot split the
		    // query.
		    if (name != null) { sb.Append("AutomationTile_name=" + UrlUtils.UrlEncode(name) + "&"); }
		    // The Guid in tilenumber renders in its default hyphenated form.
		    if (tilenumber.HasValue) { sb.Append("AutomationTile_tilenumber=" + tilenumber.ToString() + "&"); }
		    // action and geofenceprecission are appended exactly as given, so callers must pass
		    // values that need no escaping.
		    if (action != null) { sb.Append("AutomationTile_action=" + action + "&"); }
		    if (actionparameters != null) { sb.Append("AutomationTile_actionparameters=" + UrlUtils.UrlEncode(actionparameters) + "&"); }
		    // Booleans render through Boolean.ToString as True or False.
		    if (enablegeofence.HasValue) { sb.Append("AutomationTile_enablegeofence=" + enablegeofence.ToString() + "&"); }
		    if (checkcustomerin.HasValue) { sb.Append("AutomationTile_checkcustomerin=" + checkcustomerin.ToString() + "&"); }
		    // Coordinates use the invariant culture, so the decimal separator is always a dot:
		    // 4.35 stays 4.35 even where the current culture would write 4,35.
		    if (longitude.HasValue) { sb.Append("AutomationTile_longitude=" + longitude.Value.ToString(CultureInfo.InvariantCulture) + "&"); }
		    if (latitude.HasValue) { sb.Append("AutomationTile_latitude=" + latitude.Value.ToString(CultureInfo.InvariantCulture) + "&"); }
		    if (geofenceprecission != null) { sb.Append("AutomationTile_geofenceprecission=" + geofenceprecission + "&"); }
		    if (maxdistancemeters.HasValue) { sb.Append("AutomationTile_maxdistancemeters=" + maxdistancemeters.ToString() + "&"); }
		    if (successmessage != null) { sb.Append("AutomationTile_successmessage=" + UrlUtils.UrlEncode(successmessage) + "&"); }
		    if (errormessage != null) { sb.Append("AutomationTile_errormessage=" + UrlUtils.UrlEncode(errormessage) + "&"); }
		    if (resources.HasValue) { sb.Append("AutomationTile_resources=" + resources.ToString() + "&"); }
		    if (tariffs.HasValue) { sb.Append("AutomationTile_tariffs=" + tariffs.ToString() + "&"); }
		    if (timepasses.HasValue) { sb.Append("AutomationTile_timepasses=" + timepasses.ToString() + "&"); }
		    if (floorplandesks.HasValue) { sb.Append("AutomationTile_floorplandesks=" + floorplandesks.ToString() + "&"); }
		    // Date bounds are formatted as yyyy-MM-ddTHH:mm:ss with a literal T, no fractional
		    // seconds and no time zone, so DateTime.Kind is not conveyed. The created-on pair is
		    // written before the updated-on pair, which differs from the parameter order.
		    if (from_AutomationTile_CreatedOn.HasValue) { sb.Append("from_AutomationTile_CreatedOn=" + from_AutomationTile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_AutomationTile_CreatedOn.HasValue) { sb.Append("to_AutomationTile_CreatedOn=" + to_AutomationTile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (from_AutomationTile_UpdatedOn.HasValue) { sb.Append("from_AutomationTile_UpdatedOn=" + from_AutomationTile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_AutomationTile_UpdatedOn.HasValue) { sb.Append("to_AutomationTile_UpdatedOn=" + to_AutomationTile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    // The result is appended directly after the base query's trailing '&', so it must not
		    // start with a separator of its own.
		    return sb.ToString();
		}


		#endregion

	}
}
