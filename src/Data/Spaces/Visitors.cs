/*
 * Wraps the Spaces/Visitors endpoints as static create, update, list, get, delete and bulk-command
 * calls, with no state shared between calls. Each call builds a relative URL, sends it through
 * RequestHelper and deserializes the JSON reply. Most of the code builds queries: List forwards
 * twenty-four optional filters to AddFilters, which turns each supplied one into a key=value& pair
 * after the paging and sorting prefix. Filters cover text, ids, flags, exact dates and from/to
 * ranges. Arrival fields are sent to the minute, while created and updated stamps are sent to the
 * second.
 */
namespace Telmera.Coworking.API.Connector.Data.Spaces {
	using System;
	using Http;
	using Json;
	using Model;
	using Model.Spaces;

    public class Visitors { 		public static ActionConfirmation<Visitor> Create(Visitor newApiRecord) {
			// Send record to the API
			var url = string.Format("/Spaces/Visitors");
			var jsonInput = Serializer<Visitor>.Serialize(newApiRecord);
			var responseJson = RequestHelper.Post(url, jsonInput);
			var confirmation = Deserializer<ActionConfirmation<Visitor>>.Deserialize(responseJson);
			return confirmation;
		}

		public static ActionConfirmation<Visitor> Update(Visitor existingRecord) {
			// Send record to the API
			var url = string.Format("/Spaces/Visitors/");
			// The path has no id, so the serialized body is the only place the record's identity
			// can travel.
			var jsonInput = Serializer<Visitor>.Serialize(existingRecord);
			var responseJson = RequestHelper.Put(url, jsonInput);
			var confirmation = Deserializer<ActionConfirmation<Visitor>>.Deserialize(responseJson);
			return confirmation;
		}

		public static BaseList<Visitor> List(
			int p = 1,
			int s = 25,
			string sortField = "Id",
			Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
			int? business = null,
			string fullname = null,
			string email = null,
			int? coworker = null,
			string visitorsource = null,
			string visitorcode = null,
			string checkedinat = null,
			string notes = null,
			string visitreason = null,
			string companyname = null,
			DateTime? expectedarrival = null,
			DateTime? from_Visitor_expectedarrival = null,
			DateTime? to_Visitor_expectedarrival = null,
			bool? arrived = null,
			DateTime? arrivaldate = null,
			DateTime? from_Visitor_arrivaldate = null,
			DateTime? to_Visitor_arrivaldate = null,
			bool? notified = null,
			bool? istour = null,
			bool? tourconfirmed = null,
			DateTime? from_Visitor_CreatedOn = null,
			DateTime? from_Visitor_UpdatedOn = null,
			DateTime? to_Visitor_CreatedOn = null,
			DateTime? to_Visitor_UpdatedOn = null) {
			// Get the requested page from the API
			var url = string.Format("/Spaces/Visitors?page={0}&size={1}&dir={2}&orderBy={3}&",p, s, dir, sortField);
			// Twenty-four arguments go across by position, and many share a type: the string
			// filters, the three bool flags and the date fields. An ordering slip between this
			// call and AddFilters would therefore send values under the wrong keys without any
			// compile error.
			url += AddFilters(business, fullname, email, coworker, visitorsource, visitorcode, checkedinat, notes, visitreason, companyname, expectedarrival, from_Visitor_expectedarrival, to_Visitor_expectedarrival, arrived, arrivaldate, from_Visitor_arrivaldate, to_Visitor_arrivaldate, notified, istour, tourconfirmed, from_Visitor_CreatedOn, from_Visitor_UpdatedOn, to_Visitor_CreatedOn, to_Visitor_UpdatedOn);
			var responseJson = RequestHelper.Get(url);
			var response = Deserializer<BaseList<Visitor>>.Deserialize(responseJson);
			return response;
		}

		public static Visitor Get(int id) {
			var responseJson = RequestHelper.Get(string.Format("/Spaces/Visitors/{0}", id));
			var response = Deserializer<Visitor>.Deserialize(responseJson);
			return response;
		}

		public static ActionConfirmation<Visitor> Delete(Visitor record) {
			// Only the Id is used, and a null record throws NullReferenceException before any
			// request.
			return Delete(record.Id);
		}
		public static ActionConfirmation<Visitor> Delete(int id) {
			var responseJson = RequestHelper.Delete(string.Format("/Spaces/Visitors/{0}", id));
			var response = Deserializer<ActionConfirmation<Visitor>>.Deserialize(responseJson);
			return response;
		}

		public static ActionConfirmation RunAction(string commandKey, int[] ints) {
			// Send record to the API
			var url = string.Format("/Spaces/Visitors/runcommand");
			// One POST carries every id in recordIds together with commandKey, and the reply is
			// the non-generic ActionConfirmation.
			var jsonInput = Serializer<dynamic>.Serialize(new {recordIds = ints, commandKey = commandKey});
			var responseJson = RequestHelper.Post(url, jsonInput);
			var confirmation = Deserializer<ActionConfirmation>.Deserialize(responseJson);
			return confirmation;
		}

