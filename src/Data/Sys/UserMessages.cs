/*
 * Calls the /Sys/UserMessages endpoints as static methods: create, paged listing with filters,
 * fetch by id, delete, and running a named command on a set of ids. Each builds a relative path,
 * serializes a body when one is sent, passes it to RequestHelper and deserializes the returned
 * text into the result type. List writes paging and sorting first, then appends the pairs that
 * AddFilters returns.
 */
namespace Telmera.Coworking.API.Connector.Data.Sys {
    using Enums;
    using Http;
    using Json;
    using Model;
    using Model.Sys;
    using System;
    using System.Text;
    using Utils;

    public class UserMessages {
        /// <summary>
        /// Posts the serialized message and returns the confirmation typed to UserMessage.
        /// </summary>
        public static ActionConfirmation<UserMessage> Create(UserMessage newApiRecord) {
            var url = string.Format("/Sys/UserMessages");
            var json = Serializer<UserMessage>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<UserMessage>>.Deserialize(RequestHelper.Post(url, json));
        }

        public static BaseList<UserMessage> List(
            int page = 1, int size = 25, string sortField="Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? business = null,
            int? tousers = null,
            string fromname = null,
            int? fromuser = null,
            string header = null,
            string body = null,
            bool? isread = null,
            DateTime? from_UserMessage_CreatedOn = null,
            DateTime? from_UserMessage_UpdatedOn = null,
            DateTime? to_UserMessage_CreatedOn = null,
            DateTime? to_UserMessage_UpdatedOn = null) {
        
            // The fixed part ends in "&", so the defaults give
            // "/Sys/UserMessages?page=1&size=25&dir=Ascending&orderBy=Id&" and filter pairs follow
            // directly after it. With no filters set, that trailing "&" remains.
            var url = string.Format("/Sys/UserMessages?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField);

            url += AddFilters(business, tousers, fromname, fromuser, header, body, isread, from_UserMessage_CreatedOn, from_UserMessage_UpdatedOn, to_UserMessage_CreatedOn, to_UserMessage_UpdatedOn);
        
            return Deserializer<BaseList<UserMessage>>.Deserialize(RequestHelper.Get(url));
        }

        public static UserMessage Get(int id) {
            return Deserializer<UserMessage>.Deserialize(RequestHelper.Get(string.Format("/Sys/UserMessages/{0}", id)));
        }

        public static ActionConfirmation<UserMessage> Delete(UserMessage record) {
            // Only record.Id is used, so passing null throws NullReferenceException before any
            // request is made.
            return Delete(record.Id);
        }
        
        public static ActionConfirmation<UserMessage> Delete(int id) {
            return Deserializer<ActionConfirmation<UserMessage>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/UserMessages/{0}", id)));
        }
        
        public static ActionConfirmation RunAction(string commandKey, int[] ints) {
            var url = string.Format("/Sys/UserMessages/runcommand");

            // ints and commandKey become the members of one anonymous object. The reply is read as
            // a plain ActionConfirmation rather than one typed to UserMessage.
            var json = Serializer<dynamic>.Serialize(new { ints, commandKey });

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// Returns the filter pairs for List, each written as "key=value&amp;", with keys prefixed
        /// UserMessage_ and date bounds named from_ and to_. An unset value adds nothing, but an
        /// empty string still adds an empty pair such as "UserMessage_header=&amp;".
        /// </summary>
        private static string AddFilters(int? business = null,
                    int? tousers = null,
                    string fromname = null,
                    int? fromuser = null,
                    string header = null,
                    string body = null,
                    bool? isread = null,
                    DateTime? from_UserMessage_CreatedOn = null,
                    DateTime? from_UserMessage_UpdatedOn = null,
                    DateTime? to_UserMessage_CreatedOn = null,
                    DateTime? to_UserMessage_UpdatedOn = null) {
            
            var q = new StringBuilder("");

            if(business.HasValue)
                q.Append("UserMessage_business=" + business + "&");
            // Ids such as tousers and fromuser concatenate as plain numbers, so fromuser 42 gives
            // "UserMessage_fromuser=42&". Only the text fields go through UrlUtils.UrlEncode.
            if(tousers.HasValue)
                q.Append("UserMessage_tousers=" + tousers + "&");
            if(fromname != null)
                q.Append("UserMessage_fromname=" + UrlUtils.UrlEncode(fromname) + "&");
            if(fromuser.HasValue)
                q.Append("UserMessage_fromuser=" + fromuser + "&");
            if(header != null)
                q.Append("UserMessage_header=" + UrlUtils.UrlEncode(header) + "&");
            if(body != null)
                q.Append("UserMessage_body=" + UrlUtils.UrlEncode(body) + "&");
            // A bool? formats as True or False, so isread: false gives
            // "UserMessage_isread=False&".
            if(isread.HasValue)
                q.Append("UserMessage_isread=" + isread + "&");
            // Date bounds are written to the second with the invariant culture and no offset. The
            // CreatedOn bounds go before the UpdatedOn bounds, whatever the parameter order.
            if(from_UserMessage_CreatedOn.HasValue)
                q.Append("from_UserMessage_CreatedOn=" + from_UserMessage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if(to_UserMessage_CreatedOn.HasValue)
                q.Append("to_UserMessage_CreatedOn=" + to_UserMessage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if(from_UserMessage_UpdatedOn.HasValue)
                q.Append("from_UserMessage_UpdatedOn=" + from_UserMessage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if(to_UserMessage_UpdatedOn.HasValue)
                q.Append("to_UserMessage_UpdatedOn=" + to_UserMessage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

            return q.ToString();
        }
    }
}
