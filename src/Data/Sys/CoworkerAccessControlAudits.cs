/*
 * Exposes the /Sys/CoworkerAccessControlAudits endpoints as static create, update, list, get,
 * delete and command calls. Every method formats a relative path, serializes any outgoing record
 * or payload, hands it to the matching RequestHelper verb, and deserializes the response into the
 * model type it returns. List adds paging and sorting to the filter string produced by AddFilters,
 * which contains only the filters the caller set. Nothing is cached or shared between calls.
 */
using System;
using System.Collections.Generic;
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
	public class CoworkerAccessControlAudits
	{
		#region Registration

		public static ActionConfirmation<CoworkerAccessControlAudit> Create(CoworkerAccessControlAudit newApiRecord)
		{

			string Url = string.Format("/Sys/CoworkerAccessControlAudits");
			string Data = Serializer<CoworkerAccessControlAudit>.Serialize(newApiRecord);
			// The new record goes by POST to the collection path, and the reply is read as a typed
			// confirmation.
			return Deserializer<ActionConfirmation<CoworkerAccessControlAudit>>.Deserialize(RequestHelper.Post(Url, Data));
		}

		public static ActionConfirmation<CoworkerAccessControlAudit> Update(CoworkerAccessControlAudit existingRecord)
		{

			// PUT goes to the collection path without an id, so the serialized record alone must
			// identify which audit entry is updated.
			string Url = string.Format("/Sys/CoworkerAccessControlAudits/");
			string Data = Serializer<CoworkerAccessControlAudit>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<CoworkerAccessControlAudit>>.Deserialize(RequestHelper.Put(Url, Data));
		}

		#endregion

		#region Listing

		/// <summary>
		/// With no filters set, the request is page 1, size 25, ordered by Id ascending. Paging
		/// values are not validated here, so zero or negative numbers reach the server unchanged.
		/// </summary>
		public static BaseList<CoworkerAccessControlAudit> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, Int32? coworker = null, String description = null, Boolean? isproblem = null, DateTime? from_CoworkerAccessControlAudit_CreatedOn = null, DateTime? from_CoworkerAccessControlAudit_UpdatedOn = null, DateTime? to_CoworkerAccessControlAudit_CreatedOn = null, DateTime? to_CoworkerAccessControlAudit_UpdatedOn = null)
		{
			// Example: List(coworker: 7, isproblem: true) produces
			// /Sys/CoworkerAccessControlAudits?page=1&size=25&dir=Ascending&orderBy=Id&CoworkerAccessControlAudit_coworker=7&CoworkerAccessControlAudit_isproblem=True&,
			// with the trailing '&' left in place.
			string url = string.Format("/Sys/CoworkerAccessControlAudits?page={0}&size={1}&dir={2}&orderBy={3}&",p,s,dir,sortField) + AddFilters(coworker, description, isproblem, from_CoworkerAccessControlAudit_CreatedOn, from_CoworkerAccessControlAudit_UpdatedOn, to_CoworkerAccessControlAudit_CreatedOn, to_CoworkerAccessControlAudit_UpdatedOn);			
			return Deserializer<BaseList<CoworkerAccessControlAudit>>.Deserialize(RequestHelper.Get(url));
		}

		#endregion

		#region Find

		public static CoworkerAccessControlAudit Get(int id)
		{
			// Fetches a single audit entry by placing the integer id in the resource path.
			return Deserializer<CoworkerAccessControlAudit>.Deserialize(RequestHelper.Get(string.Format("/Sys/CoworkerAccessControlAudits/{0}", id)));
		}

		#endregion

		#region Delete

		/// <summary>
		/// Delegates on record.Id, so passing null throws before any HTTP call.
		/// </summary>
		public static ActionConfirmation<CoworkerAccessControlAudit> Delete(CoworkerAccessControlAudit record)
		{
			return Delete(record.Id);
		}

		public static ActionConfirmation<CoworkerAccessControlAudit> Delete(int id)
		{
			return Deserializer<ActionConfirmation<CoworkerAccessControlAudit>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/CoworkerAccessControlAudits/{0}", id)));
		}

		#endregion

		#region Actions
		/// <summary>
		/// Posts the command key and the id array together to runcommand. The reply is the
		/// non-generic confirmation and carries no typed record.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string Url = string.Format("/Sys/CoworkerAccessControlAudits/runcommand");
			string Data = Serializer<Object>.Serialize(new { ints, commandKey });
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(Url, Data));
		}
		#endregion

		#region Helper Methods

		/// <summary>
		/// Produces key=value&amp; pairs for non-null filters only. The description text is
		/// URL-encoded, while ids and flags are written via ToString, which gives True or False for
		/// isproblem.
		/// </summary>
		private static string AddFilters(Int32? coworker = null, String description = null, Boolean? isproblem = null, DateTime? from_CoworkerAccessControlAudit_CreatedOn = null, DateTime? from_CoworkerAccessControlAudit_UpdatedOn = null, DateTime? to_CoworkerAccessControlAudit_CreatedOn = null, DateTime? to_CoworkerAccessControlAudit_UpdatedOn = null)
		{
			StringBuilder sb = new StringBuilder("");
		    if (coworker.HasValue) { sb.Append("CoworkerAccessControlAudit_coworker=" + coworker.ToString() + "&"); }
		    if (description != null) { sb.Append("CoworkerAccessControlAudit_description=" + UrlUtils.UrlEncode(description) + "&"); }
		    if (isproblem.HasValue) { sb.Append("CoworkerAccessControlAudit_isproblem=" + isproblem.ToString() + "&"); }
		    // Each date bound uses yyyy-MM-ddTHH:mm:ss in the invariant culture, dropping
		    // milliseconds and any time zone information. Created-on bounds are written before
		    // updated-on bounds.
		    if (from_CoworkerAccessControlAudit_CreatedOn.HasValue) { sb.Append("from_CoworkerAccessControlAudit_CreatedOn=" + from_CoworkerAccessControlAudit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_CoworkerAccessControlAudit_CreatedOn.HasValue) { sb.Append("to_CoworkerAccessControlAudit_CreatedOn=" + to_CoworkerAccessControlAudit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (from_CoworkerAccessControlAudit_UpdatedOn.HasValue) { sb.Append("from_CoworkerAccessControlAudit_UpdatedOn=" + from_CoworkerAccessControlAudit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_CoworkerAccessControlAudit_UpdatedOn.HasValue) { sb.Append("to_CoworkerAccessControlAudit_UpdatedOn=" + to_CoworkerAccessControlAudit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    // Returns an empty string when no filter is set, so List's URL then ends at the '&'
		    // after orderBy.
		    return sb.ToString();
		}


		#endregion

	}
}
