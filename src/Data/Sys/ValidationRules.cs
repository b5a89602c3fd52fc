/*
 * Exposes the remote /Sys/ValidationRules resource as static calls with the same shape as the user
 * calls. Each public method builds a relative path and serializes any body with Json.Serializer.
 * It then makes one Http.RequestHelper call and deserializes the reply with Json.Deserializer.
 * List writes the paging and sort query and then appends a key=value& pair from AddFilters for
 * each non-null filter. Nothing is stored between calls.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	/// <summary>
	/// Has no fields, and every member is static, so calls do not depend on one another.
	/// </summary>
	public class ValidationRules
	{
		#region Create,Update

		/// <summary>
		/// Posts the serialized rule to the collection path and returns the server's confirmation.
		/// The argument object is left unchanged.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Model.Sys.ValidationRule> Create(Model.Sys.ValidationRule newApiRecord)
		{
			string url = String.Empty + string.Format("/Sys/ValidationRules");
			var payload = Json.Serializer<Model.Sys.ValidationRule>.Serialize(newApiRecord);
			return Json.Deserializer<Model.ActionConfirmation<Model.Sys.ValidationRule>>.Deserialize(Http.RequestHelper.Post(url, payload));
		}

		/// <summary>
		/// PUTs the full serialized rule to the collection path, which ends in a slash and carries
		/// no id, so the rule's identity is carried only in the body.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Model.Sys.ValidationRule> Update(Model.Sys.ValidationRule existingRecord)
		{
			string url = String.Empty + string.Format("/Sys/ValidationRules/");

			var payload = Json.Serializer<Model.Sys.ValidationRule>.Serialize(existingRecord);
			return Json.Deserializer<Model.ActionConfirmation<Model.Sys.ValidationRule>>.Deserialize(Http.RequestHelper.Put(url, payload));
		}
		#endregion

		#region List

		/// <summary>
		/// Paging and sort values go into the query unchecked. Each filter left at null is omitted,
		/// while an empty string still adds its key.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.BaseList<Model.Sys.ValidationRule> List(
			int p = 1, int s = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
			int? business = null,
			string name = null,
			string recordtype = null,
			bool? active = null,
			string formula = null,
			string description = null,
			string errormessage = null,
			DateTime? from_ValidationRule_CreatedOn = null,
			DateTime? from_ValidationRule_UpdatedOn = null,
			DateTime? to_ValidationRule_CreatedOn = null,
			DateTime? to_ValidationRule_UpdatedOn = null
			)
		{
			// With defaults this yields
			// /Sys/ValidationRules?page=1&size=25&dir=Ascending&orderBy=Id&, and the trailing
			// ampersand remains when no filters follow.
			string url = String.Empty + String.Format("/Sys/ValidationRules?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
			// Positional call that must match AddFilters' parameter order. The four DateTime?
			// bounds share a type, so swapping two would compile and send a value under the other
			// key.
			url = url + AddFilters(
				business,
				name,
				recordtype,
				active,
				formula,
				description,
				errormessage,
				from_ValidationRule_CreatedOn,
				from_ValidationRule_UpdatedOn,
				to_ValidationRule_CreatedOn,
				to_ValidationRule_UpdatedOn
				);

			return Json.Deserializer<Telmera.Coworking.API.Connector.Model.BaseList<Model.Sys.ValidationRule>>.Deserialize(Http.RequestHelper.Get(url));
		}
		#endregion

		#region Get
		/// <summary>
		/// Formats the id into the path unchecked and deserializes the reply as a single
		/// ValidationRule.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.Sys.ValidationRule Get(int id)
		{
			return Json.Deserializer<Model.Sys.ValidationRule>.Deserialize(Telmera.Coworking.API.Connector.Http.RequestHelper.Get(String.Empty + string.Format("/Sys/ValidationRules/{0}", id)));
		}
		#endregion

		#region Delete
		/// <summary>
		/// Forwards record.Id. A null record throws NullReferenceException before any request.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Model.Sys.ValidationRule> Delete(Model.Sys.ValidationRule record)
		{
			return Delete(record.Id);
		}

		public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Model.Sys.ValidationRule> Delete(int id)
		{
			return Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Model.Sys.ValidationRule>>.Deserialize(Http.RequestHelper.Delete(String.Empty + string.Format("/Sys/ValidationRules/{0}", id)));
		}
		#endregion

		#region RunAction
		/// <summary>
		/// Posts the id array and command key as an anonymous object with members Ids and Command
		/// to runcommand, and returns the non-generic confirmation.
		/// </summary>
		public static Telmera.Coworking.API.Connector.Model.ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string url = String.Empty + string.Format("/Sys/ValidationRules/runcommand");
			var payload = Json.Serializer<object>.Serialize(new { Ids = ints, Command = commandKey });

			return Json.Deserializer<Model.ActionConfirmation>.Deserialize(Http.RequestHelper.Post(url, payload));
		}
		#endregion

		#region Private Functions
		/// <summary>
		/// Appends one ValidationRule_-prefixed pair per non-null argument, each ending in an
		/// ampersand. Values passed through UrlUtils.UrlEncode are escaped by it. The business id
		/// and active flag are concatenated directly, so true becomes ValidationRule_active=True.
		/// </summary>
		private static string AddFilters(
			int? business = null,
			string name = null,
			string recordtype = null,
			bool? active = null,
			string formula = null,
			string description = null,
			string errormessage = null,
			DateTime? from_ValidationRule_CreatedOn = null,
			DateTime? from_ValidationRule_UpdatedOn = null,
			DateTime? to_ValidationRule_CreatedOn = null,
			DateTime? to_ValidationRule_UpdatedOn = null
			)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder("");

			if (business != null)
				sb.Append("ValidationRule_business=" + business + "&");
			if (name != null)
				sb.Append("ValidationRule_name=" + Connector.Utils.UrlUtils.UrlEncode(name) + "&");
			if (recordtype != null)
				sb.Append("ValidationRule_recordtype=" + recordtype + "&");
			if (active != null)
				sb.Append("ValidationRule_active=" + active + "&");
			if (formula != null)
				sb.Append("ValidationRule_formula=" + Connector.Utils.UrlUtils.UrlEncode(formula) + "&");
			if (description != null)
				sb.Append("ValidationRule_description=" + Connector.Utils.UrlUtils.UrlEncode(description) + "&");
			if (errormessage != null)
				sb.Append("ValidationRule_errormessage=" + Connector.Utils.UrlUtils.UrlEncode(errormessage) + "&");
			// Created and updated bounds keep seconds with the invariant culture. They are emitted
			// as the CreatedOn pair and then the UpdatedOn pair, whatever the parameter order.
			if (from_ValidationRule_CreatedOn != null)
				sb.Append("from_ValidationRule_CreatedOn=" + from_ValidationRule_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_ValidationRule_CreatedOn != null)
				sb.Append("to_ValidationRule_CreatedOn=" + to_ValidationRule_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (from_ValidationRule_UpdatedOn != null)
				sb.Append("from_ValidationRule_UpdatedOn=" + from_ValidationRule_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			if (to_ValidationRule_UpdatedOn != null)
				sb.Append("to_ValidationRule_UpdatedOn=" + to_ValidationRule_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

			return sb.ToString();
		}
		#endregion
	}
}
