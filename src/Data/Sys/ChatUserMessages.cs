/*
 * Wraps the chat user message endpoints under /Sys/ChatUserMessages as static calls. Each call
 * builds a relative URL, serializes any record, sends it through RequestHelper and deserializes
 * the reply into the caller's model type. No state is kept between calls, so the methods can be
 * called in any order. List joins a fixed paging query with the optional filter string from
 * AddFilters, and Delete(record) forwards to Delete(id).
 */
using System;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    public class ChatUserMessages
    {
        /// <summary>
        /// Posts the serialized new record to the collection URL and returns the server's
        /// confirmation wrapping a ChatUserMessage.
        /// </summary>
        public static Model.ActionConfirmation<ChatUserMessage> Create(ChatUserMessage newApiRecord)
        {
            var apiUrl = string.Format("/Sys/ChatUserMessages");
            var dataObjects = Serializer<ChatUserMessage>.Serialize(newApiRecord);
            var result = RequestHelper.Post(apiUrl, dataObjects);

            return Deserializer<Model.ActionConfirmation<ChatUserMessage>>.Deserialize(result);
        }

        /// <summary>
        /// Sends a PUT to the collection URL with a trailing slash and no id, so whatever
        /// identifies the record to change has to travel in the serialized body.
        /// </summary>
        public static Model.ActionConfirmation<ChatUserMessage> Update(ChatUserMessage existingRecord)
        {
            var apiUrl = string.Format("/Sys/ChatUserMessages/");
            var dataObjects = Serializer<ChatUserMessage>.Serialize(existingRecord);
            var result = RequestHelper.Put(apiUrl, dataObjects);

            return Deserializer<Model.ActionConfirmation<ChatUserMessage>>.Deserialize(result);
        }

        /// <summary>
        /// The base query always ends in "&amp;", and so does every filter piece. With defaults and
        /// no filters the request is
        /// "/Sys/ChatUserMessages?page=1&amp;size=25&amp;dir=Ascending&amp;orderBy=Id&amp;",
        /// because string.Format writes the enum's name.
        /// </summary>
        public static Model.BaseList<ChatUserMessage> List(
            int page = 1, int size = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
            int? fromuser = null, int? tousers = null, string chattext = null, bool? delievered = null, 
            DateTime? from_ChatUserMessage_CreatedOn = null, DateTime? from_ChatUserMessage_UpdatedOn = null, DateTime? to_ChatUserMessage_CreatedOn = null, DateTime? to_ChatUserMessage_UpdatedOn = null)
        {
            return Deserializer<Model.BaseList<ChatUserMessage>>.Deserialize(
                RequestHelper.Get(
                    string.Format("/Sys/ChatUserMessages?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField) +
                    AddFilters(fromuser, tousers, chattext, delievered, from_ChatUserMessage_CreatedOn, from_ChatUserMessage_UpdatedOn, to_ChatUserMessage_CreatedOn, to_ChatUserMessage_UpdatedOn)
                    ));
        }

        public static ChatUserMessage Get(int id)
        {
            return Deserializer<ChatUserMessage>.Deserialize(
                RequestHelper.Get(string.Format("/Sys/ChatUserMessages/{0}", id)));
        }

        /// <summary>
        /// Reads record.Id before anything else, so record must not be null.
        /// </summary>
        public static Model.ActionConfirmation<ChatUserMessage> Delete(ChatUserMessage record)
        {
            return Delete(record.Id);
        }

        public static Model.ActionConfirmation<ChatUserMessage> Delete(int id)
        {
            return Deserializer<Model.ActionConfirmation<ChatUserMessage>>.Deserialize(
                RequestHelper.Delete(string.Format("/Sys/ChatUserMessages/{0}", id)));
        }

        /// <summary>
        /// The anonymous object takes its property names from the variables, so the payload keys
        /// are "ints" and "commandKey"; renaming either parameter changes what is sent.
        /// </summary>
        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var apiUrl = string.Format("/Sys/ChatUserMessages/runcommand");
            var dataObjects = Serializer<dynamic>.Serialize(new { ints, commandKey });

            var result = RequestHelper.Post(apiUrl, dataObjects);

            return Deserializer<Model.ActionConfirmation>.Deserialize(result);
        }

        /// <summary>
        /// Only null skips a filter, so an empty chattext is still sent as an empty value. Integers
        /// and booleans are appended with default string conversion, which gives "True" or "False"
        /// for booleans, while text goes through UrlUtils.UrlEncode.
        /// </summary>
        private static string AddFilters(int? fromuser = null, int? tousers = null, string chattext = null, bool? delievered = null, 
            DateTime? from_ChatUserMessage_CreatedOn = null, DateTime? from_ChatUserMessage_UpdatedOn = null, DateTime? to_ChatUserMessage_CreatedOn = null, DateTime? to_ChatUserMessage_UpdatedOn = null )
        {
            System.Text.StringBuilder queryFilter = new System.Text.StringBuilder("");
            if (fromuser != null) { queryFilter.Append("ChatUserMessage_fromuser="+fromuser+"&");}
            if (tousers != null) { queryFilter.Append("ChatUserMessage_tousers="+tousers+"&");}
            if (chattext != null) { queryFilter.Append("ChatUserMessage_chattext=" + UrlUtils.UrlEncode(chattext) + "&"); }
            if (delievered != null) { queryFilter.Append("ChatUserMessage_delievered="+delievered+"&");}
            // Dates use the invariant culture and "yyyy-MM-ddTHH:mm:ss". That gives fixed
            // separators on any machine, second precision, and no time zone or offset in the
            // value.
            if (from_ChatUserMessage_CreatedOn != null) { queryFilter.Append("from_ChatUserMessage_CreatedOn=" + from_ChatUserMessage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_ChatUserMessage_CreatedOn != null) { queryFilter.Append("to_ChatUserMessage_CreatedOn=" + to_ChatUserMessage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_ChatUserMessage_UpdatedOn != null) { queryFilter.Append("from_ChatUserMessage_UpdatedOn=" + from_ChatUserMessage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_ChatUserMessage_UpdatedOn != null) { queryFilter.Append("to_ChatUserMessage_UpdatedOn=" + to_ChatUserMessage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            return queryFilter.ToString();
        }
    }
}
