/*
 * Exposes the Security/Roles endpoints for listing, fetching one role and running a bulk command,
 * with no create, update or delete. Each method builds a relative URL, calls RequestHelper and
 * deserializes the JSON reply, keeping no state between calls. List appends the optional filters
 * from AddFilters to a paging and sorting prefix.
 */
namespace Telmera.Coworking.API.Connector.Data.Security {
	using System;
	using Http;
	using Json;
	using Model;
	using Model.Security;

    public class Roles { 		public static BaseList<Role> List(
			int p = 1,
			int s = 25,
			string sortField = "Id",
			Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
			string name = null,
			int? userroles = null,
			DateTime? from_Role_CreatedOn = null,
			DateTime? from_Role_UpdatedOn = null,
			DateTime? to_Role_CreatedOn = null,
			DateTime? to_Role_UpdatedOn = null) {
			// Get the requested page from the API
			var url = string.Format("/Security/Roles?page={0}&size={1}&dir={2}&orderBy={3}&",p, s, dir, sortField);
			// With p=2, s=10 and a name, the URL becomes
			// /Security/Roles?page=2&size=10&dir=Ascending&orderBy=Id&Role_name=<encoded name>&
			// and keeps the trailing '&'.
			url += AddFilters(name, userroles, from_Role_CreatedOn, from_Role_UpdatedOn, to_Role_CreatedOn, to_Role_UpdatedOn);
			var responseJson = RequestHelper.Get(url);
			var response = Deserializer<BaseList<Role>>.Deserialize(responseJson);
			return response;
		}

		public static Role Get(int id) {
			var responseJson = RequestHelper.Get(string.Format("/Security/Roles/{0}", id));
			var response = Deserializer<Role>.Deserialize(responseJson);
			return response;
		}

		public static ActionConfirmation RunAction(string commandKey, int[] ints) {
			// Send record to the API
			var url = string.Format("/Security/Roles/runcommand");
			// The ids go in recordIds and the command in commandKey, posted together as one
			// request.
			var jsonInput = Serializer<dynamic>.Serialize(new {recordIds = ints, commandKey = commandKey});
			var responseJson = RequestHelper.Post(url, jsonInput);
			var confirmation = Deserializer<ActionConfirmation>.Deserialize(responseJson);
			return confirmation;
		}

		static string AddFilters(
			string name = null,
			int? userroles = null,
			DateTime? from_Role_CreatedOn = null,
			DateTime? from_Role_UpdatedOn = null,
			DateTime? to_Role_CreatedOn = null,
			DateTime? to_Role_UpdatedOn = null) {
			// Pairs come out in a fixed order: name, then userroles, then the created and updated
			// ranges. The name is URL-encoded, and dates use the invariant culture with seconds
			// and no zone.
			System.Text.StringBuilder filters = new System.Text.StringBuilder("");
			if (name != null) {
				filters.Append("Role_name=" + Utils.UrlUtils.UrlEncode(name) + "&");
			}
			if (userroles.HasValue) {
				filters.Append("Role_userroles=" + userroles + "&");
			}
			if (from_Role_CreatedOn != null) {
				filters.Append("from_Role_CreatedOn=" + (from_Role_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (to_Role_CreatedOn != null) {
				filters.Append("to_Role_CreatedOn=" + (to_Role_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (from_Role_UpdatedOn != null) {
				filters.Append("from_Role_UpdatedOn=" + (from_Role_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			if (to_Role_UpdatedOn != null) {
				filters.Append("to_Role_UpdatedOn=" + (to_Role_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + "&");
			}
			return filters.ToString();
		}
	}
}
