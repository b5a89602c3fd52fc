/*
 * Reads the email queue through /Sys/EmailQueueItems. List pages through items with up to
 * twenty-one optional filters, Get fetches one by id, and RunAction posts a named command with a
 * set of ids. There is no create, update or delete in this class. Each call is stateless: it
 * builds a relative URL, sends it through RequestHelper and deserializes the reply into the
 * requested model.
 */
using System;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    public class EmailQueueItems
    {
        /// <summary>
        /// Arguments are passed to AddFilters in the same positional order as its parameters.
        /// Adding or reordering a filter must change both signatures together, or values land under
        /// the wrong keys. With sent set to true, the URL ends
        /// "...orderBy=Id&amp;EmailQueueItem_sent=True&amp;".
        /// </summary>
        public static Model.BaseList<EmailQueueItem> List(
            int page = 1, int size = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending,
            int? business = null, int? emailaccount = null, int? fromuser = null, string header = null, string body = null, string fromemail = null, string toemails = null, string ccemails = null, string ccoemails = null, bool? sent = null, int? sentattempts = null, bool? delivered = null, string lastsenderror = null, DateTime? senddate = null, DateTime? from_EmailQueueItem_senddate = null, DateTime? to_EmailQueueItem_senddate = null, bool? queued = null, 
            DateTime? from_EmailQueueItem_CreatedOn = null, DateTime? from_EmailQueueItem_UpdatedOn = null, DateTime? to_EmailQueueItem_CreatedOn = null, DateTime? to_EmailQueueItem_UpdatedOn = null)
        {
            return Deserializer<Model.BaseList<EmailQueueItem>>.Deserialize(
                RequestHelper.Get(
                    string.Format("/Sys/EmailQueueItems?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField) +
                    AddFilters(business, emailaccount, fromuser, header, body, fromemail, toemails, ccemails, ccoemails, sent, sentattempts, delivered, lastsenderror, senddate, from_EmailQueueItem_senddate, to_EmailQueueItem_senddate, queued, from_EmailQueueItem_CreatedOn, from_EmailQueueItem_UpdatedOn, to_EmailQueueItem_CreatedOn, to_EmailQueueItem_UpdatedOn)
                    ));
        }

        /// <summary>
        /// The id is put into the path without checks.
        /// </summary>
        public static EmailQueueItem Get(int id)
        {
            return Deserializer<EmailQueueItem>.Deserialize(
                RequestHelper.Get(string.Format("/Sys/EmailQueueItems/{0}", id)));
        }

        /// <summary>
        /// The body's keys come from the anonymous object, "ints" and "commandKey", and the reply
        /// is a non-generic confirmation.
        /// </summary>
        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var apiUrl = string.Format("/Sys/EmailQueueItems/runcommand");
            var dataObjects = Serializer<dynamic>.Serialize(new { ints, commandKey });

            var result = RequestHelper.Post(apiUrl, dataObjects);

            return Deserializer<Model.ActionConfirmation>.Deserialize(result);
        }

        /// <summary>
        /// Each non-null value adds one "key=value&amp;" piece, so the result is empty when every
        /// filter is null. Text fields such as header, body and the address lists are URL-encoded.
        /// Integers and booleans use default string conversion, so a boolean is sent as "True" or
        /// "False".
        /// </summary>
        private static string AddFilters(int? business = null, int? emailaccount = null, int? fromuser = null, string header = null, string body = null, string fromemail = null, string toemails = null, string ccemails = null, string ccoemails = null, bool? sent = null, int? sentattempts = null, bool? delivered = null, string lastsenderror = null, DateTime? senddate = null, DateTime? from_EmailQueueItem_senddate = null, DateTime? to_EmailQueueItem_senddate = null, bool? queued = null, 
            DateTime? from_EmailQueueItem_CreatedOn = null, DateTime? from_EmailQueueItem_UpdatedOn = null, DateTime? to_EmailQueueItem_CreatedOn = null, DateTime? to_EmailQueueItem_UpdatedOn = null )
        {
            System.Text.StringBuilder queryFilter = new System.Text.StringBuilder("");
            if (business != null) { queryFilter.Append("EmailQueueItem_business="+business+"&");}
            if (emailaccount != null) { queryFilter.Append("EmailQueueItem_emailaccount="+emailaccount+"&");}
            if (fromuser != null) { queryFilter.Append("EmailQueueItem_fromuser="+fromuser+"&");}
            if (header != null) { queryFilter.Append("EmailQueueItem_header=" + UrlUtils.UrlEncode(header) + "&"); }
            if (body != null) { queryFilter.Append("EmailQueueItem_body=" + UrlUtils.UrlEncode(body) + "&"); }
            if (fromemail != null) { queryFilter.Append("EmailQueueItem_fromemail=" + UrlUtils.UrlEncode(fromemail) + "&"); }
            if (toemails != null) { queryFilter.Append("EmailQueueItem_toemails=" + UrlUtils.UrlEncode(toemails) + "&"); }
            if (ccemails != null) { queryFilter.Append("EmailQueueItem_ccemails=" + UrlUtils.UrlEncode(ccemails) + "&"); }
            if (ccoemails != null) { queryFilter.Append("EmailQueueItem_ccoemails=" + UrlUtils.UrlEncode(ccoemails) + "&"); }
            if (sent != null) { queryFilter.Append("EmailQueueItem_sent="+sent+"&");}
            // A sentattempts of 0 is still sent, since only null skips a filter.
            if (sentattempts != null) { queryFilter.Append("EmailQueueItem_sentattempts="+sentattempts+"&");}
            if (delivered != null) { queryFilter.Append("EmailQueueItem_delivered="+delivered+"&");}
            if (lastsenderror != null) { queryFilter.Append("EmailQueueItem_lastsenderror=" + UrlUtils.UrlEncode(lastsenderror) + "&"); }
            // Send dates use "yyyy-MM-ddTHH:mm", so seconds are dropped: a send time of 09:15:42
            // goes out ending in "T09:15". senddate is sent under its own key, apart from the from
            // and to bounds, which use the same minute precision.
            if (senddate != null) { queryFilter.Append("EmailQueueItem_senddate=" + senddate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_EmailQueueItem_senddate != null) { queryFilter.Append("from_EmailQueueItem_senddate=" + from_EmailQueueItem_senddate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_EmailQueueItem_senddate != null) { queryFilter.Append("to_EmailQueueItem_senddate=" + to_EmailQueueItem_senddate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (queued != null) { queryFilter.Append("EmailQueueItem_queued="+queued+"&");}
            // Creation and update bounds keep seconds with "yyyy-MM-ddTHH:mm:ss", unlike the send
            // dates above. All dates use the invariant culture and carry no offset.
            if (from_EmailQueueItem_CreatedOn != null) { queryFilter.Append("from_EmailQueueItem_CreatedOn=" + from_EmailQueueItem_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_EmailQueueItem_CreatedOn != null) { queryFilter.Append("to_EmailQueueItem_CreatedOn=" + to_EmailQueueItem_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_EmailQueueItem_UpdatedOn != null) { queryFilter.Append("from_EmailQueueItem_UpdatedOn=" + from_EmailQueueItem_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_EmailQueueItem_UpdatedOn != null) { queryFilter.Append("to_EmailQueueItem_UpdatedOn=" + to_EmailQueueItem_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            return queryFilter.ToString();
        }
    }
}
