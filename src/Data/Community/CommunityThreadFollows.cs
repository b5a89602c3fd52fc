/*
 * Sends create, read, update, delete, list and bulk-command requests for thread-follow records to
 * paths under /Community/CommunityThreadFollows. Records and command payloads are serialized to
 * JSON, sent through RequestHelper as a single request, and the response text is deserialized into
 * a record, a BaseList page or an ActionConfirmation. No state is kept, so calls can be made in
 * any order. List builds its query from fixed paging and sort values plus optional filters from
 * the private AddFilters: thread id, user id and four date bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telmera.Coworking.API.Connector.Json;
using System.Web;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Exceptions;

namespace Telmera.Coworking.API.Connector.Data.Community
{
    /// <summary>
    /// The class has only static members and no fields, so nothing is shared between calls.
    /// Exceptions from sending or parsing propagate to the caller unchanged.
    /// </summary>
    public class CommunityThreadFollows 
    {
        ///<summary>
        /// Creates a CommunityThreadFollow
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow> Create(Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow newApiRecord)
        {
            // The create request goes to the collection path without an id.
            string url = string.Format("/Community/CommunityThreadFollows");
            // The record is serialized as it stands; no field is validated or defaulted here.
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow>.Serialize(newApiRecord); 
            // The POST response is deserialized as ActionConfirmation<CommunityThreadFollow> and
            // returned directly.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow>>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Post(url, postData));
        }

        ///<summary>
        /// Updates a CommunityThreadFollow
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow> Update(Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow existingRecord)
        {
            // PUT targets the collection path plus a trailing slash, with no id, so only the
            // serialized body tells the request which record to update.
            string url = string.Format("/Community/CommunityThreadFollows/");
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow>.Serialize(existingRecord); 
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow>>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Put(url, postData));
        }

        ///<summary>
        /// Gets a list of CommunityThreadFollows
        ///</summary>
        public static BaseList<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? thread = null, int? user = null, DateTime? from_CommunityThreadFollow_CreatedOn = null, DateTime? from_CommunityThreadFollow_UpdatedOn = null, DateTime? to_CommunityThreadFollow_CreatedOn = null, DateTime? to_CommunityThreadFollow_UpdatedOn = null)
        {
            // The query always starts with page, size, dir (its enum name) and orderBy (sortField
            // as given, unencoded), ending in '&'. For example, List(1, 25, thread: 4, user: 9)
            // requests
            // /Community/CommunityThreadFollows?page=1&size=25&dir=Ascending&orderBy=Id&CommunityThreadFollow_thread=4&CommunityThreadFollow_user=9&.
            // Arguments reach AddFilters by position; thread and user are both int?, so swapping
            // them in either list would compile and filter on the wrong field.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.BaseList<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow>>.Deserialize(
                RequestHelper.Get(string.Format("/Community/CommunityThreadFollows?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(thread, user, from_CommunityThreadFollow_CreatedOn, from_CommunityThreadFollow_UpdatedOn, to_CommunityThreadFollow_CreatedOn, to_CommunityThreadFollow_UpdatedOn)));
        }

        ///<summary>
        /// Gets an individual CommunityThreadFollow
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow Get(int id)
        {
            // The id is placed in the path, and the response is deserialized into one
            // CommunityThreadFollow.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow>.Deserialize(
                RequestHelper.Get(string.Format("/Community/CommunityThreadFollows/{0}", id)));
        }

        ///<summary>
        /// Deletes a CommunityThreadFollow, use with caution.
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow> Delete(Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow record)
        {
          // This overload uses only record.Id; a null record throws NullReferenceException before
          // any request.
          return  Delete(record.Id);
        }

        ///<summary>
        /// Deletes a CommunityThreadFollow, use with caution.
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow> Delete(int id)
        {
            // The DELETE has no body, and the reply is read as
            // ActionConfirmation<CommunityThreadFollow>.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFollow>>.Deserialize(
                Telmera.Coworking.API.Connector.Http.RequestHelper.Delete(string.Format("/Community/CommunityThreadFollows/{0}", id)));
        }

	///<summary>
	/// Run a custom action on a list of records
	///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = string.Format("/Community/CommunityThreadFollows/runcommand");
            // The command key and ids travel as an anonymous { ids, command } object serialized
            // through Serializer<object>. The reply is the untyped ActionConfirmation.
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<object>.Serialize(new { ids = ints, command = commandKey });
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Post(url, postData));
        }

        ///<summary>
        /// Concatenate the parameters to the GET URL
        ///</summary>
        private static string AddFilters(int? thread = null, int? user = null, DateTime? from_CommunityThreadFollow_CreatedOn = null, DateTime? from_CommunityThreadFollow_UpdatedOn = null, DateTime? to_CommunityThreadFollow_CreatedOn = null, DateTime? to_CommunityThreadFollow_UpdatedOn = null)
        {
            // With every filter null, the builder stays empty and List's URL keeps only paging and
            // sort.
            System.Text.StringBuilder sb = new System.Text.StringBuilder("");
            // Ids are appended as plain integers, and only null is skipped, so 0 is still sent.
            if (thread != null) { sb.Append("CommunityThreadFollow_thread=" + thread + "&"); }
            if (user != null) { sb.Append("CommunityThreadFollow_user=" + user + "&"); }
            // Dates use the invariant culture and yyyy-MM-ddTHH:mm:ss, so the output does not
            // depend on the current culture, and no Kind or offset is written. Both CreatedOn
            // bounds come before the UpdatedOn bounds, a different order from the parameters,
            // which affects only their position in the query string.
            if (from_CommunityThreadFollow_CreatedOn != null) { sb.Append("from_CommunityThreadFollow_CreatedOn=" + (from_CommunityThreadFollow_CreatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CommunityThreadFollow_CreatedOn != null) { sb.Append("to_CommunityThreadFollow_CreatedOn=" + (to_CommunityThreadFollow_CreatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CommunityThreadFollow_UpdatedOn != null) { sb.Append("from_CommunityThreadFollow_UpdatedOn=" + (from_CommunityThreadFollow_UpdatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CommunityThreadFollow_UpdatedOn != null) { sb.Append("to_CommunityThreadFollow_UpdatedOn=" + (to_CommunityThreadFollow_UpdatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }

        // Each pair ends in '&', so a non-empty result always ends with '&'; List appends it
        // unchanged.
        return sb.ToString();
        }
      }
}
