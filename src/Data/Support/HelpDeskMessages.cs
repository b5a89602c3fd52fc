/*
 * Maps the /Support/HelpDeskMessages endpoints to static calls. Each call builds a path,
 * serializes a HelpDeskMessage or a command object into a body when the verb needs one, sends it
 * through RequestHelper, and deserializes the reply into the declared result. List combines page,
 * size, sort direction and sort field with the optional filter pairs that AddFilters returns,
 * which are ANDed only in the sense that all of them are sent together. Delete by record forwards
 * its Id, and no state is held between calls.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Support;
using System;
using System.Collections.Generic;
using System.Text;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Support
{
    public class HelpDeskMessages
    {
        public static ActionConfirmation<HelpDeskMessage> Create(HelpDeskMessage newApiRecord)
        {
            string path = string.Format("/Support/HelpDeskMessages");
            string body = Serializer<HelpDeskMessage>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<HelpDeskMessage>>.Deserialize(RequestHelper.Post(path, body));

        }

        /// <summary>
        /// The PUT targets the collection path with a trailing slash and no id, so the message's
        /// identity has to be carried in the serialized body.
        /// </summary>
        public static ActionConfirmation<HelpDeskMessage> Update(HelpDeskMessage existingRecord)
        {
            string path = string.Format("/Support/HelpDeskMessages/");
            string body = Serializer<HelpDeskMessage>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<HelpDeskMessage>>.Deserialize(RequestHelper.Put(path, body));
        }

        /// <summary>
        /// With defaults and no filters this requests
        /// "/Support/HelpDeskMessages?page=1&amp;size=25&amp;dir=Ascending&amp;orderBy=Id&amp;";
        /// the final '&amp;' remains even when filters follow, since each one ends with '&amp;'
        /// too.
        /// </summary>
        public static BaseList<HelpDeskMessage> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, int? coworker = null, int? helpdeskdepartment = null, string subject = null, string messagetext = null, string priority = null, bool? closed = null, DateTime? closedon = null, DateTime? from_HelpDeskMessage_closedon = null, DateTime? to_HelpDeskMessage_closedon = null, DateTime? from_HelpDeskMessage_CreatedOn = null, DateTime? from_HelpDeskMessage_UpdatedOn = null, DateTime? to_HelpDeskMessage_CreatedOn = null, DateTime? to_HelpDeskMessage_UpdatedOn = null)
        {
            // Filters are passed positionally, and AddFilters declares them in the same order.
            // Several neighbours share int?, string or DateTime?, so a reordering in one list
            // alone would compile and silently mislabel values.
            return Deserializer<BaseList<HelpDeskMessage>>.Deserialize(RequestHelper.Get($"/Support/HelpDeskMessages?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, coworker, helpdeskdepartment, subject, messagetext, priority, closed, closedon, from_HelpDeskMessage_closedon, to_HelpDeskMessage_closedon, from_HelpDeskMessage_CreatedOn, from_HelpDeskMessage_UpdatedOn, to_HelpDeskMessage_CreatedOn, to_HelpDeskMessage_UpdatedOn)));
        }

        public static HelpDeskMessage Get(int id)
        {
            return Deserializer<HelpDeskMessage>.Deserialize(RequestHelper.Get($"/Support/HelpDeskMessages/{id}"));
        }

        /// <summary>
        /// Only record.Id is read; a null record throws NullReferenceException before any request
        /// is made.
        /// </summary>
        public static ActionConfirmation<HelpDeskMessage> Delete(HelpDeskMessage record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<HelpDeskMessage> Delete(int id)
        {
            return Deserializer<ActionConfirmation<HelpDeskMessage>>.Deserialize(RequestHelper.Delete($"/Support/HelpDeskMessages/{id}"));
        }

        /// <summary>
        /// Applies one command to all listed ids in a single POST whose body serializes the
        /// anonymous Ids and Key object.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string path = string.Format("/Support/HelpDeskMessages/runcommand");
            string body = Serializer<Object>.Serialize(new { Ids = ints, Key = commandKey});
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, body));

        }
        /// <summary>
        /// Returns "" when every argument is null, and otherwise one "name=value&amp;" pair for
        /// each supplied value. Non-null empty strings still produce a pair.
        /// </summary>
        private static string AddFilters(int? business = null, int? coworker = null, int? helpdeskdepartment = null, string subject = null, string messagetext = null, string priority = null, bool? closed = null, DateTime? closedon = null, DateTime? from_HelpDeskMessage_closedon = null, DateTime? to_HelpDeskMessage_closedon = null, DateTime? from_HelpDeskMessage_CreatedOn = null, DateTime? from_HelpDeskMessage_UpdatedOn = null, DateTime? to_HelpDeskMessage_CreatedOn = null, DateTime? to_HelpDeskMessage_UpdatedOn = null)
        {
            StringBuilder url = new StringBuilder("");

            if (business.HasValue)
            {
                url.Append("HelpDeskMessage_business=" + business + "&");
            }

            if (coworker.HasValue)
            {
                url.Append("HelpDeskMessage_coworker=" + coworker + "&");
            }

            if (helpdeskdepartment.HasValue)
            {
                url.Append("HelpDeskMessage_helpdeskdepartment=" + helpdeskdepartment + "&");
            }

            if (subject != null)
            {
                url.Append("HelpDeskMessage_subject=" + UrlUtils.UrlEncode(subject) + "&");
            }

            if (messagetext != null)
            {
                url.Append("HelpDeskMessage_messagetext=" + UrlUtils.UrlEncode(messagetext) + "&");
            }

            if (priority != null)
            {
                // priority is appended as given and is not passed through UrlUtils.UrlEncode, so
                // the caller's text reaches the query unchanged.
                url.Append("HelpDeskMessage_priority=" + priority + "&");
            }

            if (closed.HasValue)
            {
                // closed concatenates as "True" or "False", giving for example
                // "HelpDeskMessage_closed=False&".
                url.Append("HelpDeskMessage_closed=" + closed + "&");
            }

            if (closedon.HasValue)
            {
                // closedon and its bounds are sent at minute precision with InvariantCulture, so
                // any seconds on the DateTime are dropped from the filter.
                url.Append("HelpDeskMessage_closedon=" + closedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_HelpDeskMessage_closedon.HasValue)
            {
                url.Append("from_HelpDeskMessage_closedon=" + from_HelpDeskMessage_closedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_HelpDeskMessage_closedon.HasValue)
            {
                url.Append("to_HelpDeskMessage_closedon=" + to_HelpDeskMessage_closedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_HelpDeskMessage_CreatedOn.HasValue)
            {
                // The CreatedOn and UpdatedOn bounds keep seconds, using the "yyyy-MM-ddTHH:mm:ss"
                // pattern instead of the minute-only one used for closedon.
                url.Append("from_HelpDeskMessage_CreatedOn=" + from_HelpDeskMessage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_HelpDeskMessage_CreatedOn.HasValue)
            {
                url.Append("to_HelpDeskMessage_CreatedOn=" + to_HelpDeskMessage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_HelpDeskMessage_UpdatedOn.HasValue)
            {
                url.Append("from_HelpDeskMessage_UpdatedOn=" + from_HelpDeskMessage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_HelpDeskMessage_UpdatedOn.HasValue)
            {
                url.Append("to_HelpDeskMessage_UpdatedOn=" + to_HelpDeskMessage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Pairs come out in the order of these if blocks; an empty result leaves the URL
            // ending in List's own '&'.
            return url.ToString();
        }
    }
}
