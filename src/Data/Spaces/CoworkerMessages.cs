/*
 * Wraps the remote CoworkerMessages resource under /Spaces in static methods that build a relative
 * URL, call RequestHelper with POST, GET or DELETE and deserialize the JSON reply. Create and
 * RunAction serialize a body, while List, Get and Delete put everything in the URL. List relies on
 * the private AddFilters to turn each non-null filter argument into a "key=value&" pair appended
 * after the paging and sorting pairs. No state is kept between calls.
 */
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Enums;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    /// <summary>
    ///     Api operations for 'CoworkerMessages' records
    /// </summary>
    public class CoworkerMessages
    {
        /// <summary>
        /// Create
        /// </summary>
        public static ActionConfirmation<CoworkerMessage> Create(CoworkerMessage newApiRecord)
        {
            // The collection URL takes the new record only in the POST body.
            var resource = $"/Spaces/CoworkerMessages";
            var rawData = Serializer<CoworkerMessage>.Serialize(newApiRecord);
            var jsonResponse = RequestHelper.Post(resource, rawData);
            // The reply is read as an ActionConfirmation typed to the message model.
            return Deserializer<ActionConfirmation<CoworkerMessage>>.Deserialize(jsonResponse);
        }

        /// <summary>
        /// Retrieve Page List
        /// </summary>
        public static BaseList<CoworkerMessage> List(int p = 1, 
            int s = 25, 
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending, 
            int? coworker = null,
            int? emailaccount = null,
            string subject = null,
            string body = null,
            bool? isnewmessage = null,
            bool? incoming = null,
            int? messageid = null,
            DateTime? from_CoworkerMessage_CreatedOn = null,
            DateTime? from_CoworkerMessage_UpdatedOn = null,
            DateTime? to_CoworkerMessage_CreatedOn = null,
            DateTime? to_CoworkerMessage_UpdatedOn = null)
        {
            // Paging and sorting come first: sortField is not URL-encoded and dir is inserted by
            // its enum name. For example, p 2, s 10 and coworker 7 give
            // "/Spaces/CoworkerMessages?page=2&size=10&dir=Ascending&orderBy=Id&CoworkerMessage_coworker=7&".
            // The eleven filter arguments are passed by position, so the order here must match
            // AddFilters exactly, or a same-typed value would silently go out under another key.
            var resource = $"/Spaces/CoworkerMessages?page={p}&size={s}&dir={dir}&orderBy={sortField}&" 
                + AddFilters(coworker, 
                                                                                             emailaccount, 
                                                                                             subject, 
                                                                                             body, 
                                                                                             isnewmessage, 
                                                                                             incoming, 
                                                                                             messageid, 
                                                                                             from_CoworkerMessage_CreatedOn, 
                                                                                             from_CoworkerMessage_UpdatedOn, 
                                                                                             to_CoworkerMessage_CreatedOn, 
                                                                                             to_CoworkerMessage_UpdatedOn);
            var jsonResponse = RequestHelper.Get(resource);
            return Deserializer<BaseList<CoworkerMessage>>.Deserialize(jsonResponse);
        }
        
        /// <summary>
        /// Retrieve By Id
        /// </summary>
        public static CoworkerMessage Get(int id)
        {
            // The id is inserted as decimal text with no range check, and the reply is read
            // straight into the message model.
            var resource = $"/Spaces/CoworkerMessages/{id}";
            var jsonResponse = RequestHelper.Get(resource);
            return Deserializer<CoworkerMessage>.Deserialize(jsonResponse);
        }
        
        /// <summary>
        /// Delete a record
        /// </summary>
        public static ActionConfirmation<CoworkerMessage> Delete(CoworkerMessage record)
        {
            // Only the Id of the record is used, so a null record throws NullReferenceException
            // before any request is sent.
            return Delete(record.Id);
        }
        /// <summary>
        /// Delete a record by id
        /// </summary>
        public static ActionConfirmation<CoworkerMessage> Delete(int id)
        {
            var resource = $"/Spaces/CoworkerMessages/{id}";
            var jsonResponse = RequestHelper.Delete(resource);
            return Deserializer<ActionConfirmation<CoworkerMessage>>.Deserialize(jsonResponse);
        }

        
        /// <summary>
        /// Run a action on given id's
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var resource = $"/Spaces/CoworkerMessages/runcommand";
            // The body has two properties, "ids" holding the array as given and "commandKey" named
            // after the parameter.
            var rawData = Serializer<dynamic>.Serialize(new { ids = ints, commandKey });
            var jsonResponse = RequestHelper.Post(resource, rawData);
            // A command reply is read as the non-generic ActionConfirmation.
            return Deserializer<ActionConfirmation>.Deserialize(jsonResponse);
        }
        
        
        
        #region API FILTERS

        /// <summary>
        /// Returns a URL friendly encoded string with all the filters added to apply.
        /// </summary>
        /// <returns>The filters.</returns>
        private static string AddFilters(
            int? coworker = null,
            int? emailaccount = null,
            string subject = null,
            string body = null,
            bool? isnewmessage = null,
            bool? incoming = null,
            int? messageid = null,
            DateTime? from_CoworkerMessage_CreatedOn = null,
            DateTime? from_CoworkerMessage_UpdatedOn = null,
            DateTime? to_CoworkerMessage_CreatedOn = null,
            DateTime? to_CoworkerMessage_UpdatedOn = null)
        {
            // When all arguments are null the builder stays empty, and the method returns "".
            var filters = new StringBuilder("");
        
            if (coworker != null)
            {
                // The coworker, emailaccount and messageid integers are appended as decimal text
                // without encoding.
                filters.Append("CoworkerMessage_coworker=" + coworker + "&");
            }
            if (emailaccount != null)
            {
                filters.Append("CoworkerMessage_emailaccount=" + emailaccount + "&");
            }
            if (subject != null)
            {
                // Subject and body text pass through UrlUtils.UrlEncode. Only null is skipped, so
                // an empty string still adds "CoworkerMessage_subject=&".
                filters.Append("CoworkerMessage_subject=" + UrlUtils.UrlEncode(subject) + "&");
            }
            if (body != null)
            {
                filters.Append("CoworkerMessage_body=" + UrlUtils.UrlEncode(body) + "&");
            }
            if (isnewmessage != null)
            {
                // A bool? concatenates through bool.ToString, giving "True" or "False". False is a
                // real filter value, not an omission.
                filters.Append("CoworkerMessage_isnewmessage=" + isnewmessage + "&");
            }
            if (incoming != null)
            {
                filters.Append("CoworkerMessage_incoming=" + incoming + "&");
            }
            if (messageid != null)
            {
                filters.Append("CoworkerMessage_messageid=" + messageid + "&");
            }
            // Each date uses the invariant culture and "yyyy-MM-ddTHH:mm:ss" in 24-hour time, so a
            // quarter past two in the afternoon becomes "T14:15:00". It is appended unencoded and
            // with no time-zone offset.
            if (from_CoworkerMessage_CreatedOn != null)
            {
                filters.Append("from_CoworkerMessage_CreatedOn=" + from_CoworkerMessage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // CreatedOn from and to are written before UpdatedOn from and to, regardless of
            // parameter order.
            if (to_CoworkerMessage_CreatedOn != null)
            {
                filters.Append("to_CoworkerMessage_CreatedOn=" + to_CoworkerMessage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerMessage_UpdatedOn != null)
            {
                filters.Append("from_CoworkerMessage_UpdatedOn=" + from_CoworkerMessage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerMessage_UpdatedOn != null)
            {
                filters.Append("to_CoworkerMessage_UpdatedOn=" + to_CoworkerMessage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            
            // Each pair carries its own trailing "&", so a non-empty result ends with one.
            return filters.ToString();
        }

        #endregion
    }
}
