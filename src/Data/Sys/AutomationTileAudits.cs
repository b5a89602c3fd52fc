/*
 * Wraps the /Sys/AutomationTileAudits REST endpoints as static methods that hold no state between
 * calls. Each method builds a relative URL, serializes a record or an anonymous object into a
 * payload where one is needed, sends it through RequestHelper with the matching HTTP verb, and
 * deserializes the response into the model or a confirmation type. List builds its query string
 * from paging and sort values, then appends the filter fragment that AddFilters builds.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    /// <summary>Repository class for CRUD access to the Connector.Model.Sys.AutomationTileAudit entity</summary>
    public class AutomationTileAudits
    {
        /// <summary>
        /// Posts the serialized record to the collection URL and returns the server's confirmation,
        /// deserialized with the record type as its generic argument.
        /// </summary>
        public static ActionConfirmation<AutomationTileAudit> Create(AutomationTileAudit newApiRecord) 
        {
            string url = string.Format("/Sys/AutomationTileAudits");
            string payload = Serializer<AutomationTileAudit>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<AutomationTileAudit>>.Deserialize(RequestHelper.Post(url, payload));
        }

        public static ActionConfirmation<AutomationTileAudit> Update(AutomationTileAudit existingRecord) 
        {
            // The URL has no id, so the serialized payload is the only place that identifies which
            // record to update.
            string url = string.Format("/Sys/AutomationTileAudits/");
            string payload = Serializer<AutomationTileAudit>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<AutomationTileAudit>>.Deserialize(RequestHelper.Put(url, payload));
        }

        /// <summary>
        /// The query always starts with page, size, dir and orderBy and ends in '&amp;'. For
        /// example, List(2, 10) with no filters requests
        /// "/Sys/AutomationTileAudits?page=2&amp;size=10&amp;dir=Ascending&amp;orderBy=Id&amp;",
        /// because string.Format writes the enum by its name. sortField is inserted without
        /// encoding.
        /// </summary>
        public static BaseList<AutomationTileAudit> List(int page = 1, int size = 25, string sortField="Id", eSortDirection dir = eSortDirection.Ascending, int? automationtile = default(int?), string description = null, string actionby = null, string action = null, string tileaudittype = null, DateTime? from_AutomationTileAudit_CreatedOn = default(DateTime?), DateTime? from_AutomationTileAudit_UpdatedOn = default(DateTime?), DateTime? to_AutomationTileAudit_CreatedOn = default(DateTime?), DateTime? to_AutomationTileAudit_UpdatedOn = default(DateTime?)) 
        {
            return Deserializer<BaseList<AutomationTileAudit>>.Deserialize(RequestHelper.Get(string.Format("/Sys/AutomationTileAudits?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField) + AddFilters(automationtile: automationtile, description: description, actionby: actionby, action: action, tileaudittype: tileaudittype, from_AutomationTileAudit_CreatedOn: from_AutomationTileAudit_CreatedOn, from_AutomationTileAudit_UpdatedOn: from_AutomationTileAudit_UpdatedOn, to_AutomationTileAudit_CreatedOn: to_AutomationTileAudit_CreatedOn, to_AutomationTileAudit_UpdatedOn: to_AutomationTileAudit_UpdatedOn)));
        }

        /// <summary>
        /// Fetches a single record by id from the item URL and deserializes the response straight
        /// into the model, with no confirmation wrapper.
        /// </summary>
        public static AutomationTileAudit Get(int id) 
        {
            return Deserializer<AutomationTileAudit>.Deserialize(RequestHelper.Get(string.Format("/Sys/AutomationTileAudits/{0}", id)));
        }

        /// <summary>
        /// Only record.Id is used, so a null record throws NullReferenceException before any
        /// request is sent.
        /// </summary>
        public static ActionConfirmation<AutomationTileAudit> Delete(AutomationTileAudit record) 
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<AutomationTileAudit> Delete(int id) 
        {
            return Deserializer<ActionConfirmation<AutomationTileAudit>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/AutomationTileAudits/{0}", id)));
        }

        /// <summary>
        /// Posts the command key together with the id array to the runcommand endpoint. The result
        /// is the non-generic ActionConfirmation, which carries no record.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints) 
        {
            string url = string.Format("/Sys/AutomationTileAudits/runcommand");
            string payload = Serializer<object>.Serialize(new {
                    ints = ints, 
                    commandKey = commandKey
            });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, payload));
        }

        /// <summary>
        /// Each argument that is not null adds one "name=value&amp;" pair, so the result is an
        /// empty string when every argument is null. An empty but non-null string still adds its
        /// key, for example "AutomationTileAudit_description=&amp;". The CreatedOn pair is written
        /// before the UpdatedOn pair, whatever order the parameters are declared in.
        /// </summary>
        private static string AddFilters(int? automationtile = default(int?), string description = null, string actionby = null, string action = null, string tileaudittype = null, DateTime? from_AutomationTileAudit_CreatedOn = default(DateTime?), DateTime? from_AutomationTileAudit_UpdatedOn = default(DateTime?), DateTime? to_AutomationTileAudit_CreatedOn = default(DateTime?), DateTime? to_AutomationTileAudit_UpdatedOn = default(DateTime?)) 
        {
            StringBuilder q = new StringBuilder("");
            if (automationtile.HasValue) {
                q.Append("AutomationTileAudit_automationtile=" + automationtile.ToString() + "&");
            }
            // description and actionby go through UrlUtils.UrlEncode before they are appended.
            if ((description != null)) {
                q.Append("AutomationTileAudit_description=" + UrlUtils.UrlEncode(description) + "&");
            }
            if ((actionby != null)) {
                q.Append("AutomationTileAudit_actionby=" + UrlUtils.UrlEncode(actionby) + "&");
            }
            if ((action != null)) {
                q.Append("AutomationTileAudit_action=" + action + "&");
            }
            if ((tileaudittype != null)) {
                q.Append("AutomationTileAudit_tileaudittype=" + tileaudittype + "&");
            }
            if (from_AutomationTileAudit_CreatedOn.HasValue) {
                // Dates are written with the invariant culture at seconds precision and with no
                // offset. The output therefore does not depend on the current thread's culture,
                // and any fractional seconds are dropped.
                q.Append("from_AutomationTileAudit_CreatedOn=" + from_AutomationTileAudit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_AutomationTileAudit_CreatedOn.HasValue) {
                q.Append("to_AutomationTileAudit_CreatedOn=" + to_AutomationTileAudit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_AutomationTileAudit_UpdatedOn.HasValue) {
                q.Append("from_AutomationTileAudit_UpdatedOn=" + from_AutomationTileAudit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_AutomationTileAudit_UpdatedOn.HasValue) {
                q.Append("to_AutomationTileAudit_UpdatedOn=" + to_AutomationTileAudit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return q.ToString();
        }
    }
}
