/*
 * Exposes the CrmOpportunityHistories resource through static methods that build a path under
 * /Crm/CrmOpportunityHistories, serialize any record with Serializer, send it through the matching
 * RequestHelper call and deserialize the reply into the expected model type. List appends the
 * query fragment from the private AddFilters to its paging and sorting pairs, and that helper
 * writes a name=value& pair for each filter argument that is not null. No state is shared between
 * calls, and the record-based Delete only forwards the record's Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Model.Crm;
namespace Telmera.Coworking.API.Connector.Data.Crm
{
    public class CrmOpportunityHistories
    {
        /// <summary>
        /// Create a new CrmOpportunityHistory
        /// </summary>
        /// <param name="newApiRecord"></param>
        /// <returns></returns>
        public static ActionConfirmation<CrmOpportunityHistory> Create(CrmOpportunityHistory newApiRecord)
        {
            // Create posts to the collection path with no Id and returns an ActionConfirmation for
            // a CrmOpportunityHistory, not the record itself.
            string data = string.Format("/Crm/CrmOpportunityHistories");
            var json = Serializer<CrmOpportunityHistory>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<CrmOpportunityHistory>>.Deserialize(RequestHelper.Post(data, json));
        }

        /// <summary>
        /// Updates an existing CrmOpportunityHistory
        /// </summary>
        /// <param name="existingRecord"></param>
        /// <returns></returns>
        public static ActionConfirmation<CrmOpportunityHistory> Update(CrmOpportunityHistory existingRecord)
        {
            // The trailing slash carries no Id, so which history entry is updated depends only on
            // the serialized existingRecord; the request is sent as a Put.
            string data = string.Format("/Crm/CrmOpportunityHistories/");
            var json = Serializer<CrmOpportunityHistory>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<CrmOpportunityHistory>>.Deserialize(RequestHelper.Put(data, json));
        }

        /// <summary>
        /// Gets a list of CrmOpportunityHistory.
        /// </summary>
        /// <param name="p">the Page number</param>
        /// <param name="s">the Page size</param>
        /// <param name="sortField">the field used to sort the list</param>
        /// <param name="dir">the order to use on the sort</param>
        /// <returns>a list of CrmOpportunityHistories</returns>
        public static BaseList<CrmOpportunityHistory> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? crmopportunity = null, int? oldcrmboardcolumn = null, DateTime? fromtime = null, DateTime? from_CrmOpportunityHistory_fromtime = null, DateTime? to_CrmOpportunityHistory_fromtime = null, DateTime? totime = null, DateTime? from_CrmOpportunityHistory_totime = null, DateTime? to_CrmOpportunityHistory_totime = null, int? newcrmboardcolumn = null, int? user = null, DateTime? from_CrmOpportunityHistory_CreatedOn = null, DateTime? from_CrmOpportunityHistory_UpdatedOn = null, DateTime? to_CrmOpportunityHistory_CreatedOn = null, DateTime? to_CrmOpportunityHistory_UpdatedOn = null)
        {  
            // With defaults and no filters the request is
            // /Crm/CrmOpportunityHistories?page=1&size=25&dir=Ascending&orderBy=Id&. The fourteen
            // filter values are passed positionally into AddFilters, whose parameter list has the
            // same order. Ten of them are DateTime? and four are int?, so reordering either list
            // without the other would still compile but send values under the wrong names.
            return Deserializer<BaseList<CrmOpportunityHistory>>.Deserialize(RequestHelper.Get($"/Crm/CrmOpportunityHistories?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(crmopportunity, oldcrmboardcolumn, fromtime, from_CrmOpportunityHistory_fromtime, to_CrmOpportunityHistory_fromtime, totime, from_CrmOpportunityHistory_totime, to_CrmOpportunityHistory_totime, newcrmboardcolumn, user, from_CrmOpportunityHistory_CreatedOn, from_CrmOpportunityHistory_UpdatedOn, to_CrmOpportunityHistory_CreatedOn, to_CrmOpportunityHistory_UpdatedOn)));
        }

        /// <summary>
        /// Gets a CrmOpportunityHistory by Id
        /// </summary>
        /// <param name="id">the CrmOpportunityHistory Id</param>
        /// <returns>CrmOpportunityHistory</returns>
        public static CrmOpportunityHistory Get(int id)
        {
            // Get(9) requests /Crm/CrmOpportunityHistories/9 and deserializes the reply directly
            // into a CrmOpportunityHistory.
            return Deserializer<CrmOpportunityHistory>.Deserialize(RequestHelper.Get("/Crm/CrmOpportunityHistories/" + id));
        }

        /// <summary>
        /// Deletes a CrmOpportunityHistory
        /// </summary>
        /// <param name="record">the CrmOpportunityHistory to delete</param>
        /// <returns>ActionConfirmation</returns>
        public static ActionConfirmation<CrmOpportunityHistory> Delete(CrmOpportunityHistory record)
        {
            // A null record throws NullReferenceException at record.Id before any request is made.
            return Delete(record.Id);
        }
        /// <summary>
        /// Deletes a CrmOpportunityHistory
        /// </summary>
        /// <param name="id">the Id of the CrmOpportunityHistory to delete</param>
        /// <returns>ActionConfirmation</returns>
        public static ActionConfirmation<CrmOpportunityHistory> Delete(int id)
        {
            // Delete by Id uses the same path shape as Get, sent with RequestHelper.Delete.
            return Deserializer<ActionConfirmation<CrmOpportunityHistory>>.Deserialize(RequestHelper.Delete("/Crm/CrmOpportunityHistories/" + id));
        }

		/// <summary>
        /// Runs a CrmOpportunityHistory Action
        /// </summary>
        /// <param name="commandKey">the Action Key</param>
        /// <param name="ints">List of CrmOpportunityHistory IDs to apply the Action to</param>
        /// <returns>ActionConfirmation</returns>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string data = string.Format(@"/Crm/CrmOpportunityHistories/runcommand");
            // The command key and the whole Id array travel in one anonymous object, serialized
            // through Serializer<dynamic> because an anonymous type has no name to use as the
            // generic argument. The reply is the non-generic ActionConfirmation.
            var json = Serializer<dynamic>.Serialize(new {Ints = ints, CommandKey = commandKey});
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(data, json));
        }

		/// <summary>
		/// Turns the non-null filter arguments into name=value&amp; pairs in a fixed order and
		/// returns the empty string when all are null. For example, crmopportunity 12 with user 4
		/// gives CrmOpportunityHistory_crmopportunity=12&amp;CrmOpportunityHistory_user=4&amp;,
		/// since each test appends independently of the others.
		/// </summary>
		private static string AddFilters(int? crmopportunity = null, int? oldcrmboardcolumn = null, DateTime? fromtime = null, DateTime? from_CrmOpportunityHistory_fromtime = null, DateTime? to_CrmOpportunityHistory_fromtime = null, DateTime? totime = null, DateTime? from_CrmOpportunityHistory_totime = null, DateTime? to_CrmOpportunityHistory_totime = null, int? newcrmboardcolumn = null, int? user = null, DateTime? from_CrmOpportunityHistory_CreatedOn = null, DateTime? from_CrmOpportunityHistory_UpdatedOn = null, DateTime? to_CrmOpportunityHistory_CreatedOn = null, DateTime? to_CrmOpportunityHistory_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            if (crmopportunity != null)
            {
                sb.Append("CrmOpportunityHistory_crmopportunity=" + crmopportunity + "&");
            }

            if (oldcrmboardcolumn != null)
            {
                sb.Append("CrmOpportunityHistory_oldcrmboardcolumn=" + oldcrmboardcolumn + "&");
            }

            if (fromtime != null)
            {
                // fromtime and totime and their from_/to_ bounds use yyyy-MM-ddTHH:mm with
                // InvariantCulture, so seconds are dropped: a value at 09:30:45 is sent as
                // ...T09:30.
                sb.Append("CrmOpportunityHistory_fromtime=" + fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The from_ and to_ bounds are tested separately, so either one can be sent without
            // the other.
            if (from_CrmOpportunityHistory_fromtime != null)
            {
                sb.Append("from_CrmOpportunityHistory_fromtime=" + from_CrmOpportunityHistory_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunityHistory_fromtime != null)
            {
                sb.Append("to_CrmOpportunityHistory_fromtime=" + to_CrmOpportunityHistory_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (totime != null)
            {
                sb.Append("CrmOpportunityHistory_totime=" + totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CrmOpportunityHistory_totime != null)
            {
                sb.Append("from_CrmOpportunityHistory_totime=" + from_CrmOpportunityHistory_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunityHistory_totime != null)
            {
                sb.Append("to_CrmOpportunityHistory_totime=" + to_CrmOpportunityHistory_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (newcrmboardcolumn != null)
            {
                sb.Append("CrmOpportunityHistory_newcrmboardcolumn=" + newcrmboardcolumn + "&");
            }

            if (user != null)
            {
                // user is an integer appended without encoding, like the other int? filters.
                sb.Append("CrmOpportunityHistory_user=" + user + "&");
            }

            if (from_CrmOpportunityHistory_CreatedOn != null)
            {
                // The CreatedOn and UpdatedOn bounds use yyyy-MM-ddTHH:mm:ss and keep seconds,
                // unlike the time filters above.
                sb.Append("from_CrmOpportunityHistory_CreatedOn=" + from_CrmOpportunityHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunityHistory_CreatedOn != null)
            {
                sb.Append("to_CrmOpportunityHistory_CreatedOn=" + to_CrmOpportunityHistory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CrmOpportunityHistory_UpdatedOn != null)
            {
                sb.Append("from_CrmOpportunityHistory_UpdatedOn=" + from_CrmOpportunityHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunityHistory_UpdatedOn != null)
            {
                sb.Append("to_CrmOpportunityHistory_UpdatedOn=" + to_CrmOpportunityHistory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The result is empty or ends in &, matching the trailing & that List writes after
            // orderBy.
            return sb.ToString();
		}
    }
}
