/*
 * Covers the email queue item attachment endpoints under /Sys/EmailQueueItemAttachments: Update, a
 * paged and filtered List, Get by id, and RunAction. There is no create or delete method. Calls
 * share no state; each builds a relative URL, optionally serializes a payload, sends it through
 * RequestHelper and deserializes the reply.
 */
using System;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    public class EmailQueueItemAttachments
    {
        /// <summary>
        /// PUTs the serialized record to the collection URL with a trailing slash. The path holds
        /// no id, so the body alone has to identify the attachment being changed.
        /// </summary>
        public static Model.ActionConfirmation<EmailQueueItemAttachment> Update(EmailQueueItemAttachment existingRecord)
        {
            var apiUrl = string.Format("/Sys/EmailQueueItemAttachments/");
            var dataObjects = Serializer<EmailQueueItemAttachment>.Serialize(existingRecord);
            var result = RequestHelper.Put(apiUrl, dataObjects);

            return Deserializer<Model.ActionConfirmation<EmailQueueItemAttachment>>.Deserialize(result);
        }

        /// <summary>
        /// The query string is the fixed paging part, which ends in "&amp;", followed by the
        /// filters. Passing emailqueueitem 7 gives
        /// "...orderBy=Id&amp;EmailQueueItemAttachment_emailqueueitem=7&amp;".
        /// </summary>
        public static Model.BaseList<EmailQueueItemAttachment> List(
            int page = 1, int size = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
            int? emailqueueitem = null, string name = null, string extension = null, 
            DateTime? from_EmailQueueItemAttachment_CreatedOn = null, DateTime? from_EmailQueueItemAttachment_UpdatedOn = null, DateTime? to_EmailQueueItemAttachment_CreatedOn = null, DateTime? to_EmailQueueItemAttachment_UpdatedOn = null)
        {
            return Deserializer<Model.BaseList<EmailQueueItemAttachment>>.Deserialize(
                RequestHelper.Get(
                    string.Format("/Sys/EmailQueueItemAttachments?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField) +
                    AddFilters(emailqueueitem, name, extension, from_EmailQueueItemAttachment_CreatedOn, from_EmailQueueItemAttachment_UpdatedOn, to_EmailQueueItemAttachment_CreatedOn, to_EmailQueueItemAttachment_UpdatedOn)
                    ));
        }

        /// <summary>
        /// The id is inserted into the path as given.
        /// </summary>
        public static EmailQueueItemAttachment Get(int id)
        {
            return Deserializer<EmailQueueItemAttachment>.Deserialize(
                RequestHelper.Get(string.Format("/Sys/EmailQueueItemAttachments/{0}", id)));
        }

        /// <summary>
        /// The request body's keys, "ints" and "commandKey", come from the anonymous object's
        /// property names, so renaming the parameters changes them. The reply is a plain
        /// confirmation with no attachment.
        /// </summary>
        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var apiUrl = string.Format("/Sys/EmailQueueItemAttachments/runcommand");
            var dataObjects = Serializer<dynamic>.Serialize(new { ints, commandKey });

            var result = RequestHelper.Post(apiUrl, dataObjects);

            return Deserializer<Model.ActionConfirmation>.Deserialize(result);
        }

        /// <summary>
        /// Only null omits a filter. The integer id is appended by plain string conversion without
        /// encoding, while name and extension go through UrlUtils.UrlEncode, so an empty extension
        /// is still sent with an empty value.
        /// </summary>
        private static string AddFilters(int? emailqueueitem = null, string name = null, string extension = null, 
            DateTime? from_EmailQueueItemAttachment_CreatedOn = null, DateTime? from_EmailQueueItemAttachment_UpdatedOn = null, DateTime? to_EmailQueueItemAttachment_CreatedOn = null, DateTime? to_EmailQueueItemAttachment_UpdatedOn = null )
        {
            System.Text.StringBuilder queryFilter = new System.Text.StringBuilder("");
            if (emailqueueitem != null) { queryFilter.Append("EmailQueueItemAttachment_emailqueueitem="+emailqueueitem+"&");}
            if (name != null) { queryFilter.Append("EmailQueueItemAttachment_name=" + UrlUtils.UrlEncode(name) + "&"); }
            if (extension != null) { queryFilter.Append("EmailQueueItemAttachment_extension=" + UrlUtils.UrlEncode(extension) + "&"); }
            // Created-on bounds are appended before updated-on bounds, so query order does not
            // follow parameter order. Each date uses the invariant culture and
            // "yyyy-MM-ddTHH:mm:ss", keeping seconds and writing no offset.
            if (from_EmailQueueItemAttachment_CreatedOn != null) { queryFilter.Append("from_EmailQueueItemAttachment_CreatedOn=" + from_EmailQueueItemAttachment_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_EmailQueueItemAttachment_CreatedOn != null) { queryFilter.Append("to_EmailQueueItemAttachment_CreatedOn=" + to_EmailQueueItemAttachment_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_EmailQueueItemAttachment_UpdatedOn != null) { queryFilter.Append("from_EmailQueueItemAttachment_UpdatedOn=" + from_EmailQueueItemAttachment_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_EmailQueueItemAttachment_UpdatedOn != null) { queryFilter.Append("to_EmailQueueItemAttachment_UpdatedOn=" + to_EmailQueueItemAttachment_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            return queryFilter.ToString();
        }
    }
}
