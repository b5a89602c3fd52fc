using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	/// <summary>
	/// Static access to /Sys/SensorHistories. The public constructor only yields an instance that
	/// holds no state.
	/// </summary>
	public class SensorHistories
	{
		#region Constructor

		public SensorHistories()
        {
		}

		#endregion

		public static  ActionConfirmation<SensorHistory> Create(SensorHistory newApiRecord)
		{
			string url = string.Format("/Sys/SensorHistories");

			var json = Serializer<SensorHistory>.Serialize(newApiRecord);

			var response = RequestHelper.Post(url, json);

			var apiResponse = Deserializer<ActionConfirmation<SensorHistory>>.Deserialize(response);

			return apiResponse;
		}

		public static  ActionConfirmation<SensorHistory> Update(SensorHistory existingRecord)
		{
			// The path has no id, so the record is identified only by the serialized body.
			string url = string.Format("/Sys/SensorHistories/");

			var json = Serializer<SensorHistory>.Serialize(existingRecord);

			var response = RequestHelper.Put(url, json);

			var apiResponse = Deserializer<ActionConfirmation<SensorHistory>>.Deserialize(response);

			return apiResponse;
		}

		public static  BaseList<SensorHistory> List(
			int page = 1,
			int size = 25,
			string sortField = "Id",
			eSortDirection dir = eSortDirection.Ascending,

			int? sensor = null,
			string value = null,
			DateTime? observedon = null,

			DateTime? from_SensorHistory_observedon = null,
			DateTime? to_SensorHistory_observedon = null,
			DateTime? from_SensorHistory_CreatedOn = null,
			DateTime? from_SensorHistory_UpdatedOn = null,
			DateTime? to_SensorHistory_CreatedOn = null,
			DateTime? to_SensorHistory_UpdatedOn = null)
		{
			// This uses plain interpolation with no String.Format pass, so a brace in sortField
			// does not throw. With defaults it yields page=1&size=25&dir=Ascending&orderBy=Id&.
			string parms = $"page={page}&size={size}&dir={dir}&orderBy={sortField}&";

			parms += AddFilters(sensor, value, observedon, from_SensorHistory_observedon, to_SensorHistory_observedon, from_SensorHistory_CreatedOn, from_SensorHistory_UpdatedOn, to_SensorHistory_CreatedOn, to_SensorHistory_UpdatedOn);

			string url = $"/Sys/SensorHistories?{parms}";

			var json = RequestHelper.Get(url);

			var response = Deserializer<BaseList<SensorHistory>>.Deserialize(json);

			return response;
		}

		public static SensorHistory Get(int id)
		{
			string url = $"/Sys/SensorHistories/{id}";

			var json = RequestHelper.Get(url);

			var response = Deserializer<SensorHistory>.Deserialize(json);

			return response;
		}

		public static  ActionConfirmation<SensorHistory> Delete(SensorHistory ___record)
		{
			// A null ___record throws NullReferenceException here, before any request.
			return Delete(___record.Id);
		}

		public static  ActionConfirmation<SensorHistory> Delete(int id)
		{
			var url = $"/Sys/SensorHistories/{id}";

			var json = RequestHelper.Delete(url);

			var response = Deserializer<ActionConfirmation<SensorHistory>>.Deserialize(json);

			return response;
		}

		public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
		{
			string url = string.Format("/Sys/SensorHistories/runcommand");

			// The command key is posted under the property name action, next to ints and
			// parameters. parameters stays null unless the caller passes some.
			object postData = new { ints = ints, action = commandKey, parameters = parameters };

			var json = Serializer<object>.Serialize(postData);

			var response = RequestHelper.Post(url, json);

			var apiResponse = Deserializer<ActionConfirmation>.Deserialize(response);

			return apiResponse;
		}

		private static  string AddFilters(
			int? sensor = null,
			string value = null,
			DateTime? observedon = null,

			DateTime? from_SensorHistory_observedon = null,
			DateTime? to_SensorHistory_observedon = null,
			DateTime? from_SensorHistory_CreatedOn = null,
			DateTime? from_SensorHistory_UpdatedOn = null,
			DateTime? to_SensorHistory_CreatedOn = null,
			DateTime? to_SensorHistory_UpdatedOn = null)
		{
			StringBuilder parms = new StringBuilder("");

			if (sensor.HasValue)
			{
				// sensor goes out as a plain integer, e.g. SensorHistory_sensor=7&.
				parms.Append("SensorHistory_sensor=" + sensor.ToString() + "&");
			}
			if (value != null)
			{
				parms.Append("SensorHistory_value=" + UrlUtils.UrlEncode(value) + "&");
			}
			if (observedon.HasValue)
			{
				// The observedon filters are minute precision, so a reading at 14:07:59 is sent as
				// T14:07.
				parms.Append("SensorHistory_observedon=" + observedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (from_SensorHistory_observedon.HasValue)
			{
				parms.Append("from_SensorHistory_observedon=" + from_SensorHistory_observedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (to_SensorHistory_observedon.HasValue)
			{
				parms.Append("to_SensorHistory_observedon=" + to_SensorHistory_observedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (from_SensorHistory_CreatedOn.HasValue)
			{
				// The created and updated bounds keep seconds. No format here carries an offset,
				// so values are sent as their own clock readings.
				parms.Append("from_SensorHistory_CreatedOn=" + from_SensorHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (to_SensorHistory_CreatedOn.HasValue)
			{
				parms.Append("to_SensorHistory_CreatedOn=" + to_SensorHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (from_SensorHistory_UpdatedOn.HasValue)
			{
				parms.Append("from_SensorHistory_UpdatedOn=" + from_SensorHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (to_SensorHistory_UpdatedOn.HasValue)
			{
				parms.Append("to_SensorHistory_UpdatedOn=" + to_SensorHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}


			return parms.ToString();
		}

	}
}
