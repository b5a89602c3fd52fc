/*
 * Wraps the remote workspace endpoints under /Collaboration/Workspaces in static calls. Each call
 * builds a relative URI, serializes any request body with Serializer, sends it through
 * RequestHelper and deserializes the reply into the model type the caller expects. No state is
 * kept between calls, so they can be made in any order. List is the one path with real logic: it
 * fixes the paging and sorting parameters, then appends whatever filters AddFilters produces from
 * the arguments that are set.
 */
using Telmera.Coworking.API.Connector.Exceptions;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Collaboration
{
    public class Workspaces
    {

        public static Model.ActionConfirmation<Model.Collaboration.Workspace> Create(
            Model.Collaboration.Workspace newApiRecord)
        {
            string uri = $"/Collaboration/Workspaces";

            string jsonPayload = Serializer<Model.Collaboration.Workspace>.Serialize(newApiRecord);

            return Deserializer<Model.ActionConfirmation<Model.Collaboration.Workspace>>.Deserialize(RequestHelper.Post(uri, jsonPayload));
        }

        public static Model.ActionConfirmation<Model.Collaboration.Workspace> Update(
            Model.Collaboration.Workspace existingRecord)
        {
            // The URI carries no id, so the record being updated can only be identified by what
            // its serialized body contains.
            string uri = $"/Collaboration/Workspaces/";

            string jsonPayload = Serializer<Model.Collaboration.Workspace>.Serialize(existingRecord);

            return Deserializer<Model.ActionConfirmation<Model.Collaboration.Workspace>>.Deserialize(RequestHelper.Put(uri, jsonPayload));
        }

        /// <summary>
        /// p is the page and s the page size. With no arguments this asks for page 1 of 25 rows,
        /// sorted by Id ascending. Every filter left null is left out of the query.
        /// </summary>
        public static Model.BaseList<Model.Collaboration.Workspace> List(int p = 1, int s = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending, int? business = null, int? administrator = null, string name = null, bool? visibleinmyspaces = null, bool? visiblebyeveryone = null, bool? archived = null, string description = null, int? members = null, System.DateTime? from_Workspace_CreatedOn = null, System.DateTime? from_Workspace_UpdatedOn = null, System.DateTime? to_Workspace_CreatedOn = null, System.DateTime? to_Workspace_UpdatedOn = null)
        {
            // The fixed part ends with '&' and each filter adds its own trailing '&', so the URL
            // always ends with '&'. For example p=2, s=10, business=5 gives
            // /Collaboration/Workspaces?page=2&size=10&dir=Ascending&orderBy=Id&Workspace_business=5&.
            // dir is written as the enum member's name and sortField as given. The filters are
            // passed by position, so their order must match AddFilters' parameter list.
            return Deserializer<Model.BaseList<Model.Collaboration.Workspace>>.Deserialize(RequestHelper.Get($"/Collaboration/Workspaces?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, administrator, name, visibleinmyspaces, visiblebyeveryone, archived, description, members, from_Workspace_CreatedOn, from_Workspace_UpdatedOn, to_Workspace_CreatedOn, to_Workspace_UpdatedOn)));
        }

        public static Model.Collaboration.Workspace Get(int id)
        {
            return Deserializer<Model.Collaboration.Workspace>.Deserialize(RequestHelper.Get($"/Collaboration/Workspaces/{id}"));
        }

        public static Model.ActionConfirmation<Model.Collaboration.Workspace> Delete(Model.Collaboration.Workspace  record)
        {
            // A null record throws NullReferenceException here, before any request is made.
            return Delete(record.Id);
        }
        public static Model.ActionConfirmation<Model.Collaboration.Workspace> Delete(int id)
        {
            return Deserializer<Model.ActionConfirmation<Model.Collaboration.Workspace>>.Deserialize(RequestHelper.Delete($"/Collaboration/Workspaces/{id}"));
        }

        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string uri = $"/Collaboration/Workspaces/runcommand";

            // The body is an anonymous object, so one request carries the command key together
            // with every target id.
            string jsonPayload = Serializer<object>.Serialize(new { IDs = ints, CommandKey = commandKey });

            return Deserializer<Model.ActionConfirmation>.Deserialize(RequestHelper.Post(uri, jsonPayload));
        }

        /// <summary>
        /// Returns a run of key=value&amp; pairs, one for each argument that is set, or an empty
        /// string when no filter is set.
        /// </summary>
        private static string AddFilters(int? business = null, int? administrator = null, string name = null, bool? visibleinmyspaces = null, bool? visiblebyeveryone = null, bool? archived = null, string description = null, int? members = null, System.DateTime? from_Workspace_CreatedOn = null, System.DateTime? from_Workspace_UpdatedOn = null, System.DateTime? to_Workspace_CreatedOn = null, System.DateTime? to_Workspace_UpdatedOn = null)
        {
            var uri = new System.Text.StringBuilder("");
            if (business.HasValue)
            {
                uri.Append("Workspace_business=" + business + "&");
            }
            if (administrator.HasValue)
            {
                uri.Append("Workspace_administrator=" + administrator + "&");
            }
            if (name != null)
            {
                // Only the text filters go through UrlEncode. Numbers and flags are appended with
                // their default text, so a true flag is sent as True.
                uri.Append("Workspace_name=" + Utils.UrlUtils.UrlEncode(name) + "&");
            }
            if (visibleinmyspaces.HasValue)
            {
                uri.Append("Workspace_visibleinmyspaces=" + visibleinmyspaces + "&");
            }
            if (visiblebyeveryone.HasValue)
            {
                uri.Append("Workspace_visiblebyeveryone=" + visiblebyeveryone + "&");
            }
            if (archived.HasValue)
            {
                uri.Append("Workspace_archived=" + archived + "&");
            }
            if (description != null)
            {
                uri.Append("Workspace_description=" + Utils.UrlUtils.UrlEncode(description) + "&");
            }
            if (members.HasValue)
            {
                uri.Append("Workspace_members=" + members + "&");
            }
            // Dates use the invariant culture: a four-digit year, two-digit month and day, a
            // literal T, then 24-hour time to the second. There is no offset specifier, so the
            // DateTime's Kind is not sent. The pairs come out as CreatedOn from/to and then
            // UpdatedOn from/to, which affects only the key order in the URL.
            if (from_Workspace_CreatedOn.HasValue)
            {
                uri.Append("from_Workspace_CreatedOn=" + from_Workspace_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_Workspace_CreatedOn.HasValue)
            {
                uri.Append("to_Workspace_CreatedOn=" + to_Workspace_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_Workspace_UpdatedOn.HasValue)
            {
                uri.Append("from_Workspace_UpdatedOn=" + from_Workspace_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_Workspace_UpdatedOn.HasValue)
            {
                uri.Append("to_Workspace_UpdatedOn=" + to_Workspace_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return uri.ToString();
        }
    }
}
