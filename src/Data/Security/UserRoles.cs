/*
 * Wraps the Security/UserRoles endpoints as static create, update, list, get, delete and
 * bulk-command calls. Each call builds a relative URL, serializes a body when one is sent, and
 * uses RequestHelper with POST, PUT, GET or DELETE before deserializing the reply. Nothing is
 * cached, so calls are independent. List narrows results through AddFilters by business, name,
 * roles, users and created or updated ranges.
 */
namespace Telmera.Coworking.API.Connector.Data.Security {
	using System;
	using Http;
	using Json;
	using Model;
	using Model.Security;

    public class UserRoles { 		public static ActionConfirmation<UserRole> Create(UserRole newApiRecord) {
			// Send record to the API
			var url = string.Format("/Security/UserRoles");
			var jsonInput = Serializer<UserRole>.Serialize(newApiRecord);
			var responseJson = RequestHelper.Post(url, jsonInput);
			var confirmation = Deserializer<ActionConfirmation<UserRole>>.Deserialize(responseJson);
			return confirmation;
		}

		public static ActionConfirmation<UserRole> Update(UserRole existingRecord) {
			// Send record to the API
			var url = string.Format("/Security/UserRoles/");
			// The PUT goes to the bare collection URL, so the record's identity can only reach the
			// API inside the serialized body.
			var jsonInput = Serializer<UserRole>.Serialize(existingRecord);
			var responseJson = RequestHelper.Put(url, jsonInput);
			var confirmation = Deserializer<ActionConfirmation<UserRole>>.Deserialize(responseJson);
			return confirmation;
		}

		public static BaseList<UserRole> List(
			int p = 1,
			int s = 25,
			string sortField = "Id",
			Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
			int? business = null,
			string name = null,
			int? roles = null,
			int? users = null,
			DateTime? from_UserRole_CreatedOn = null,
			DateTime? from_UserRole_UpdatedOn = null,
			DateTime? to_UserRole_CreatedOn = null,
			DateTime? to_UserRole_UpdatedOn = null) {
			// Get the requested page from the API
			var url = string.Format("/Security/UserRoles?page={0}&size={1}&dir={2}&orderBy={3}&",p, s, dir, sortField);
			// The arguments are passed by position, and business, roles and users are all int?, so
			// reordering either parameter list would silently send ids under the wrong keys.
			url += AddFilters(business, name, roles, users, from_UserRole_CreatedOn, from_UserRole_UpdatedOn, to_UserRole_CreatedOn, to_UserRole_UpdatedOn);
			var responseJson = RequestHelper.Get(url);
			var response = Deserializer<BaseList<UserRole>>.Deserialize(responseJson);
			return response;
		}

		public static UserRole Get(int id) {
			var responseJson = RequestHelper.Get(string.Format("/Security/UserRoles/{0}", id));
			var response = Deserializer<UserRole>.Deserialize(responseJson);
			return response;
		}

		public static ActionConfirmation<UserRole> Delete(UserRole record) {
			// Only the Id is used, and a null record throws NullReferenceException before any
			// request.
			return Delete(record.Id);
		}
		public static ActionConfirmation<UserRole> Delete(int id) {
			var responseJson = RequestHelper.Delete(string.Format("/Security/UserRoles/{0}", id));
			var response = Deserializer<ActionConfirmation<UserRole>>.Deserialize(responseJson);
			return response;
		}

		public static ActionConfirmation RunAction(string commandKey, int[] ints) {
			// Send record to the API
			var url = string.Format("/Security/UserRoles/runcommand");
			// The body pairs the id array with the command key, so one POST applies the command to
			// all listed records.
			var jsonInput = Serializer<dynamic>.Serialize(new {recordIds = ints, commandKey = commandKey});
			var responseJson = RequestHelper.Post(url, jsonInput);
			var confirmation = Deserializer<ActionConfirmation>.Deserialize(responseJson);
			return confirmation;
		}

		static string AddFilters(
			int? business = null,
			string name = null,
			int? roles = null,
			int? users = null,
			DateTime? from_UserRole_CreatedOn = null,
			DateTime? from_UserRole_UpdatedOn = null,
			DateTime? to_UserRole_CreatedOn = null,
			DateTime? to_UserRole_UpdatedOn = null) {
			// Each supplied argument adds one key=value& pair, so business=3 and users=12 give
			// UserRole_business=3&UserRole_users=12&. Only the name is URL-encoded, and 0 is still
			// sent for an id because only HasValue is tested.
			System.Text.StringBuilder filters = new System.Text.StringBuilder("");
			if (business.HasValue) {
				filters.Append("UserRole_business=" + business + "&");
			}
			if (name != null) {
				filters.Append("UserRole_name=" + Utils.UrlUtils.UrlEncode(name) + "&");
			}
			if (roles.HasValue) {
				filters.Append("UserRole_roles=" + roles + "&");
			}
			if (users.HasValue) {
				filters.Append("UserRole_users=" + users + "&");
			}
			if (from_UserRole_CreatedOn != null) {
				// Dates use the invariant culture, 24-hour time with seconds and no zone.
				// CreatedOn from/to are written before UpdatedOn from/to.
				filters.Append("from_UserRole_CreatedOn=" + (from_UserRole_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (to_UserRole_CreatedOn != null) {
				filters.Append("to_UserRole_CreatedOn=" + (to_UserRole_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (from_UserRole_UpdatedOn != null) {
				filters.Append("from_UserRole_UpdatedOn=" + (from_UserRole_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (to_UserRole_UpdatedOn != null) {
				filters.Append("to_UserRole_UpdatedOn=" + (to_UserRole_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			return filters.ToString();
		}
	}
}
