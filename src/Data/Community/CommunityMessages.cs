/*
 * Sends create, read, update, delete, list and bulk-command requests for message records to paths
 * under /Community/CommunityMessages. Records and command payloads are serialized to JSON, sent
 * through RequestHelper as a single POST, PUT, GET or DELETE, and the response text is
 * deserialized into the matching model or ActionConfirmation. No state is held, so calls are
 * independent and need no order. List builds its query string from fixed paging and sort
 * parameters plus the optional filters that the private AddFilters emits.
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
    /// The class is static in practice: it has no fields or instances, and every call is one
    /// self-contained HTTP round trip. Exceptions from the request or deserializer pass straight to
    /// the caller.
    /// </summary>
    public class CommunityMessages 
    {
        ///<summary>
        /// Creates a CommunityMessage
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage> Create(Telmera.Coworking.API.Connector.Model.Community.CommunityMessage newApiRecord)
        {
            // Create sends a POST to the collection path without a trailing slash or id.
            string url = string.Format("/Community/CommunityMessages");
            // The new record is serialized whole as the body, with no validation beforehand.
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage>.Serialize(newApiRecord); 
            // The reply is deserialized as ActionConfirmation<CommunityMessage> and returned as
            // is.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage>>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Post(url, postData));
        }

        ///<summary>
        /// Updates a CommunityMessage
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage> Update(Telmera.Coworking.API.Connector.Model.Community.CommunityMessage existingRecord)
        {
            // The URL carries no id, only a trailing slash, so the record to update is known to
            // the request only through the JSON body sent by PUT.
            string url = string.Format("/Community/CommunityMessages/");
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage>.Serialize(existingRecord); 
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage>>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Put(url, postData));
        }

        ///<summary>
        /// Gets a list of CommunityMessages
        ///</summary>
        public static BaseList<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? communitythread = null, int? user = null, string message = null, DateTime? from_CommunityMessage_CreatedOn = null, DateTime? from_CommunityMessage_UpdatedOn = null, DateTime? to_CommunityMessage_CreatedOn = null, DateTime? to_CommunityMessage_UpdatedOn = null)
        {
            // page, size, dir and orderBy are always present, with dir written by enum name and
            // sortField inserted without encoding. For example, List(1, 25, communitythread: 3,
            // user: 8) requests
            // /Community/CommunityMessages?page=1&size=25&dir=Ascending&orderBy=Id&CommunityMessage_communitythread=3&CommunityMessage_user=8&.
            // The seven filters reach AddFilters by position; communitythread and user are both
            // int?, and the four dates are all DateTime?, so swapping any of them would compile
            // and send the wrong filter.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.BaseList<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage>>.Deserialize(
                RequestHelper.Get(string.Format("/Community/CommunityMessages?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(communitythread, user, message, from_CommunityMessage_CreatedOn, from_CommunityMessage_UpdatedOn, to_CommunityMessage_CreatedOn, to_CommunityMessage_UpdatedOn)));
        }

        ///<summary>
        /// Gets an individual CommunityMessage
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.Community.CommunityMessage Get(int id)
        {
            // The id goes into the path, and the response body is read directly as one
            // CommunityMessage.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage>.Deserialize(
                RequestHelper.Get(string.Format("/Community/CommunityMessages/{0}", id)));
        }

        ///<summary>
        /// Deletes a CommunityMessage, use with caution.
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage> Delete(Telmera.Coworking.API.Connector.Model.Community.CommunityMessage record)
        {
          // This overload forwards record.Id, so a null record fails with NullReferenceException
          // before any request is made.
          return  Delete(record.Id);
        }

        ///<summary>
        /// Deletes a CommunityMessage, use with caution.
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage> Delete(int id)
        {
            // The DELETE carries no body, and the response is deserialized as
            // ActionConfirmation<CommunityMessage>.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessage>>.Deserialize(
                Telmera.Coworking.API.Connector.Http.RequestHelper.Delete(string.Format("/Community/CommunityMessages/{0}", id)));
        }

	///<summary>
	/// Run a custom action on a list of records
	///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = string.Format("/Community/CommunityMessages/runcommand");
            // An anonymous object { ids, command } is serialized through Serializer<object>, and
            // the result comes back as the untyped ActionConfirmation.
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<object>.Serialize(new { ids = ints, command = commandKey });
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Post(url, postData));
        }

        ///<summary>
        /// Concatenate the parameters to the GET URL
        ///</summary>
        private static string AddFilters(int? communitythread = null, int? user = null, string message = null, DateTime? from_CommunityMessage_CreatedOn = null, DateTime? from_CommunityMessage_UpdatedOn = null, DateTime? to_CommunityMessage_CreatedOn = null, DateTime? to_CommunityMessage_UpdatedOn = null)
        {
            // An empty builder means a call with no filters adds nothing after the paging part of
            // the URL.
            System.Text.StringBuilder sb = new System.Text.StringBuilder("");
            // Integer filters are appended directly. Only null skips them, so 0 is still sent.
            if (communitythread != null) { sb.Append("CommunityMessage_communitythread=" + communitythread + "&"); }
            if (user != null) { sb.Append("CommunityMessage_user=" + user + "&"); }
            // Free text is passed through UrlUtils.UrlEncode before it is appended, unlike the
            // numeric and date filters. Because only null is skipped, an empty string still adds
            // the parameter.
            if (message != null) { sb.Append("CommunityMessage_message=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(message) + "&"); }
            // Dates use the invariant culture and the fixed yyyy-MM-ddTHH:mm:ss pattern, so the
            // current culture does not change the output. No time zone or Kind is written. The
            // CreatedOn pair is appended before the UpdatedOn pair, a different order from the
            // parameters, which affects only the order inside the query string.
            if (from_CommunityMessage_CreatedOn != null) { sb.Append("from_CommunityMessage_CreatedOn=" + (from_CommunityMessage_CreatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CommunityMessage_CreatedOn != null) { sb.Append("to_CommunityMessage_CreatedOn=" + (to_CommunityMessage_CreatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CommunityMessage_UpdatedOn != null) { sb.Append("from_CommunityMessage_UpdatedOn=" + (from_CommunityMessage_UpdatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CommunityMessage_UpdatedOn != null) { sb.Append("to_CommunityMessage_UpdatedOn=" + (to_CommunityMessage_UpdatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }

        // Each pair ends in '&', so any non-empty result ends with '&', just as List's own fixed
        // part does.
        return sb.ToString();
        }
      }
}
