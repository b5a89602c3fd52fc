/*
 * Wraps the coworker-notes endpoints of the HTTP API as static calls that the caller uses without
 * creating an instance. Each method follows the same path: it builds a relative service path,
 * serializes the outgoing record or command object if there is one, sends it through RequestHelper
 * with the matching verb, and deserializes the response text into the expected result type. List
 * is the only method with a query string, which it assembles from paging and sort values followed
 * by whatever filters AddFilters produces.
 */
using System;
using Telmera.Coworking.API.Connector.Data;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Utils;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Spaces {
    public class CoworkerNotes {

        #region Action: Create

        /// <summary>
        /// Posts the whole serialized note and returns the deserialized confirmation.
        /// </summary>
        public static ActionConfirmation<CoworkerNote> Create(CoworkerNote newApiRecord) {

            string service = string.Format("/Spaces/CoworkerNotes");
            string data = Serializer<CoworkerNote>.Serialize(newApiRecord);
            string response = RequestHelper.Post(service, data);

            return Deserializer<ActionConfirmation<CoworkerNote>>.Deserialize(response);
        }

        #endregion

        #region Action: Update

        /// <summary>
        /// The path has no id in it, so the serialized record in the body is the only thing that
        /// tells the request which note to change.
        /// </summary>
        public static ActionConfirmation<CoworkerNote> Update(CoworkerNote existingRecord)
        {

            string service = string.Format("/Spaces/CoworkerNotes/");
            string data = Serializer<CoworkerNote>.Serialize(existingRecord);
            string response = RequestHelper.Put(service, data);

            return Deserializer<ActionConfirmation<CoworkerNote>>.Deserialize(response);
        }

        #endregion

        #region Action: List

        /// <summary>
        /// Only p, s, dir and sortField are always sent; every other argument is left out of the
        /// query when it is null.
        /// </summary>
        public static BaseList<CoworkerNote> List(
            int p = 1,
            int s = 25,
            string sortField = "Id", eSortDirection dir = eSortDirection.Ascending,
            int? coworker = null,
            string notes = null,
            string addedby = null,
            DateTime? from_CoworkerNote_CreatedOn = null,
            DateTime? from_CoworkerNote_UpdatedOn = null,
            DateTime? to_CoworkerNote_CreatedOn = null,
            DateTime? to_CoworkerNote_UpdatedOn = null) {

            // The format ends with '&' so the filter pairs can be appended directly. The enum is
            // written by its member name, so p = 2, s = 10 and the defaults give
            // "/Spaces/CoworkerNotes?page=2&size=10&dir=Ascending&orderBy=Id&".
            string service = string.Format("/Spaces/CoworkerNotes?page={0}&size={1}&dir={2}&orderBy={3}&",
                p, s, dir, sortField);

            // With coworker = 7 this adds "CoworkerNote_coworker=7&", so the final URL always ends
            // in a trailing '&'.
            service += AddFilters(coworker, notes, addedby, from_CoworkerNote_CreatedOn, from_CoworkerNote_UpdatedOn, to_CoworkerNote_CreatedOn, to_CoworkerNote_UpdatedOn);

            string response = RequestHelper.Get(service);

            return Deserializer<BaseList<CoworkerNote>>.Deserialize(response);
        }

        #endregion

        #region Action: Get

        public static CoworkerNote Get(int id) {

            string service = string.Format("/Spaces/CoworkerNotes/{0}", id);
            string response = RequestHelper.Get(service);

            return Deserializer<CoworkerNote>.Deserialize(response);
        }

        #endregion

        #region Action: Delete

        /// <summary>
        /// Uses record.Id and nothing else, so a null record throws NullReferenceException before
        /// any request is sent.
        /// </summary>
        public static ActionConfirmation<CoworkerNote> Delete(CoworkerNote record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<CoworkerNote> Delete(int id) {

            string service = string.Format("/Spaces/CoworkerNotes/{0}", id);
            string response = RequestHelper.Delete(service);

            return Deserializer<ActionConfirmation<CoworkerNote>>.Deserialize(response);
        }

        #endregion

        #region Action: RunAction

        /// <summary>
        /// Sends one command for several records at once: the anonymous object is serialized with
        /// properties named ints and commandKey, and the reply is read as the non-generic
        /// ActionConfirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints) {

            string service = string.Format("/Spaces/CoworkerNotes/runcommand");
            string data = Serializer<object>.Serialize(new { ints = ints, commandKey = commandKey });
            string response = RequestHelper.Post(service, data);

            return Deserializer<ActionConfirmation>.Deserialize(response);
        }

        #endregion

        #region Filters

        /// <summary>
        /// Turns each non-null filter into a "name=value&amp;" pair. It returns an empty string
        /// when every argument is null, which leaves List with only its paging and sort part.
        /// </summary>
        private static string AddFilters(
        int? coworker = null,
        string notes = null,
        string addedby = null,
        DateTime? from_CoworkerNote_CreatedOn = null,
        DateTime? from_CoworkerNote_UpdatedOn = null,
        DateTime? to_CoworkerNote_CreatedOn = null,
        DateTime? to_CoworkerNote_UpdatedOn = null)
        {
            StringBuilder filters = new StringBuilder("");
            if (coworker != null)
            {
                // The int is concatenated as is, with no encoding.
                filters.Append("CoworkerNote_coworker=" + coworker + "&");
            }
            if (notes != null)
            {
                // Free-text values are URL-encoded. An empty string is not null, so it is still
                // sent as "CoworkerNote_notes=&".
                filters.Append("CoworkerNote_notes=" + UrlUtils.UrlEncode(notes) + "&");
            }
            if (addedby != null)
            {
                filters.Append("CoworkerNote_addedby=" + UrlUtils.UrlEncode(addedby) + "&");
            }
            if (from_CoworkerNote_CreatedOn != null)
            {
                // The invariant culture keeps the ':' separators and the 24-hour "HH" fixed
                // whatever the thread culture is. The format has no offset, so the DateTime's Kind
                // is not sent.
                filters.Append("from_CoworkerNote_CreatedOn=" + from_CoworkerNote_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Pairs are written in this order (created from/to, then updated from/to), which
            // differs from the parameter order.
            if (to_CoworkerNote_CreatedOn != null)
            {
                filters.Append("to_CoworkerNote_CreatedOn=" + to_CoworkerNote_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerNote_UpdatedOn != null)
            {
                filters.Append("from_CoworkerNote_UpdatedOn=" + from_CoworkerNote_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerNote_UpdatedOn != null)
            {
                filters.Append("to_CoworkerNote_UpdatedOn=" + to_CoworkerNote_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return filters.ToString();
        }
        #endregion
    }
}
