/*
 * Gives read-only access to audit trail entries over HTTP: List pages and filters them, Get
 * fetches one by id, and RunAction posts a command for a set of ids. There are no create, update
 * or delete calls. List builds its query string from paging and sort values plus the fragment
 * AddFilters returns, then hands the JSON reply to the shared deserializer. Filters left null are
 * left out of the URL, so a call with no arguments asks for page 1 of 25 sorted by Id ascending.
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
    public class AuditTrailEntries
    {
        #region CRUDL

        //no create

        //no update

        public static BaseList<AuditTrailEntry> List(int p       = 1,
                                                                    int s       = 25,
                                                                    string sortField = "Id",
                                                                    eSortDirection dir = eSortDirection.Ascending,
                                                                    int? business = null,
                                                                    string entityshortname = null,
                                                                    string description = null,
                                                                    string propertyname = null,
                                                                    string audittype = null,
                                                                    string oldvalue = null,
                                                                    string newvalue = null,
                                                                    string actionby = null,
                                                                    int? entityid = null,
                                                                    DateTime? from_AuditTrailEntry_CreatedOn = null,
                                                                    DateTime? from_AuditTrailEntry_UpdatedOn = null,
                                                                    DateTime? to_AuditTrailEntry_CreatedOn = null,
                                                                    DateTime? to_AuditTrailEntry_UpdatedOn = null)
        {
            // The base part ends with '&' and AddFilters ends every pair with '&', so the URL ends
            // in a trailing '&'. For example, List(p: 2, business: 5) requests
            // /Sys/AuditTrailEntries?page=2&size=25&dir=Ascending&orderBy=Id&AuditTrailEntry_business=5&.
            // Arguments reach AddFilters by position, so both parameter lists must stay in the
            // same order. Many of them share a type, so a mismatch would still compile and send a
            // value under the wrong key.
            var response = RequestHelper.Get("/Sys/AuditTrailEntries?page=" + p + "&size=" + s + "&dir=" + dir + "&orderBy=" + sortField + "&" + 
                AddFilters(business, entityshortname, description, propertyname, audittype, oldvalue, newvalue, actionby, entityid, from_AuditTrailEntry_CreatedOn, from_AuditTrailEntry_UpdatedOn, to_AuditTrailEntry_CreatedOn, to_AuditTrailEntry_UpdatedOn));
            return Deserializer<BaseList<AuditTrailEntry>>.Deserialize(response);
        }

        public static AuditTrailEntry Get(int id)
        {
            // The id is appended straight to the path, giving for example
            // /Sys/AuditTrailEntries/42.
            var response = RequestHelper.Get("/Sys/AuditTrailEntries/" + id);
            return Deserializer<AuditTrailEntry>.Deserialize(response);
        }

        //no delete

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = "/Sys/AuditTrailEntries/runcommand";
            // The id array and the command key travel together in one JSON body built from an
            // anonymous object, so a single request carries the command for the whole array.
            var payload = Serializer<dynamic>.Serialize(new { Ids = ints, CommandKey = commandKey });
            var response = RequestHelper.Post(url, payload);
            return Deserializer<ActionConfirmation>.Deserialize(response);
        }
        #endregion

        /// <summary>
        /// Builds the filter part of the query string by appending one key=value&amp; pair for each
        /// non-null argument. It returns an empty string when every argument is null. Most text
        /// filters pass through UrlUtils.UrlEncode, so characters such as '&amp;' or spaces stay
        /// inside their value. audittype and the numeric ids are appended as their plain text.
        /// </summary>
        private static string AddFilters(int? business = null,
                                                     string entityshortname = null,
                                                     string description = null,
                                                     string propertyname = null,
                                                     string audittype = null,
                                                     string oldvalue = null,
                                                     string newvalue = null,
                                                     string actionby = null,
                                                     int? entityid = null,
                                                     DateTime? from_AuditTrailEntry_CreatedOn = null,
                                                     DateTime? from_AuditTrailEntry_UpdatedOn = null,
                                                     DateTime? to_AuditTrailEntry_CreatedOn = null,
                                                     DateTime? to_AuditTrailEntry_UpdatedOn = null)
        {
            var filter = new StringBuilder("");
            if (business != null) filter.Append("AuditTrailEntry_business=" + business + "&");
            if (entityshortname != null) filter.Append("AuditTrailEntry_entityshortname=" + UrlUtils.UrlEncode(entityshortname.ToString()) + "&");
            if (description != null) filter.Append("AuditTrailEntry_description=" + UrlUtils.UrlEncode(description.ToString()) + "&");
            if (propertyname != null) filter.Append("AuditTrailEntry_propertyname=" + UrlUtils.UrlEncode(propertyname.ToString()) + "&");
            if (audittype != null) filter.Append("AuditTrailEntry_audittype=" + audittype + "&");
            if (oldvalue != null) filter.Append("AuditTrailEntry_oldvalue=" + UrlUtils.UrlEncode(oldvalue.ToString()) + "&");
            if (newvalue != null) filter.Append("AuditTrailEntry_newvalue=" + UrlUtils.UrlEncode(newvalue.ToString()) + "&");
            if (actionby != null) filter.Append("AuditTrailEntry_actionby=" + UrlUtils.UrlEncode(actionby.ToString()) + "&");
            if (entityid != null) filter.Append("AuditTrailEntry_entityid=" + entityid + "&");
            // Date bounds are written as yyyy-MM-ddTHH:mm:ss using the invariant culture. The ':'
            // in a custom format is the culture's time separator, so the invariant culture keeps
            // it a colon on every machine. No time-zone suffix is written. CreatedOn bounds are
            // appended before UpdatedOn bounds, whatever order the parameters are declared in.
            if (from_AuditTrailEntry_CreatedOn != null) filter.Append("from_AuditTrailEntry_CreatedOn=" + from_AuditTrailEntry_CreatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_AuditTrailEntry_CreatedOn != null) filter.Append("to_AuditTrailEntry_CreatedOn=" + to_AuditTrailEntry_CreatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_AuditTrailEntry_UpdatedOn != null) filter.Append("from_AuditTrailEntry_UpdatedOn=" + from_AuditTrailEntry_UpdatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_AuditTrailEntry_UpdatedOn != null) filter.Append("to_AuditTrailEntry_UpdatedOn=" + to_AuditTrailEntry_UpdatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            return filter.ToString();
        }
    }
}
