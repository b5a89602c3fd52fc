/*
 * Wraps the CannedResponses endpoints of the remote API as static calls. Each method builds a
 * relative URL, serializes any body, sends it through RequestHelper with the matching HTTP verb,
 * and deserializes the JSON reply into a model or an ActionConfirmation. No state is kept between
 * calls, so they can be made in any order. List joins a fixed paging and sorting prefix with the
 * optional filters built by AddFilters.
 */
namespace Telmera.Coworking.API.Connector.Data.Crm {
	using System;
	using Http;
	using Json;
	using Model;
	using Model.Crm;

    public class CannedResponses { 		public static ActionConfirmation<CannedResponse> Create(CannedResponse newApiRecord) {
			// Send record to the API
			var url = string.Format("/Crm/CannedResponses");
			var jsonInput = Serializer<CannedResponse>.Serialize(newApiRecord);
			var responseJson = RequestHelper.Post(url, jsonInput);
			var confirmation = Deserializer<ActionConfirmation<CannedResponse>>.Deserialize(responseJson);
			return confirmation;
		}

		public static ActionConfirmation<CannedResponse> Update(CannedResponse existingRecord) {
			// Send record to the API
			var url = string.Format("/Crm/CannedResponses/");
			// The path carries no id, so whatever identifies the record has to travel in the
			// serialized body.
			var jsonInput = Serializer<CannedResponse>.Serialize(existingRecord);
			var responseJson = RequestHelper.Put(url, jsonInput);
			var confirmation = Deserializer<ActionConfirmation<CannedResponse>>.Deserialize(responseJson);
			return confirmation;
		}

		public static BaseList<CannedResponse> List(
			int p = 1,
			int s = 25,
			string sortField = "Id",
			Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
			int? business = null,
			string name = null,
			string messagetext = null,
			DateTime? from_CannedResponse_CreatedOn = null,
			DateTime? from_CannedResponse_UpdatedOn = null,
			DateTime? to_CannedResponse_CreatedOn = null,
			DateTime? to_CannedResponse_UpdatedOn = null) {
			// Get the requested page from the API
			var url = string.Format("/Crm/CannedResponses?page={0}&size={1}&dir={2}&orderBy={3}&",p, s, dir, sortField);
			// The prefix ends in '&' and every filter adds its own trailing '&'. With all defaults
			// the URL is /Crm/CannedResponses?page=1&size=25&dir=Ascending&orderBy=Id& and dir is
			// written as the enum member name.
			url += AddFilters(business, name, messagetext, from_CannedResponse_CreatedOn, from_CannedResponse_UpdatedOn, to_CannedResponse_CreatedOn, to_CannedResponse_UpdatedOn);
			var responseJson = RequestHelper.Get(url);
			var response = Deserializer<BaseList<CannedResponse>>.Deserialize(responseJson);
			return response;
		}

		public static CannedResponse Get(int id) {
			var responseJson = RequestHelper.Get(string.Format("/Crm/CannedResponses/{0}", id));
			var response = Deserializer<CannedResponse>.Deserialize(responseJson);
			return response;
		}

		public static ActionConfirmation<CannedResponse> Delete(CannedResponse record) {
			// Only the Id is used, and a null record throws NullReferenceException before any
			// request is made.
			return Delete(record.Id);
		}
		public static ActionConfirmation<CannedResponse> Delete(int id) {
			var responseJson = RequestHelper.Delete(string.Format("/Crm/CannedResponses/{0}", id));
			var response = Deserializer<ActionConfirmation<CannedResponse>>.Deserialize(responseJson);
			return response;
		}

		public static ActionConfirmation RunAction(string commandKey, int[] ints) {
			// Send record to the API
			var url = string.Format("/Crm/CannedResponses/runcommand");
			// Posts one anonymous object with recordIds and commandKey, so a single command covers
			// every id in the array.
			var jsonInput = Serializer<dynamic>.Serialize(new {recordIds = ints, commandKey = commandKey});
			var responseJson = RequestHelper.Post(url, jsonInput);
			var confirmation = Deserializer<ActionConfirmation>.Deserialize(responseJson);
			return confirmation;
		}

		static string AddFilters(
			int? business = null,
			string name = null,
			string messagetext = null,
			DateTime? from_CannedResponse_CreatedOn = null,
			DateTime? from_CannedResponse_UpdatedOn = null,
			DateTime? to_CannedResponse_CreatedOn = null,
			DateTime? to_CannedResponse_UpdatedOn = null) {
			// Each supplied filter adds one key=value& pair, so no filters yields an empty string.
			// Text is URL-encoded, and business goes out as plain digits; 0 still counts because
			// only HasValue is tested.
			System.Text.StringBuilder filters = new System.Text.StringBuilder("");
			if (business.HasValue) {
				filters.Append("CannedResponse_business=" + business + "&");
			}
			if (name != null) {
				filters.Append("CannedResponse_name=" + Utils.UrlUtils.UrlEncode(name) + "&");
			}
			if (messagetext != null) {
				filters.Append("CannedResponse_messagetext=" + Utils.UrlUtils.UrlEncode(messagetext) + "&");
			}
			// The invariant culture fixes the ':' separator, and the 24-hour format keeps seconds
			// with no time zone, so 2:05:09 pm becomes ...T14:05:09. CreatedOn pairs are written
			// before UpdatedOn, not in parameter order.
			if (from_CannedResponse_CreatedOn != null) {
				filters.Append("from_CannedResponse_CreatedOn=" + (from_CannedResponse_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (to_CannedResponse_CreatedOn != null) {
				filters.Append("to_CannedResponse_CreatedOn=" + (to_CannedResponse_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (from_CannedResponse_UpdatedOn != null) {
				filters.Append("from_CannedResponse_UpdatedOn=" + (from_CannedResponse_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (to_CannedResponse_UpdatedOn != null) {
				filters.Append("to_CannedResponse_UpdatedOn=" + (to_CannedResponse_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			return filters.ToString();
		}
	}
}
