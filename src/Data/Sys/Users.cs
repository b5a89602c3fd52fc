/*
 * Exposes the remote /Sys/Users resource as static calls. Each public method builds a relative
 * path and, where a body is needed, serializes it with Json.Serializer. It then makes a call into
 * Http.RequestHelper and deserializes the reply with Json.Deserializer. List first writes the
 * paging and sorting query, then AddFilters appends one key=value& pair for each filter argument
 * that is not null. No state is kept between calls, so the methods can be called in any order, and
 * any exception from the request or the deserializer reaches the caller because nothing here
 * catches it.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	/// <summary>
	/// Has no fields, and every member is static. Each public method ends in exactly one
	/// RequestHelper call; Delete(record) reaches its call through Delete(id).
	/// </summary>
	public class Users
	{
		#region Create,Update

		/// <summary>
		/// Posts the serialized record to the collection path. newApiRecord itself is not changed
		/// here, so anything the server reports back is only found inside the returned
		/// ActionConfirmation.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Model.Sys.User> Create(Model.Sys.User newApiRecord)
		{
			string url = String.Empty + string.Format("/Sys/Users");
			var payload = Json.Serializer<Model.Sys.User>.Serialize(newApiRecord);
			return Json.Deserializer<Model.ActionConfirmation<Model.Sys.User>>.Deserialize(Http.RequestHelper.Post(url, payload));
		}

		/// <summary>
		/// Sends the whole serialized record with PUT to the collection path, which ends in a slash
		/// and carries no id. The record's identity therefore travels only in the body. The reply
		/// is returned rather than copied back into existingRecord.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Model.Sys.User> Update(Model.Sys.User existingRecord)
		{
			string url = String.Empty + string.Format("/Sys/Users/");

			var payload = Json.Serializer<Model.Sys.User>.Serialize(existingRecord);
			return Json.Deserializer<Model.ActionConfirmation<Model.Sys.User>>.Deserialize(Http.RequestHelper.Put(url, payload));
		}
		#endregion

		#region List

		/// <summary>
		/// p and s go into the query unchecked as page and size, and sortField and dir become
		/// orderBy and dir. A filter left at null is omitted from the query. An empty string is not
		/// null, so it still adds its key with whatever the encoder makes of the empty value.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.BaseList<Model.Sys.User> List(
			int p = 1, int s = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
			string fullname = null,
			string email = null,
			string accesstoken = null,
			string language = null,
			int? preferredlanguage = null,
			string newpassword = null,
			string password = null,
			string passwordsalt = null,
			int? application = null,
			string passportnumber = null,
			string passportcardnumber = null,
			bool? enablepassportaccess = null,
			bool? active = null,
			bool? isadmin = null,
			bool? apiaccess = null,
			bool? validated = null,
			bool? mustresetpassword = null,
			DateTime? lastaccess = null,
			DateTime? from_User_lastaccess = null,
			DateTime? to_User_lastaccess = null,
			string devices = null,
			bool? onnewemail = null,
			bool? onhelpdeskmsg = null,
			bool? onnewwallpost = null,
			bool? onnewmember = null,
			bool? onprofilechanges = null,
			bool? onnewblogcomment = null,
			bool? onneweventcomment = null,
			bool? ontariffchange = null,
			bool? onbookingchange = null,
			bool? onpurchases = null,
			bool? onvisitorregistration = null,
			bool? onplaforminvoices = null,
			bool? receivecommunitydigest = null,
			bool? receiveeverymessage = null,
			string emailcallbackguid = null,
			int? businesses = null,
			int? userroles = null,
			int? chatrooms = null,
			int? defaultbusiness = null,
			int? lasthelpvisited = null,
			DateTime? lastreceivedcommunitythreaddate = null,
			DateTime? from_User_lastreceivedcommunitythreaddate = null,
			DateTime? to_User_lastreceivedcommunitythreaddate = null,
			DateTime? lastreceivedcommunitymessagedate = null,
			DateTime? from_User_lastreceivedcommunitymessagedate = null,
			DateTime? to_User_lastreceivedcommunitymessagedate = null,
			DateTime? nextcommunitydigest = null,
			DateTime? from_User_nextcommunitydigest = null,
			DateTime? to_User_nextcommunitydigest = null,
			string supportteamuseremail = null,
			int? invalidloginattempts = null,
			DateTime? lastloginattempt = null,
			DateTime? from_User_lastloginattempt = null,
			DateTime? to_User_lastloginattempt = null,
			DateTime? from_User_CreatedOn = null,
			DateTime? from_User_UpdatedOn = null,
			DateTime? to_User_CreatedOn = null,
			DateTime? to_User_UpdatedOn = null
			)
		{
			// String.Format writes the enum by its name, so the defaults give
			// /Sys/Users?page=1&size=25&dir=Ascending&orderBy=Id&. The trailing ampersand lets
			// AddFilters append pairs directly, and it stays at the end of the URL when no filter
			// is set.
			string url = String.Empty + String.Format("/Sys/Users?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
			// Arguments are passed by position, in the order AddFilters declares its parameters.
			// Long runs of neighbours share a type (bool?, DateTime?), so inserting or moving one
			// on only one side still compiles but sends that value under another key.
			url = url + AddFilters(
				fullname,
				email,
				accesstoken,
				language,
				preferredlanguage,
				newpassword,
				password,
				passwordsalt,
				application,
				passportnumber,
				passportcardnumber,
				enablepassportaccess,
				active,
				isadmin,
				apiaccess,
				validated,
				mustresetpassword,
				lastaccess,
				from_User_lastaccess,
				to_User_lastaccess,
				devices,
				onnewemail,
				onhelpdeskmsg,
				onnewwallpost,
				onnewmember,
				onprofilechanges,
				onnewblogcomment,
				onneweventcomment,
				ontariffchange,
				onbookingchange,
				onpurchases,
				onvisitorregistration,
				onplaforminvoices,
				receivecommunitydigest,
				receiveeverymessage,
				emailcallbackguid,
				businesses,
				userroles,
				chatrooms,
				defaultbusiness,
				lasthelpvisited,
				lastreceivedcommunitythreaddate,
				from_User_lastreceivedcommunitythreaddate,
				to_User_lastreceivedcommunitythreaddate,
				lastreceivedcommunitymessagedate,
				from_User_lastreceivedcommunitymessagedate,
				to_User_lastreceivedcommunitymessagedate,
				nextcommunitydigest,
				from_User_nextcommunitydigest,
				to_User_nextcommunitydigest,
				supportteamuseremail,
				invalidloginattempts,
				lastloginattempt,
				from_User_lastloginattempt,
				to_User_lastloginattempt,
				from_User_CreatedOn,
				from_User_UpdatedOn,
				to_User_CreatedOn,
				to_User_UpdatedOn
				);

			// The reply is deserialized as a BaseList of User, with the query built above as the
			// only input to the GET.
			return Json.Deserializer<Telmera.Coworking.API.Connector.Model.BaseList<Model.Sys.User>>.Deserialize(Http.RequestHelper.Get(url));
		}
		#endregion

		#region Get
		/// <summary>
		/// Formats the id into /Sys/Users/{id} with no range check, so zero or negative ids are
		/// sent as written.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.Sys.User Get(int id)
		{
			return Json.Deserializer<Model.Sys.User>.Deserialize(Telmera.Coworking.API.Connector.Http.RequestHelper.Get(String.Empty + string.Format("/Sys/Users/{0}", id)));
		}
		#endregion

		#region Delete
		/// <summary>
		/// Forwards record.Id to the id overload. A null record throws NullReferenceException
		/// before any request is made.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Model.Sys.User> Delete(Model.Sys.User record)
		{
			return Delete(record.Id);
		}

		/// <summary>
		/// Issues DELETE on /Sys/Users/{id}. The confirmation is typed with User although no User
		/// body is sent.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Model.Sys.User> Delete(int id)
		{
			return Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Model.Sys.User>>.Deserialize(Http.RequestHelper.Delete(String.Empty + string.Format("/Sys/Users/{0}", id)));
		}
		#endregion

		#region RunAction
		/// <summary>
		/// Applies one named server-side command to several records at once. The ids and the key
		/// are wrapped in an anonymous object with members Ids and Command and posted to the
		/// runcommand path. Neither argument is checked before serialization. The reply uses the
		/// non-generic ActionConfirmation.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string url = String.Empty + string.Format("/Sys/Users/runcommand");
			var payload = Json.Serializer<object>.Serialize(new { Ids = ints, Command = commandKey });

			return Json.Deserializer<Model.ActionConfirmation>.Deserialize(Http.RequestHelper.Post(url, payload));
		}
		#endregion

		#region Private Functions
		/// <summary>
		/// Turns each non-null argument, in the order the checks below run, into one key=value&amp;
		/// pair. The result is either empty or ends in an ampersand. Plain fields take the User_
		/// prefix, and range bounds use their own from_User_ and to_User_ keys. Values wrapped in
		/// UrlUtils.UrlEncode are escaped by that helper, and the other values are concatenated as
		/// formatted.
		/// </summary>
		private static string AddFilters(
			string fullname = null,
			string email = null,
			string accesstoken = null,
			string language = null,
			int? preferredlanguage = null,
			string newpassword = null,
			string password = null,
			string passwordsalt = null,
			int? application = null,
			string passportnumber = null,
			string passportcardnumber = null,
			bool? enablepassportaccess = null,
			bool? active = null,
			bool? isadmin = null,
			bool? apiaccess = null,
			bool? validated = null,
			bool? mustresetpassword = null,
			DateTime? lastaccess = null,
			DateTime? from_User_lastaccess = null,
			DateTime? to_User_lastaccess = null,
			string devices = null,
			bool? onnewemail = null,
			bool? onhelpdeskmsg = null,
			bool? onnewwallpost = null,
			bool? onnewmember = null,
			bool? onprofilechanges = null,
			bool? onnewblogcomment = null,
			bool? onneweventcomment = null,
			bool? ontariffchange = null,
			bool? onbookingchange = null,
			bool? onpurchases = null,
			bool? onvisitorregistration = null,
			bool? onplaforminvoices = null,
			bool? receivecommunitydigest = null,
			bool? receiveeverymessage = null,
			string emailcallbackguid = null,
			int? businesses = null,
			int? userroles = null,
			int? chatrooms = null,
			int? defaultbusiness = null,
			int? lasthelpvisited = null,
			DateTime? lastreceivedcommunitythreaddate = null,
			DateTime? from_User_lastreceivedcommunitythreaddate = null,
			DateTime? to_User_lastreceivedcommunitythreaddate = null,
			DateTime? lastreceivedcommunitymessagedate = null,
			DateTime? from_User_lastreceivedcommunitymessagedate = null,
			DateTime? to_User_lastreceivedcommunitymessagedate = null,
			DateTime? nextcommunitydigest = null,
			DateTime? from_User_nextcommunitydigest = null,
			DateTime? to_User_nextcommunitydigest = null,
			string supportteamuseremail = null,
			int? invalidloginattempts = null,
			DateTime? lastloginattempt = null,
			DateTime? from_User_lastloginattempt = null,
			DateTime? to_User_lastloginattempt = null,
			DateTime? from_User_CreatedOn = null,
			DateTime? from_User_UpdatedOn = null,
			DateTime? to_User_CreatedOn = null,
			DateTime? to_User_UpdatedOn = null
			)
		{
			// Starts empty, so a call with every argument null returns an empty string and List
			// sends only its paging query.
			System.Text.StringBuilder sb = new System.Text.StringBuilder("");

			if (fullname != null)
				sb.Append("User_fullname=" + Connector.Utils.UrlUtils.UrlEncode(fullname) + "&");
			if (email != null)
				sb.Append("User_email=" + Connector.Utils.UrlUtils.UrlEncode(email) + "&");
			if (accesstoken != null)
				sb.Append("User_accesstoken=" + Connector.Utils.UrlUtils.UrlEncode(accesstoken) + "&");
			if (language != null)
				sb.Append("User_language=" + language + "&");
			// Nullable ints are concatenated with their default ToString, so preferredlanguage 3
			// adds User_preferredlanguage=3&.
			if (preferredlanguage != null)
				sb.Append("User_preferredlanguage=" + preferredlanguage + "&");
			if (newpassword != null)
				sb.Append("User_newpassword=" + Connector.Utils.UrlUtils.UrlEncode(newpassword) + "&");
			if (password != null)
				sb.Append("User_password=" + Connector.Utils.UrlUtils.UrlEncode(password) + "&");
			if (passwordsalt != null)
				sb.Append("User_passwordsalt=" + Connector.Utils.UrlUtils.UrlEncode(passwordsalt) + "&");
			if (application != null)
				sb.Append("User_application=" + application + "&");
			if (passportnumber != null)
				sb.Append("User_passportnumber=" + Connector.Utils.UrlUtils.UrlEncode(passportnumber) + "&");
			if (passportcardnumber != null)
				sb.Append("User_passportcardnumber=" + Connector.Utils.UrlUtils.UrlEncode(passportcardnumber) + "&");
			if (enablepassportaccess != null)
				sb.Append("User_enablepassportaccess=" + enablepassportaccess + "&");
			// Concatenating a bool? calls bool.ToString, so true is sent as User_active=True with
			// a capital T. The same holds for every flag in this method.
			if (active != null)
				sb.Append("User_active=" + active + "&");
			if (isadmin != null)
				sb.Append("User_isadmin=" + isadmin + "&");
			if (apiaccess != null)
				sb.Append("User_apiaccess=" + apiaccess + "&");
			if (validated != null)
				sb.Append("User_validated=" + validated + "&");
			if (mustresetpassword != null)
				sb.Append("User_mustresetpassword=" + mustresetpassword + "&");
			// These timestamps use the invariant culture at minute precision (yyyy-MM-ddTHH:mm).
			// Seconds and the DateTime Kind are dropped, so a time of 09:05:59 is sent as 09:05.
			if (lastaccess != null)
				sb.Append("User_lastaccess=" + lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			// The from_ and to_ bounds are independent: either may be sent alone, and nothing here
			// checks that from precedes to.
			if (from_User_lastaccess != null)
				sb.Append("from_User_lastaccess=" + from_User_lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_User_lastaccess != null)
				sb.Append("to_User_lastaccess=" + to_User_lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (devices != null)
				sb.Append("User_devices=" + Connector.Utils.UrlUtils.UrlEncode(devices) + "&");
			if (onnewemail != null)
				sb.Append("User_onnewemail=" + onnewemail + "&");
			if (onhelpdeskmsg != null)
				sb.Append("User_onhelpdeskmsg=" + onhelpdeskmsg + "&");
			if (onnewwallpost != null)
				sb.Append("User_onnewwallpost=" + onnewwallpost + "&");
			if (onnewmember != null)
				sb.Append("User_onnewmember=" + onnewmember + "&");
			if (onprofilechanges != null)
				sb.Append("User_onprofilechanges=" + onprofilechanges + "&");
			if (onnewblogcomment != null)
				sb.Append("User_onnewblogcomment=" + onnewblogcomment + "&");
			if (onneweventcomment != null)
				sb.Append("User_onneweventcomment=" + onneweventcomment + "&");
			if (ontariffchange != null)
				sb.Append("User_ontariffchange=" + ontariffchange + "&");
			if (onbookingchange != null)
				sb.Append("User_onbookingchange=" + onbookingchange + "&");
			if (onpurchases != null)
				sb.Append("User_onpurchases=" + onpurchases + "&");
			if (onvisitorregistration != null)
				sb.Append("User_onvisitorregistration=" + onvisitorregistration + "&");
			if (onplaforminvoices != null)
				sb.Append("User_onplaforminvoices=" + onplaforminvoices + "&");
			if (receivecommunitydigest != null)
				sb.Append("User_receivecommunitydigest=" + receivecommunitydigest + "&");
			if (receiveeverymessage != null)
				sb.Append("User_receiveeverymessage=" + receiveeverymessage + "&");
			if (emailcallbackguid != null)
				sb.Append("User_emailcallbackguid=" + Connector.Utils.UrlUtils.UrlEncode(emailcallbackguid) + "&");
			if (businesses != null)
				sb.Append("User_businesses=" + businesses + "&");
			if (userroles != null)
				sb.Append("User_userroles=" + userroles + "&");
			if (chatrooms != null)
				sb.Append("User_chatrooms=" + chatrooms + "&");
			if (defaultbusiness != null)
				sb.Append("User_defaultbusiness=" + defaultbusiness + "&");
			if (lasthelpvisited != null)
				sb.Append("User_lasthelpvisited=" + lasthelpvisited + "&");
			// The community thread, message and digest dates follow the same minute-precision
			// pattern: an exact key plus a from_ and to_ bound for each.
			if (lastreceivedcommunitythreaddate != null)
				sb.Append("User_lastreceivedcommunitythreaddate=" + lastreceivedcommunitythreaddate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (from_User_lastreceivedcommunitythreaddate != null)
				sb.Append("from_User_lastreceivedcommunitythreaddate=" + from_User_lastreceivedcommunitythreaddate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_User_lastreceivedcommunitythreaddate != null)
				sb.Append("to_User_lastreceivedcommunitythreaddate=" + to_User_lastreceivedcommunitythreaddate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (lastreceivedcommunitymessagedate != null)
				sb.Append("User_lastreceivedcommunitymessagedate=" + lastreceivedcommunitymessagedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (from_User_lastreceivedcommunitymessagedate != null)
				sb.Append("from_User_lastreceivedcommunitymessagedate=" + from_User_lastreceivedcommunitymessagedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_User_lastreceivedcommunitymessagedate != null)
				sb.Append("to_User_lastreceivedcommunitymessagedate=" + to_User_lastreceivedcommunitymessagedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (nextcommunitydigest != null)
				sb.Append("User_nextcommunitydigest=" + nextcommunitydigest.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (from_User_nextcommunitydigest != null)
				sb.Append("from_User_nextcommunitydigest=" + from_User_nextcommunitydigest.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_User_nextcommunitydigest != null)
				sb.Append("to_User_nextcommunitydigest=" + to_User_nextcommunitydigest.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (supportteamuseremail != null)
				sb.Append("User_supportteamuseremail=" + Connector.Utils.UrlUtils.UrlEncode(supportteamuseremail) + "&");
			if (invalidloginattempts != null)
				sb.Append("User_invalidloginattempts=" + invalidloginattempts + "&");
			// The login-attempt dates repeat the minute-precision triple used for lastaccess.
			if (lastloginattempt != null)
				sb.Append("User_lastloginattempt=" + lastloginattempt.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (from_User_lastloginattempt != null)
				sb.Append("from_User_lastloginattempt=" + from_User_lastloginattempt.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_User_lastloginattempt != null)
				sb.Append("to_User_lastloginattempt=" + to_User_lastloginattempt.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			// CreatedOn and UpdatedOn bounds keep seconds (yyyy-MM-ddTHH:mm:ss), unlike the dates
			// above. They are written as the CreatedOn pair and then the UpdatedOn pair, which is
			// not the order of the parameters.
			if (from_User_CreatedOn != null)
				sb.Append("from_User_CreatedOn=" + from_User_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_User_CreatedOn != null)
				sb.Append("to_User_CreatedOn=" + to_User_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (from_User_UpdatedOn != null)
				sb.Append("from_User_UpdatedOn=" + from_User_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_User_UpdatedOn != null)
				sb.Append("to_User_UpdatedOn=" + to_User_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			// Each pair already carries its own ampersand, so the caller joins this to the paging
			// query without adding a separator.
			return sb.ToString();
		}
		#endregion
	}
}