		static string AddFilters(
			int? business = null,
			string fullname = null,
			string email = null,
			int? coworker = null,
			string visitorsource = null,
			string visitorcode = null,
			string checkedinat = null,
			string notes = null,
			string visitreason = null,
			string companyname = null,
			DateTime? expectedarrival = null,
			DateTime? from_Visitor_expectedarrival = null,
			DateTime? to_Visitor_expectedarrival = null,
			bool? arrived = null,
			DateTime? arrivaldate = null,
			DateTime? from_Visitor_arrivaldate = null,
			DateTime? to_Visitor_arrivaldate = null,
			bool? notified = null,
			bool? istour = null,
			bool? tourconfirmed = null,
			DateTime? from_Visitor_CreatedOn = null,
			DateTime? from_Visitor_UpdatedOn = null,
			DateTime? to_Visitor_CreatedOn = null,
			DateTime? to_Visitor_UpdatedOn = null) {
			// Starts empty, so with no filters List sends only the paging prefix, and each filter
			// supplies its own trailing '&'.
			System.Text.StringBuilder filters = new System.Text.StringBuilder("");
			if (business.HasValue) {
				filters.Append("Visitor_business=" + business + "&");
			}
			if (fullname != null) {
				// Free text goes through UrlUtils.UrlEncode before it is appended, since a raw '&'
				// or '=' in it would split or end the pair.
				filters.Append("Visitor_fullname=" + Utils.UrlUtils.UrlEncode(fullname) + "&");
			}
			if (email != null) {
				filters.Append("Visitor_email=" + Utils.UrlUtils.UrlEncode(email) + "&");
			}
			// The coworker id goes out as plain digits, and 0 is still sent because only HasValue
			// is tested.
			if (coworker.HasValue) {
				filters.Append("Visitor_coworker=" + coworker + "&");
			}
			if (visitorsource != null) {
				filters.Append("Visitor_visitorsource=" + visitorsource + "&");
			}
			if (visitorcode != null) {
				filters.Append("Visitor_visitorcode=" + Utils.UrlUtils.UrlEncode(visitorcode) + "&");
			}
			if (checkedinat != null) {
				filters.Append("Visitor_checkedinat=" + Utils.UrlUtils.UrlEncode(checkedinat) + "&");
			}
			if (notes != null) {
				filters.Append("Visitor_notes=" + Utils.UrlUtils.UrlEncode(notes) + "&");
			}
			if (visitreason != null) {
				filters.Append("Visitor_visitreason=" + Utils.UrlUtils.UrlEncode(visitreason) + "&");
			}
			if (companyname != null) {
				filters.Append("Visitor_companyname=" + Utils.UrlUtils.UrlEncode(companyname) + "&");
			}
			if (expectedarrival != null) {
				// Arrival dates have minute precision, so a time of 14:05:59 goes out as ...T14:05
				// with the seconds dropped and no zone added. The exact field and its from/to pair
				// each write their own key, so all three can be sent together.
				filters.Append("Visitor_expectedarrival=" + (expectedarrival.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (from_Visitor_expectedarrival != null) {
				filters.Append("from_Visitor_expectedarrival=" + (from_Visitor_expectedarrival.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (to_Visitor_expectedarrival != null) {
				filters.Append("to_Visitor_expectedarrival=" + (to_Visitor_expectedarrival.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (arrived.HasValue) {
				// Booleans are concatenated through ToString, giving Visitor_arrived=True or
				// Visitor_arrived=False. False still filters because only HasValue is tested, and
				// notified, istour and tourconfirmed behave the same way.
				filters.Append("Visitor_arrived=" + arrived + "&");
			}
			if (arrivaldate != null) {
				filters.Append("Visitor_arrivaldate=" + (arrivaldate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (from_Visitor_arrivaldate != null) {
				filters.Append("from_Visitor_arrivaldate=" + (from_Visitor_arrivaldate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (to_Visitor_arrivaldate != null) {
				filters.Append("to_Visitor_arrivaldate=" + (to_Visitor_arrivaldate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (notified.HasValue) {
				filters.Append("Visitor_notified=" + notified + "&");
			}
			if (istour.HasValue) {
				filters.Append("Visitor_istour=" + istour + "&");
			}
			if (tourconfirmed.HasValue) {
				filters.Append("Visitor_tourconfirmed=" + tourconfirmed + "&");
			}
			// Unlike the arrival fields, created and updated stamps keep seconds, as in
			// ...T14:05:59. CreatedOn from/to are written before UpdatedOn from/to.
			if (from_Visitor_CreatedOn != null) {
				filters.Append("from_Visitor_CreatedOn=" + (from_Visitor_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (to_Visitor_CreatedOn != null) {
				filters.Append("to_Visitor_CreatedOn=" + (to_Visitor_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (from_Visitor_UpdatedOn != null) {
				filters.Append("from_Visitor_UpdatedOn=" + (from_Visitor_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (to_Visitor_UpdatedOn != null) {
				filters.Append("to_Visitor_UpdatedOn=" + (to_Visitor_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			return filters.ToString();
		}
	}
}
