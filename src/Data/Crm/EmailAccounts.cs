/*
 * Wraps the Crm email account endpoints as stateless static calls. Each call turns its arguments
 * into a path, optional JSON body and optional query string, sends them through RequestHelper, and
 * deserializes the reply. Create, Update and RunAction carry bodies. Get and Delete put the id in
 * the path. List has the widest filter set of these classes, covering mailbox connection settings,
 * counters and several time fields. List hands its filters to AddFilters, which turns each
 * non-null one into a prefixed query key.
 */
using Telmera.Coworking.API.Connector.Enums;
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Crm
{
    /// <summary>
    /// Crm EmailAccount data API
    /// </summary>
    public class EmailAccounts
    {
        /// <summary>
        /// The record comes back inside the confirmation as deserialized from the reply.
        /// </summary>
        public static ActionConfirmation<EmailAccount> Create(EmailAccount newApiRecord)
        {
            string endpoint = string.Format("/Crm/EmailAccounts");
            string body = Serializer<EmailAccount>.Serialize(newApiRecord);

            return Deserializer<ActionConfirmation<EmailAccount>>.Deserialize(RequestHelper.Post(endpoint, body));
        }

        public static ActionConfirmation<EmailAccount> Update(EmailAccount existingRecord)
        {
            // The PUT goes to the collection path with a trailing slash and no id, so the record
            // identity must be inside the serialized body.
            string endpoint = string.Format("/Crm/EmailAccounts/");
            string body = Serializer<EmailAccount>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<EmailAccount>>.Deserialize(RequestHelper.Put(endpoint, body));
        }

        /// <summary>
        /// lastchecktime filters on one exact time, while from_EmailAccount_lastchecktime and
        /// to_EmailAccount_lastchecktime are sent as separate keys. All three may be given
        /// together. Null arguments add nothing to the query.
        /// </summary>
        public static BaseList<EmailAccount> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string displayname = null, string emailaddress = null, bool? active = null, bool? sendnotificationonnewmessages = null, string notificationemailaddress = null, string incomingserver = null, string incomingservertype = null, int? incomingserverport = null, bool? incomingserverssl = null, string incomingserverusername = null, string incomingserverpassword = null, string deletemessagesettings = null, string outgoingserver = null, int? outgoingserverport = null, bool? outgoingserverssl = null, string outgoingserverusername = null, string outgoingserverpassword = null, string replytoemail = null, DateTime? lastchecktime = null, DateTime? from_EmailAccount_lastchecktime = null, DateTime? to_EmailAccount_lastchecktime = null, int? lastmessageid = null, int? errorcount = null, DateTime? from_EmailAccount_CreatedOn = null, DateTime? from_EmailAccount_UpdatedOn = null, DateTime? to_EmailAccount_CreatedOn = null, DateTime? to_EmailAccount_UpdatedOn = null)
        {
            // Worked example: List(active: true) requests
            // /Crm/EmailAccounts?page=1&size=25&dir=Ascending&orderBy=Id&EmailAccount_active=True&
            // with a trailing '&'. The 28 filters go to AddFilters by position, so both parameter
            // lists must keep the same order. Several neighbours share a type, such as the string
            // server settings or the int? ports, and a swap among them would compile without
            // complaint.
            return Deserializer<BaseList<EmailAccount>>.Deserialize(RequestHelper.Get($"/Crm/EmailAccounts?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, displayname, emailaddress, active, sendnotificationonnewmessages, notificationemailaddress, incomingserver, incomingservertype, incomingserverport, incomingserverssl, incomingserverusername, incomingserverpassword, deletemessagesettings, outgoingserver, outgoingserverport, outgoingserverssl, outgoingserverusername, outgoingserverpassword, replytoemail, lastchecktime, from_EmailAccount_lastchecktime, to_EmailAccount_lastchecktime, lastmessageid, errorcount, from_EmailAccount_CreatedOn, from_EmailAccount_UpdatedOn, to_EmailAccount_CreatedOn, to_EmailAccount_UpdatedOn)));
        }

        public static EmailAccount Get(int id)
        {
            return Deserializer<EmailAccount>.Deserialize(RequestHelper.Get($"/Crm/EmailAccounts/{id}"));
        }

        public static ActionConfirmation<EmailAccount> Delete(EmailAccount record)
        {
            // Only Id is read from the record. A null record throws NullReferenceException before
            // any request.
            return Delete(record.Id);
        }

        public static ActionConfirmation<EmailAccount> Delete(int id)
        {
            return Deserializer<ActionConfirmation<EmailAccount>>.Deserialize(RequestHelper.Delete($"/Crm/EmailAccounts/{id}"));
        }

        /// <summary>
        /// Posts the ids and command key together as one JSON body to runcommand. The reply is the
        /// non-generic confirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string endpoint = string.Format("/Crm/EmailAccounts/runcommand");
            string body = Serializer<dynamic>.Serialize(new { ids = ints, command = commandKey });

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(endpoint, body));
        }

        /// <summary>
        /// Every non-null argument adds EmailAccount_key=value&amp;, or from_/to_ keys for the
        /// range dates, so the result is empty or ends in '&amp;'. Addresses, server names, user
        /// names, passwords and the display name go through UrlUtils.UrlEncode. This keeps
        /// characters such as @, &amp; or = from breaking the query.
        /// </summary>
        static string AddFilters(int? business = null, string displayname = null, string emailaddress = null, bool? active = null, bool? sendnotificationonnewmessages = null, string notificationemailaddress = null, string incomingserver = null, string incomingservertype = null, int? incomingserverport = null, bool? incomingserverssl = null, string incomingserverusername = null, string incomingserverpassword = null, string deletemessagesettings = null, string outgoingserver = null, int? outgoingserverport = null, bool? outgoingserverssl = null, string outgoingserverusername = null, string outgoingserverpassword = null, string replytoemail = null, DateTime? lastchecktime = null, DateTime? from_EmailAccount_lastchecktime = null, DateTime? to_EmailAccount_lastchecktime = null, int? lastmessageid = null, int? errorcount = null, DateTime? from_EmailAccount_CreatedOn = null, DateTime? from_EmailAccount_UpdatedOn = null, DateTime? to_EmailAccount_CreatedOn = null, DateTime? to_EmailAccount_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            if (business != null)
                sb.Append($"EmailAccount_business={business}&");
            if (displayname != null)
                sb.Append($"EmailAccount_displayname={UrlUtils.UrlEncode(displayname)}&");
            if (emailaddress != null)
                sb.Append($"EmailAccount_emailaddress={UrlUtils.UrlEncode(emailaddress)}&");
            if (active != null)
                sb.Append($"EmailAccount_active={active}&");
            if (sendnotificationonnewmessages != null)
                sb.Append($"EmailAccount_sendnotificationonnewmessages={sendnotificationonnewmessages}&");
            if (notificationemailaddress != null)
                sb.Append($"EmailAccount_notificationemailaddress={UrlUtils.UrlEncode(notificationemailaddress)}&");
            if (incomingserver != null)
                sb.Append($"EmailAccount_incomingserver={UrlUtils.UrlEncode(incomingserver)}&");
            // incomingservertype and, further down, deletemessagesettings are inserted unencoded,
            // so their values must already be URL-safe.
            if (incomingservertype != null)
                sb.Append($"EmailAccount_incomingservertype={incomingservertype}&");
            // Ports and the later lastmessageid and errorcount values are plain integers, written
            // with no range check.
            if (incomingserverport != null)
                sb.Append($"EmailAccount_incomingserverport={incomingserverport}&");
            if (incomingserverssl != null)
                sb.Append($"EmailAccount_incomingserverssl={incomingserverssl}&");
            if (incomingserverusername != null)
                sb.Append($"EmailAccount_incomingserverusername={UrlUtils.UrlEncode(incomingserverusername)}&");
            if (incomingserverpassword != null)
                sb.Append($"EmailAccount_incomingserverpassword={UrlUtils.UrlEncode(incomingserverpassword)}&");
            if (deletemessagesettings != null)
                sb.Append($"EmailAccount_deletemessagesettings={deletemessagesettings}&");
            if (outgoingserver != null)
                sb.Append($"EmailAccount_outgoingserver={UrlUtils.UrlEncode(outgoingserver)}&");
            if (outgoingserverport != null)
                sb.Append($"EmailAccount_outgoingserverport={outgoingserverport}&");
            if (outgoingserverssl != null)
                sb.Append($"EmailAccount_outgoingserverssl={outgoingserverssl}&");
            if (outgoingserverusername != null)
                sb.Append($"EmailAccount_outgoingserverusername={UrlUtils.UrlEncode(outgoingserverusername)}&");
            if (outgoingserverpassword != null)
                sb.Append($"EmailAccount_outgoingserverpassword={UrlUtils.UrlEncode(outgoingserverpassword)}&");
            if (replytoemail != null)
                sb.Append($"EmailAccount_replytoemail={UrlUtils.UrlEncode(replytoemail)}&");
            // lastchecktime keys use minute precision, unlike the CreatedOn and UpdatedOn keys
            // below. Seconds are dropped, not rounded: a time of 10:15:59 is sent as T10:15.
            if (lastchecktime != null)
                sb.Append($"EmailAccount_lastchecktime={lastchecktime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (from_EmailAccount_lastchecktime != null)
                sb.Append($"from_EmailAccount_lastchecktime={from_EmailAccount_lastchecktime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (to_EmailAccount_lastchecktime != null)
                sb.Append($"to_EmailAccount_lastchecktime={to_EmailAccount_lastchecktime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (lastmessageid != null)
                sb.Append($"EmailAccount_lastmessageid={lastmessageid}&");
            if (errorcount != null)
                sb.Append($"EmailAccount_errorcount={errorcount}&");
            // Creation and update bounds keep seconds and use the invariant culture. Created keys
            // come before updated keys, whatever the parameter order.
            if (from_EmailAccount_CreatedOn != null)
                sb.Append($"from_EmailAccount_CreatedOn={from_EmailAccount_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (to_EmailAccount_CreatedOn != null)
                sb.Append($"to_EmailAccount_CreatedOn={to_EmailAccount_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (from_EmailAccount_UpdatedOn != null)
                sb.Append($"from_EmailAccount_UpdatedOn={from_EmailAccount_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (to_EmailAccount_UpdatedOn != null)
                sb.Append($"to_EmailAccount_UpdatedOn={to_EmailAccount_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            // Returns an empty string when every filter is null. List then sends only its paging
            // and sort keys.
            return sb.ToString();
		}
    }
}
