/*
 * Maps calls onto the /Sys/EloxxLockersAudits endpoints: records are created by POST, updated by
 * PUT, listed and fetched by GET, and removed by DELETE, while RunAction posts a command to
 * runcommand. Each call builds its path, serializes any outgoing data, sends it through
 * RequestHelper, and deserializes the reply into the returned model. Listing combines page, size,
 * sort field and direction with the query fragment from AddFilters, which emits only the filters
 * that were supplied. The class holds no state.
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
	public class EloxxLockersAudits
	{
		#region Registration

		public static ActionConfirmation<EloxxLockersAudit> Create(EloxxLockersAudit newApiRecord)
		{

			string Url = string.Format("/Sys/EloxxLockersAudits");
			string Data = Serializer<EloxxLockersAudit>.Serialize(newApiRecord);
			// The reply to the POST is read as an ActionConfirmation of EloxxLockersAudit.
			return Deserializer<ActionConfirmation<EloxxLockersAudit>>.Deserialize(RequestHelper.Post(Url, Data));
		}

		public static ActionConfirmation<EloxxLockersAudit> Update(EloxxLockersAudit existingRecord)
		{

			// The PUT path has no id segment, so the serialized record is the only place its
			// identity travels.
			string Url = string.Format("/Sys/EloxxLockersAudits/");
			string Data = Serializer<EloxxLockersAudit>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<EloxxLockersAudit>>.Deserialize(RequestHelper.Put(Url, Data));
		}

		#endregion

		#region Listing

		/// <summary>
		/// Accepts filters on the business, floorplandesk and coworker ids, the description and
		/// actionby texts, the action and tileaudittype values, and the created and updated date
		/// ranges. All default to null, which leaves them out of the query.
		/// </summary>
		public static BaseList<EloxxLockersAudit> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, Int32? business = null, Int32? floorplandesk = null, Int32? coworker = null, String description = null, String actionby = null, String action = null, String tileaudittype = null, DateTime? from_EloxxLockersAudit_CreatedOn = null, DateTime? from_EloxxLockersAudit_UpdatedOn = null, DateTime? to_EloxxLockersAudit_CreatedOn = null, DateTime? to_EloxxLockersAudit_UpdatedOn = null)
		{
			// List(business: 3, coworker: 9) yields
			// /Sys/EloxxLockersAudits?page=1&size=25&dir=Ascending&orderBy=Id&EloxxLockersAudit_business=3&EloxxLockersAudit_coworker=9&,
			// ending with a trailing '&'.
			string url = string.Format("/Sys/EloxxLockersAudits?page={0}&size={1}&dir={2}&orderBy={3}&",p,s,dir,sortField) + AddFilters(business, floorplandesk, coworker, description, actionby, action, tileaudittype, from_EloxxLockersAudit_CreatedOn, from_EloxxLockersAudit_UpdatedOn, to_EloxxLockersAudit_CreatedOn, to_EloxxLockersAudit_UpdatedOn);			
			return Deserializer<BaseList<EloxxLockersAudit>>.Deserialize(RequestHelper.Get(url));
		}

		#endregion

		#region Find

		public static EloxxLockersAudit Get(int id)
		{
			// Retrieves one audit entry by its integer id in the resource path.
			return Deserializer<EloxxLockersAudit>.Deserialize(RequestHelper.Get(string.Format("/Sys/EloxxLockersAudits/{0}", id)));
		}

		#endregion

		#region Delete

		/// <summary>
		/// Uses record.Id, so a null record throws NullReferenceException before the id overload
		/// runs.
		/// </summary>
		public static ActionConfirmation<EloxxLockersAudit> Delete(EloxxLockersAudit record)
		{
			return Delete(record.Id);
		}

		public static ActionConfirmation<EloxxLockersAudit> Delete(int id)
		{
			return Deserializer<ActionConfirmation<EloxxLockersAudit>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/EloxxLockersAudits/{0}", id)));
		}

		#endregion

		#region Actions
		/// <summary>
		/// Unlike RunAction in AutomationTiles and CoworkerAccessControlAudits, this one also takes
		/// an optional ActionParameter array. The array is sent alongside ints and commandKey in
		/// one anonymous payload, and when it is omitted it is passed as null.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
		{
			string Url = string.Format("/Sys/EloxxLockersAudits/runcommand");
			string Data = Serializer<Object>.Serialize(new { ints, commandKey, parameters });
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(Url, Data));
		}
		#endregion

		#region Helper Methods

		/// <summary>
		/// Appends one key=value&amp; pair per non-null argument in a fixed order: ids, then
		/// description and actionby, then action and tileaudittype, then date bounds.
		/// </summary>
		private static string AddFilters(Int32? business = null, Int32? floorplandesk = null, Int32? coworker = null, String description = null, String actionby = null, String action = null, String tileaudittype = null, DateTime? from_EloxxLockersAudit_CreatedOn = null, DateTime? from_EloxxLockersAudit_UpdatedOn = null, DateTime? to_EloxxLockersAudit_CreatedOn = null, DateTime? to_EloxxLockersAudit_UpdatedOn = null)
		{
			StringBuilder sb = new StringBuilder("");
		    if (business.HasValue) { sb.Append("EloxxLockersAudit_business=" + business.ToString() + "&"); }
		    if (floorplandesk.HasValue) { sb.Append("EloxxLockersAudit_floorplandesk=" + floorplandesk.ToString() + "&"); }
		    if (coworker.HasValue) { sb.Append("EloxxLockersAudit_coworker=" + coworker.ToString() + "&"); }
		    // description and actionby are URL-encoded. action and tileaudittype are appended as
		    // given, so they must already be safe to place in a query.
		    if (description != null) { sb.Append("EloxxLockersAudit_description=" + UrlUtils.UrlEncode(description) + "&"); }
		    if (actionby != null) { sb.Append("EloxxLockersAudit_actionby=" + UrlUtils.UrlEncode(actionby) + "&"); }
		    if (action != null) { sb.Append("EloxxLockersAudit_action=" + action + "&"); }
		    if (tileaudittype != null) { sb.Append("EloxxLockersAudit_tileaudittype=" + tileaudittype + "&"); }
		    // Date bounds use yyyy-MM-ddTHH:mm:ss in the invariant culture, with no milliseconds
		    // or offset. Created-on bounds are written before updated-on bounds.
		    if (from_EloxxLockersAudit_CreatedOn.HasValue) { sb.Append("from_EloxxLockersAudit_CreatedOn=" + from_EloxxLockersAudit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_EloxxLockersAudit_CreatedOn.HasValue) { sb.Append("to_EloxxLockersAudit_CreatedOn=" + to_EloxxLockersAudit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (from_EloxxLockersAudit_UpdatedOn.HasValue) { sb.Append("from_EloxxLockersAudit_UpdatedOn=" + from_EloxxLockersAudit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_EloxxLockersAudit_UpdatedOn.HasValue) { sb.Append("to_EloxxLockersAudit_UpdatedOn=" + to_EloxxLockersAudit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    // An empty string results when every filter is null, and List then sends only the
		    // paging and sorting parameters.
		    return sb.ToString();
		}


		#endregion

	}
}
