/*
 * Wraps the /Spaces/CoworkerNotifications endpoints in static calls that build a relative URL,
 * pass it and any JSON body to RequestHelper, and deserialize the returned JSON string into a
 * typed result. Create, Update and RunAction send a body made by Serializer, while List, Get and
 * Delete put everything in the URL. List alone calls the private AddFilters, which turns each
 * non-null filter into a query pair. The class has no fields, so calls share no state and need no
 * particular order.
 */
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Json;
using System.Text;
using Telmera.Coworking.API.Connector.Utils;
using System;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class CoworkerNotifications
    {
        // High-level methods:
        public static ActionConfirmation<CoworkerNotification> Create(CoworkerNotification newApiRecord) {

            string url = string.Format("/Spaces/CoworkerNotifications");
            string content = Serializer<CoworkerNotification>.Serialize(newApiRecord);
            // POST to the bare collection path; the new record exists only in the serialized body,
            // and the reply is read as an ActionConfirmation typed to CoworkerNotification.
            string jsonResponse = RequestHelper.Post(url, content);
            return Deserializer<ActionConfirmation<CoworkerNotification>>.Deserialize(jsonResponse);
        }

        public static ActionConfirmation<CoworkerNotification> Update(CoworkerNotification existingRecord) {

            // The URL ends in a slash and holds no id, so the record to change is identified only
            // by what Serializer writes from existingRecord.
            string url = string.Format("/Spaces/CoworkerNotifications/");
            string content = Serializer<CoworkerNotification>.Serialize(existingRecord);
            string jsonResponse = RequestHelper.Put(url, content);
            return Deserializer<ActionConfirmation<CoworkerNotification>>.Deserialize(jsonResponse);
        }  

        public static BaseList<CoworkerNotification> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? coworker = null,
            string message = null,
            string notificationtype = null,
            int? entityid = null,
            bool? isdismissed = null,
             //--generic filter arguments
            DateTime? from_CoworkerNotification_CreatedOn = null,
            DateTime? from_CoworkerNotification_UpdatedOn = null,
            DateTime? to_CoworkerNotification_CreatedOn = null,
            DateTime? to_CoworkerNotification_UpdatedOn = null) {

            // The fixed part ends in '&' and every filter pair does too, so the URL always ends in
            // '&'; dir prints its enum name. Defaults with no filters give
            // /Spaces/CoworkerNotifications?page=1&size=25&dir=Ascending&orderBy=Id&.
            string url =
                string.Format("/Spaces/CoworkerNotifications?page={0}&size={1}&dir={2}&orderBy={3}&",p,s,dir,sortField)+
                AddFilters(coworker,message,notificationtype,entityid,isdismissed,from_CoworkerNotification_CreatedOn,from_CoworkerNotification_UpdatedOn,to_CoworkerNotification_CreatedOn,to_CoworkerNotification_UpdatedOn);
            string jsonResponse = RequestHelper.Get(url);
            return Deserializer<BaseList<CoworkerNotification>>.Deserialize(jsonResponse);
        }

        public static CoworkerNotification Get(int id) {
            string url = string.Format("/Spaces/CoworkerNotifications/{0}", id);
            string jsonResponse = RequestHelper.Get(url);

            return Deserializer<CoworkerNotification>.Deserialize(jsonResponse);
        }

        public static ActionConfirmation<CoworkerNotification> Delete(CoworkerNotification record) {
            // Reads record.Id first, so a null record throws NullReferenceException before any
            // request goes out.
            return Delete(record.Id);
        }

        public static ActionConfirmation<CoworkerNotification> Delete(int id) {
            string url = string.Format("/Spaces/CoworkerNotifications/{0}", id);
            string jsonResponse = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<CoworkerNotification>>.Deserialize(jsonResponse);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints) {
            string url = string.Format("/Spaces/CoworkerNotifications/runcommand");
            // Members i and c carry the target ids and the command key; the object is serialized
            // as object because an anonymous type cannot be named as a generic argument.
            var json = new { i = ints, c = commandKey };
            string jsonResponse = RequestHelper.Post(url, Serializer<object>.Serialize(json));
            return Deserializer<ActionConfirmation>.Deserialize(jsonResponse);
        }

        // end of high-level methods

        // Implementation:

        private static string AddFilters(int? coworker = null,string message = null,string notificationtype = null,int? entityid = null,bool? isdismissed = null, DateTime? from_CoworkerNotification_CreatedOn = null,DateTime? from_CoworkerNotification_UpdatedOn = null,DateTime? to_CoworkerNotification_CreatedOn = null,DateTime? to_CoworkerNotification_UpdatedOn = null) {
            var sb = new StringBuilder("");
            if (coworker.HasValue) {
                sb.Append("CoworkerNotification_coworker=" + coworker + "&");
            }
            if (message != null) {
                // Text filters pass through UrlUtils.UrlEncode before joining the query, while the
                // ids and the flag below are concatenated directly.
                sb.Append("CoworkerNotification_message=" + UrlUtils.UrlEncode(message) + "&");
            }
            if (notificationtype != null) {
                sb.Append("CoworkerNotification_notificationtype=" + UrlUtils.UrlEncode(notificationtype) + "&");
            }
            if (entityid.HasValue) {
                sb.Append("CoworkerNotification_entityid=" + entityid + "&");
            }
            if (isdismissed.HasValue) {
                // Concatenating a bool? writes True or False, so isdismissed = false adds
                // CoworkerNotification_isdismissed=False&.
                sb.Append("CoworkerNotification_isdismissed=" + isdismissed + "&");
            }
            if (from_CoworkerNotification_CreatedOn.HasValue) {
                // The format copies T literally and stops at whole seconds with no offset;
                // InvariantCulture keeps ':' as the time separator on any machine. Pairs go out
                // created-from, created-to, updated-from, updated-to, not in parameter order.
                sb.Append("from_CoworkerNotification_CreatedOn=" + from_CoworkerNotification_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerNotification_CreatedOn.HasValue) {
                sb.Append("to_CoworkerNotification_CreatedOn=" + to_CoworkerNotification_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerNotification_UpdatedOn.HasValue) {
                sb.Append("from_CoworkerNotification_UpdatedOn=" + from_CoworkerNotification_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerNotification_UpdatedOn.HasValue) {
                sb.Append("to_CoworkerNotification_UpdatedOn=" + to_CoworkerNotification_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return sb.ToString();
        }
    }
}
