/*
 * Wraps the server's /Sys/PlatformChangeMessages endpoint in static calls that need no setup and
 * share no state, so they can be made in any order. Every request goes through RequestHelper with
 * the matching HTTP verb, and Deserializer turns the JSON reply into a model type. Create and
 * Update send the whole serialized record as the body, while Get and Delete carry the id in the
 * path. List joins fixed paging and sort parameters with the optional filter pairs that AddFilters
 * builds.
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
	public class PlatformChangeMessages
	{	
		/// <summary>
		/// Creates a new record in the server and returns the newly created record at key "Records".
		/// </summary>
		public static ActionConfirmation<PlatformChangeMessage> Create(PlatformChangeMessage newApiRecord)
        {
			string url = String.Format($"/Sys/PlatformChangeMessages");
			// The full record is serialized as the POST body, and the reply is read as an
			// ActionConfirmation wrapping the created record.
			string json = Serializer<PlatformChangeMessage>.Serialize(newApiRecord);
			string responseJson = RequestHelper.Post(url, json);
			return Deserializer<ActionConfirmation<PlatformChangeMessage>>.Deserialize(responseJson);
		}

		/// <summary>
		/// Updates an existing record in the server.
		/// </summary>
		public static ActionConfirmation<PlatformChangeMessage> Update(PlatformChangeMessage existingRecord)
        {
			// The URL carries no id, so the record to change is identified only by what the
			// serialized body holds, such as its Id.
			string url = String.Format($"/Sys/PlatformChangeMessages/");
			string json = Serializer<PlatformChangeMessage>.Serialize(existingRecord);
			string responseJson = RequestHelper.Put(url, json);
			return Deserializer<ActionConfirmation<PlatformChangeMessage>>.Deserialize(responseJson);
		}

        /// <summary>
        /// Fetch the PlatformChangeMessages list from the server.
        /// </summary>
        public static BaseList<PlatformChangeMessage> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, string title = null, string descriptionenglish = null, string descriptionspanish = null, DateTime? from_PlatformChangeMessage_CreatedOn = null, DateTime? from_PlatformChangeMessage_UpdatedOn = null, DateTime? to_PlatformChangeMessage_CreatedOn = null, DateTime? to_PlatformChangeMessage_UpdatedOn = null)
        {
            // The base query ends in '&' and each pair from AddFilters also ends in '&', so the
            // URL always has a trailing ampersand. With all defaults it is
            // /Sys/PlatformChangeMessages?page=1&size=25&dir=Ascending&orderBy=Id&, because an
            // enum interpolates as its member name.
            string url = String.Format($"/Sys/PlatformChangeMessages?page={p}&size={s}&dir={dir}&orderBy={sortField}&") + AddFilters(title, descriptionenglish, descriptionspanish, from_PlatformChangeMessage_CreatedOn, from_PlatformChangeMessage_UpdatedOn, to_PlatformChangeMessage_CreatedOn, to_PlatformChangeMessage_UpdatedOn);
            string json = RequestHelper.Get(url);
            return Deserializer<BaseList<PlatformChangeMessage>>.Deserialize(json);
        }

        /// <summary>
        /// Fetch the PlatformChangeMessage with the given id only.
        /// </summary>
        public static PlatformChangeMessage Get(int id)
        {
            string url = String.Format($"/Sys/PlatformChangeMessages/{id}");
			string json = RequestHelper.Get(url);
			return Deserializer<PlatformChangeMessage>.Deserialize(json);
        }

		/// <summary>
		/// Trash a PlatformChangeMessage given the object itself. You can also use the Delete int id version.
		/// </summary>
		public static ActionConfirmation<PlatformChangeMessage> Delete(PlatformChangeMessage record)
		{
			// Only the Id of the passed record is used. A null record throws
			// NullReferenceException before any request is sent.
			return Delete(record.Id);
		}

		/// <summary>
		/// Trash a PlatformChangeMessage with the given id.
		/// </summary>
		public static ActionConfirmation<PlatformChangeMessage> Delete(int id)
        {
			string url = String.Format($"/Sys/PlatformChangeMessages/{id}");
			string responseJson = RequestHelper.Delete(url);
			return Deserializer<ActionConfirmation<PlatformChangeMessage>>.Deserialize(responseJson);
        }
        
		/// <summary>
		/// Executes an action on the server side.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string url = String.Format($"/Sys/PlatformChangeMessages/runcommand");
			// The anonymous type takes its member names, ints and commandKey, from the parameter
			// names, so renaming either parameter changes the keys written into the JSON body.
			var request = new { ints, commandKey };
			string json = Serializer<Object>.Serialize(request);
			string responseJson = RequestHelper.Post(url, json);
			// Unlike the other write calls, the reply is read into the non-generic
			// ActionConfirmation rather than one typed to a record.
			return Deserializer<ActionConfirmation>.Deserialize(responseJson);
		}

		/// <summary>
		/// Each argument that is not null adds one name=value pair ending in '&amp;', and null
		/// arguments add nothing, so with no filters the result is an empty string. Text values
		/// pass through UrlUtils.UrlEncode. The CreatedOn pairs are written before the UpdatedOn
		/// pairs, whatever the argument order.
		/// </summary>
		private static string AddFilters(string title = null, string descriptionenglish = null, string descriptionspanish = null, DateTime? from_PlatformChangeMessage_CreatedOn = null, DateTime? from_PlatformChangeMessage_UpdatedOn = null, DateTime? to_PlatformChangeMessage_CreatedOn = null, DateTime? to_PlatformChangeMessage_UpdatedOn = null)
        {
            StringBuilder retVal = new StringBuilder("");

            if (title != null)
            {
                retVal.Append("PlatformChangeMessage_title=" + UrlUtils.UrlEncode(title) + "&");
            }

            if (descriptionenglish != null)
            {
                retVal.Append("PlatformChangeMessage_descriptionenglish=" + UrlUtils.UrlEncode(descriptionenglish) + "&");
            }

            if (descriptionspanish != null)
            {
                retVal.Append("PlatformChangeMessage_descriptionspanish=" + UrlUtils.UrlEncode(descriptionspanish) + "&");
            }

            if (from_PlatformChangeMessage_CreatedOn != null)
            {
                // The cast is valid because the check above ruled out null. The invariant culture
                // keeps the yyyy-MM-ddTHH:mm:ss text the same on any machine, which drops
                // milliseconds and writes no time-zone offset.
                retVal.Append("from_PlatformChangeMessage_CreatedOn=" + ((DateTime)from_PlatformChangeMessage_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_PlatformChangeMessage_CreatedOn != null)
            {
                retVal.Append("to_PlatformChangeMessage_CreatedOn=" + ((DateTime)to_PlatformChangeMessage_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_PlatformChangeMessage_UpdatedOn != null)
            {
                retVal.Append("from_PlatformChangeMessage_UpdatedOn=" + ((DateTime)from_PlatformChangeMessage_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_PlatformChangeMessage_UpdatedOn != null)
            {
                retVal.Append("to_PlatformChangeMessage_UpdatedOn=" + ((DateTime)to_PlatformChangeMessage_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return retVal.ToString();
        }
    }
}
