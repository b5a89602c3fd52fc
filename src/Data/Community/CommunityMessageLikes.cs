/*
 * Sends create, read, update, delete, list and bulk-command requests for message-like records to
 * paths under /Community/CommunityMessageLikes. Each public method turns its arguments into a URL
 * and, where needed, a JSON body built by Serializer. It hands them to RequestHelper as one HTTP
 * call and deserializes the returned text into a record, a BaseList page or an ActionConfirmation.
 * Nothing is kept between calls, so the methods can be called in any order. Only List uses the
 * private AddFilters, which appends the optional query parameters.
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
    /// The class has only static members and no fields, so no state is shared between calls.
    /// Failures from RequestHelper or the deserializer are neither caught nor wrapped here.
    /// </summary>
    public class CommunityMessageLikes 
    {
        ///<summary>
        /// Creates a CommunityMessageLike
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike> Create(Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike newApiRecord)
        {
            // The new record goes to the collection path with no id in the URL.
            string url = string.Format("/Community/CommunityMessageLikes");
            // The record passed in becomes the request body as it stands; nothing is checked or
            // filled in first, so a null record goes straight to the serializer.
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike>.Serialize(newApiRecord); 
            // The raw response text from Post is parsed into
            // ActionConfirmation<CommunityMessageLike> and returned without any check on its
            // content.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike>>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Post(url, postData));
        }

        ///<summary>
        /// Updates a CommunityMessageLike
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike> Update(Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike existingRecord)
        {
            // PUT goes to the collection path with a trailing slash and no id, so the request
            // identifies the record to change only through the serialized body.
            string url = string.Format("/Community/CommunityMessageLikes/");
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike>.Serialize(existingRecord); 
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike>>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Put(url, postData));
        }

        ///<summary>
        /// Gets a list of CommunityMessageLikes
        ///</summary>
        public static BaseList<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? message = null, int? user = null, DateTime? from_CommunityMessageLike_CreatedOn = null, DateTime? from_CommunityMessageLike_UpdatedOn = null, DateTime? to_CommunityMessageLike_CreatedOn = null, DateTime? to_CommunityMessageLike_UpdatedOn = null)
        {
            // The fixed part ends in '&', and so does every pair AddFilters adds, so the URL ends
            // in '&' whether or not a filter is set. dir is written by its enum name, and
            // sortField is inserted as given, without encoding. For example, List(2, 10, message:
            // 7) requests
            // /Community/CommunityMessageLikes?page=2&size=10&dir=Ascending&orderBy=Id&CommunityMessageLike_message=7&.
            // The filters are passed to AddFilters by position, so both parameter lists must stay
            // in the same order; the four DateTime bounds share a type, and a swap would still
            // compile.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.BaseList<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike>>.Deserialize(
                RequestHelper.Get(string.Format("/Community/CommunityMessageLikes?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(message, user, from_CommunityMessageLike_CreatedOn, from_CommunityMessageLike_UpdatedOn, to_CommunityMessageLike_CreatedOn, to_CommunityMessageLike_UpdatedOn)));
        }

        ///<summary>
        /// Gets an individual CommunityMessageLike
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike Get(int id)
        {
            // The id is formatted into the path, and the response is deserialized straight into a
            // single record.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike>.Deserialize(
                RequestHelper.Get(string.Format("/Community/CommunityMessageLikes/{0}", id)));
        }

        ///<summary>
        /// Deletes a CommunityMessageLike, use with caution.
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike> Delete(Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike record)
        {
          // Only the record's Id is used. A null record throws NullReferenceException here, before
          // any request is sent.
          return  Delete(record.Id);
        }

        ///<summary>
        /// Deletes a CommunityMessageLike, use with caution.
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike> Delete(int id)
        {
            // This is an HTTP DELETE with no body, and its response is read as an
            // ActionConfirmation typed to this record.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityMessageLike>>.Deserialize(
                Telmera.Coworking.API.Connector.Http.RequestHelper.Delete(string.Format("/Community/CommunityMessageLikes/{0}", id)));
        }

	///<summary>
	/// Run a custom action on a list of records
	///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = string.Format("/Community/CommunityMessageLikes/runcommand");
            // The body is an anonymous object with ids and command members, serialized through
            // Serializer<object>. The reply is read as the non-generic ActionConfirmation, not one
            // typed to this record.
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<object>.Serialize(new { ids = ints, command = commandKey });
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Post(url, postData));
        }

        ///<summary>
        /// Concatenate the parameters to the GET URL
        ///</summary>
        private static string AddFilters(int? message = null, int? user = null, DateTime? from_CommunityMessageLike_CreatedOn = null, DateTime? from_CommunityMessageLike_UpdatedOn = null, DateTime? to_CommunityMessageLike_CreatedOn = null, DateTime? to_CommunityMessageLike_UpdatedOn = null)
        {
            // The builder starts empty, so with no filter set the result is an empty string and
            // the URL keeps only the paging and sort parameters.
            System.Text.StringBuilder sb = new System.Text.StringBuilder("");
            // The test is against null only, so 0 or a negative value is still sent as a filter.
            if (message != null) { sb.Append("CommunityMessageLike_message=" + message + "&"); }
            if (user != null) { sb.Append("CommunityMessageLike_user=" + user + "&"); }
            // Dates are written with the invariant culture in a fixed yyyy-MM-ddTHH:mm:ss pattern,
            // so the current culture cannot change the digits or separators. No Kind or offset is
            // written, so the clock value is sent exactly as given. Both CreatedOn bounds are
            // appended before the UpdatedOn ones, which changes only the order inside the query
            // string.
            if (from_CommunityMessageLike_CreatedOn != null) { sb.Append("from_CommunityMessageLike_CreatedOn=" + (from_CommunityMessageLike_CreatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CommunityMessageLike_CreatedOn != null) { sb.Append("to_CommunityMessageLike_CreatedOn=" + (to_CommunityMessageLike_CreatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CommunityMessageLike_UpdatedOn != null) { sb.Append("from_CommunityMessageLike_UpdatedOn=" + (from_CommunityMessageLike_UpdatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CommunityMessageLike_UpdatedOn != null) { sb.Append("to_CommunityMessageLike_UpdatedOn=" + (to_CommunityMessageLike_UpdatedOn.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }

        // Each appended pair ends in '&', so any non-empty result ends with one; List appends it
        // unchanged after its own trailing '&'.
        return sb.ToString();
        }
      }
}
