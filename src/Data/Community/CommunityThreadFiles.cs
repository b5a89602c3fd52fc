/*
 * Sends create, read, update, delete, list and bulk-command requests for thread-file records to
 * paths under /Community/CommunityThreadFiles. Each public method serializes what it sends, makes
 * one call through RequestHelper and deserializes the returned text into a record, a BaseList page
 * or an ActionConfirmation. Nothing is cached or shared between calls. List is the only caller of
 * the private AddFilters, which builds the optional part of the query string. That part includes
 * two free-text filters and date bounds written only to the minute.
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
    /// The class has no fields and only static methods, so each call stands alone. Errors raised
    /// while sending or deserializing reach the caller unchanged.
    /// </summary>
    public class CommunityThreadFiles 
    {
        ///<summary>
        /// Creates a CommunityThreadFile
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile> Create(Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile newApiRecord)
        {
            // Create posts to the bare collection path, with no id and no trailing slash.
            string url = string.Format("/Community/CommunityThreadFiles");
            // The record is serialized unchanged as the POST body; nothing here checks it or sets
            // any of its fields.
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile>.Serialize(newApiRecord); 
            // The response is parsed into ActionConfirmation<CommunityThreadFile> and returned
            // without inspection.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile>>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Post(url, postData));
        }

        ///<summary>
        /// Updates a CommunityThreadFile
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile> Update(Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile existingRecord)
        {
            // Update uses PUT on the collection path with a trailing slash. With no id in the URL,
            // the record to change is identified only by the serialized body.
            string url = string.Format("/Community/CommunityThreadFiles/");
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile>.Serialize(existingRecord); 
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile>>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Put(url, postData));
        }

        ///<summary>
        /// Gets a list of CommunityThreadFiles
        ///</summary>
        public static BaseList<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? communitythread = null, string name = null, string description = null, DateTime? from_CommunityThreadFile_CreatedOn = null, DateTime? from_CommunityThreadFile_UpdatedOn = null, DateTime? to_CommunityThreadFile_CreatedOn = null, DateTime? to_CommunityThreadFile_UpdatedOn = null)
        {
            // The fixed part always carries page, size, dir (as the enum name) and orderBy
            // (sortField inserted without encoding), and it ends in '&'. For example, List(3, 50,
            // communitythread: 12) requests
            // /Community/CommunityThreadFiles?page=3&size=50&dir=Ascending&orderBy=Id&CommunityThreadFile_communitythread=12&.
            // Filters are handed to AddFilters by position, so both parameter lists must stay
            // aligned; name and description are both strings and would swap silently, as would the
            // four date bounds.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.BaseList<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile>>.Deserialize(
                RequestHelper.Get(string.Format("/Community/CommunityThreadFiles?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(communitythread, name, description, from_CommunityThreadFile_CreatedOn, from_CommunityThreadFile_UpdatedOn, to_CommunityThreadFile_CreatedOn, to_CommunityThreadFile_UpdatedOn)));
        }

        ///<summary>
        /// Gets an individual CommunityThreadFile
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile Get(int id)
        {
            // The id is formatted into the path, and the reply is deserialized into one
            // CommunityThreadFile.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile>.Deserialize(
                RequestHelper.Get(string.Format("/Community/CommunityThreadFiles/{0}", id)));
        }

        ///<summary>
        /// Deletes a CommunityThreadFile, use with caution.
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile> Delete(Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile record)
        {
          // Only record.Id is read; passing null throws NullReferenceException before any HTTP
          // call.
          return  Delete(record.Id);
        }

        ///<summary>
        /// Deletes a CommunityThreadFile, use with caution.
        ///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile> Delete(int id)
        {
            // DELETE sends no body, and the reply is read as an ActionConfirmation typed to this
            // record.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Community.CommunityThreadFile>>.Deserialize(
                Telmera.Coworking.API.Connector.Http.RequestHelper.Delete(string.Format("/Community/CommunityThreadFiles/{0}", id)));
        }

	///<summary>
	/// Run a custom action on a list of records
	///</summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = string.Format("/Community/CommunityThreadFiles/runcommand");
            // The ids and the command key are wrapped in an anonymous object and serialized
            // through Serializer<object>. The result is the non-generic ActionConfirmation.
            string postData = Telmera.Coworking.API.Connector.Json.Serializer<object>.Serialize(new { ids = ints, command = commandKey });
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation>.Deserialize(
                            Telmera.Coworking.API.Connector.Http.RequestHelper.Post(url, postData));
        }

        ///<summary>
        /// Concatenate the parameters to the GET URL
        ///</summary>
        private static string AddFilters(int? communitythread = null, string name = null, string description = null, DateTime? from_CommunityThreadFile_CreatedOn = null, DateTime? from_CommunityThreadFile_UpdatedOn = null, DateTime? to_CommunityThreadFile_CreatedOn = null, DateTime? to_CommunityThreadFile_UpdatedOn = null)
        {
            // The builder starts empty, so when every filter is null the method returns an empty
            // string.
            System.Text.StringBuilder sb = new System.Text.StringBuilder("");
            // The thread id is appended as an integer without encoding. Only null omits it.
            if (communitythread != null) { sb.Append("CommunityThreadFile_communitythread=" + communitythread + "&"); }
            // Text filters go through UrlUtils.UrlEncode before they are appended. Because only
            // null is skipped, an empty name still adds the parameter.
            if (name != null) { sb.Append("CommunityThreadFile_name=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(name) + "&"); }
            if (description != null) { sb.Append("CommunityThreadFile_description=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(description) + "&"); }
            // Unlike the other filter builders here, these dates use yyyy-MM-ddTHH:mm, so seconds
            // and fractions are dropped. A bound of 10:30:45 is sent as 10:30, so these filters
            // work to the minute at best. The invariant culture keeps the separators fixed, and no
            // time zone is written.
            if (from_CommunityThreadFile_CreatedOn != null) { sb.Append("from_CommunityThreadFile_CreatedOn=" + (from_CommunityThreadFile_CreatedOn.Value).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CommunityThreadFile_CreatedOn != null) { sb.Append("to_CommunityThreadFile_CreatedOn=" + (to_CommunityThreadFile_CreatedOn.Value).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            // The UpdatedOn bounds follow both CreatedOn bounds, unlike the parameter order; only
            // their position in the query string differs.
            if (from_CommunityThreadFile_UpdatedOn != null) { sb.Append("from_CommunityThreadFile_UpdatedOn=" + (from_CommunityThreadFile_UpdatedOn.Value).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CommunityThreadFile_UpdatedOn != null) { sb.Append("to_CommunityThreadFile_UpdatedOn=" + (to_CommunityThreadFile_UpdatedOn.Value).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }

        // Every pair ends in '&', so a non-empty result ends in '&' and is appended as is after
        // List's fixed part.
        return sb.ToString();
        }
      }
}
