/*
 * Wraps the remote CoworkerDeliveries resource under /Spaces in static methods. Each method builds
 * a relative URL, serializes a record to JSON when there is one to send, passes it to
 * RequestHelper with the matching HTTP verb and deserializes the JSON reply into a model type.
 * Create, Update and RunAction send a body, while List, Get and Delete send none. List is the only
 * caller of the private AddFilters, which turns each non-null filter argument into a "key=value&"
 * pair placed after the paging and sorting part of the query. The class holds no state, so the
 * calls share nothing and need no particular order.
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
    ///     Api operations for 'CoworkerDeliveries' records
    /// </summary>
    public class CoworkerDeliveries
    {
        /// <summary>
        /// Create
        /// </summary>
        public static ActionConfirmation<CoworkerDelivery> Create(CoworkerDelivery newApiRecord)
        {
            // The collection URL has no trailing slash. The new record travels only in the POST
            // body, and the reply is read as an ActionConfirmation typed to the delivery model.
            var resource = $"/Spaces/CoworkerDeliveries";
            var rawData = Serializer<CoworkerDelivery>.Serialize(newApiRecord);
            var jsonResponse = RequestHelper.Post(resource, rawData);
            return Deserializer<ActionConfirmation<CoworkerDelivery>>.Deserialize(jsonResponse);
        }
        /// <summary>
        /// Update
        /// </summary>
        public static ActionConfirmation<CoworkerDelivery> Update(CoworkerDelivery existingRecord)
        {
            // Unlike Get and Delete, this URL carries no id and ends in a bare slash, so the
            // serialized record in the PUT body is the only place the record's identity is sent.
            var resource = $"/Spaces/CoworkerDeliveries/";
            var rawData = Serializer<CoworkerDelivery>.Serialize(existingRecord);
            var jsonResponse = RequestHelper.Put(resource, rawData);
            return Deserializer<ActionConfirmation<CoworkerDelivery>>.Deserialize(jsonResponse);
        }

        /// <summary>
        /// Retrieve Page List
        /// </summary>
        public static BaseList<CoworkerDelivery> List(int p = 1, 
            int s = 25, 
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending, 
            int? business = null,
            int? coworker = null,
            string name = null,
            string location = null,
            string receivedby = null,
            string notes = null,
            bool? processed = null,
            bool? collected = null,
            bool? requiressignature = null,
            bool? signed = null,
            bool? notified = null,
            bool? billed = null,
            DateTime? from_CoworkerDelivery_CreatedOn = null,
            DateTime? from_CoworkerDelivery_UpdatedOn = null,
            DateTime? to_CoworkerDelivery_CreatedOn = null,
            DateTime? to_CoworkerDelivery_UpdatedOn = null)
        {
            // The query is the fixed paging and sorting pairs followed by whatever AddFilters
            // returns. sortField is inserted without URL encoding, and dir is inserted by its enum
            // name. With the defaults and business 5, the URL is
            // "/Spaces/CoworkerDeliveries?page=1&size=25&dir=Ascending&orderBy=Id&CoworkerDelivery_business=5&",
            // and with no filters it ends in "orderBy=Id&". Arguments reach AddFilters by
            // position, so both parameter lists must keep the same order: many neighbouring
            // parameters share a type, and a swap would still compile but send a value under the
            // wrong key.
            var resource = $"/Spaces/CoworkerDeliveries?page={p}&size={s}&dir={dir}&orderBy={sortField}&" 
                + AddFilters(business, 
                                                                                             coworker, 
                                                                                             name, 
                                                                                             location, 
                                                                                             receivedby, 
                                                                                             notes, 
                                                                                             processed, 
                                                                                             collected, 
                                                                                             requiressignature, 
                                                                                             signed, 
                                                                                             notified, 
                                                                                             billed, 
                                                                                             from_CoworkerDelivery_CreatedOn, 
                                                                                             from_CoworkerDelivery_UpdatedOn, 
                                                                                             to_CoworkerDelivery_CreatedOn, 
                                                                                             to_CoworkerDelivery_UpdatedOn);
            var jsonResponse = RequestHelper.Get(resource);
            return Deserializer<BaseList<CoworkerDelivery>>.Deserialize(jsonResponse);
        }
        
        /// <summary>
        /// Retrieve By Id
        /// </summary>
        public static CoworkerDelivery Get(int id)
        {
            // The id goes into the path as plain decimal text, with no range check.
            var resource = $"/Spaces/CoworkerDeliveries/{id}";
            var jsonResponse = RequestHelper.Get(resource);
            return Deserializer<CoworkerDelivery>.Deserialize(jsonResponse);
        }
        
        /// <summary>
        /// Delete a record
        /// </summary>
        public static ActionConfirmation<CoworkerDelivery> Delete(CoworkerDelivery record)
        {
            // Only record.Id is read before forwarding to the id overload, so a null record throws
            // NullReferenceException before any request is made.
            return Delete(record.Id);
        }
        /// <summary>
        /// Delete a record by id
        /// </summary>
        public static ActionConfirmation<CoworkerDelivery> Delete(int id)
        {
            var resource = $"/Spaces/CoworkerDeliveries/{id}";
            var jsonResponse = RequestHelper.Delete(resource);
            return Deserializer<ActionConfirmation<CoworkerDelivery>>.Deserialize(jsonResponse);
        }

        
        /// <summary>
        /// Run a action on given id's
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var resource = $"/Spaces/CoworkerDeliveries/runcommand";
            // The anonymous object serializes to a body with the properties "ids" and
            // "commandKey", the second taking its name from the parameter. The array is sent as
            // given, with no check for null or empty.
            var rawData = Serializer<dynamic>.Serialize(new { ids = ints, commandKey });
            var jsonResponse = RequestHelper.Post(resource, rawData);
            // Unlike the other write methods, the reply is read as the non-generic
            // ActionConfirmation, not one typed to the delivery model.
            return Deserializer<ActionConfirmation>.Deserialize(jsonResponse);
        }
        
        
        
        #region API FILTERS

        /// <summary>
        /// Returns a URL friendly encoded string with all the filters added to apply.
        /// </summary>
        /// <returns>The filters.</returns>
        private static string AddFilters(
            int? business = null,
            int? coworker = null,
            string name = null,
            string location = null,
            string receivedby = null,
            string notes = null,
            bool? processed = null,
            bool? collected = null,
            bool? requiressignature = null,
            bool? signed = null,
            bool? notified = null,
            bool? billed = null,
            DateTime? from_CoworkerDelivery_CreatedOn = null,
            DateTime? from_CoworkerDelivery_UpdatedOn = null,
            DateTime? to_CoworkerDelivery_CreatedOn = null,
            DateTime? to_CoworkerDelivery_UpdatedOn = null)
        {
            // The builder starts empty, so when every argument is null the method returns "" and
            // the query keeps only the paging and sorting pairs.
            var filters = new StringBuilder("");
        
            // Integer filters are appended as plain decimal text, without the encoding step used
            // for text filters.
            if (business != null)
            {
                filters.Append("CoworkerDelivery_business=" + business + "&");
            }
            if (coworker != null)
            {
                filters.Append("CoworkerDelivery_coworker=" + coworker + "&");
            }
            // Only null skips a text filter, so an empty string still adds
            // "CoworkerDelivery_name=&". Text values pass through UrlUtils.UrlEncode before being
            // appended.
            if (name != null)
            {
                filters.Append("CoworkerDelivery_name=" + UrlUtils.UrlEncode(name) + "&");
            }
            if (location != null)
            {
                filters.Append("CoworkerDelivery_location=" + UrlUtils.UrlEncode(location) + "&");
            }
            if (receivedby != null)
            {
                filters.Append("CoworkerDelivery_receivedby=" + UrlUtils.UrlEncode(receivedby) + "&");
            }
            if (notes != null)
            {
                filters.Append("CoworkerDelivery_notes=" + UrlUtils.UrlEncode(notes) + "&");
            }
            // Concatenating a bool? calls bool.ToString, so flags go out as "True" or "False".
            // False is sent rather than skipped, because only null is tested.
            if (processed != null)
            {
                filters.Append("CoworkerDelivery_processed=" + processed + "&");
            }
            if (collected != null)
            {
                filters.Append("CoworkerDelivery_collected=" + collected + "&");
            }
            if (requiressignature != null)
            {
                filters.Append("CoworkerDelivery_requiressignature=" + requiressignature + "&");
            }
            if (signed != null)
            {
                filters.Append("CoworkerDelivery_signed=" + signed + "&");
            }
            if (notified != null)
            {
                filters.Append("CoworkerDelivery_notified=" + notified + "&");
            }
            if (billed != null)
            {
                filters.Append("CoworkerDelivery_billed=" + billed + "&");
            }
            // Dates are formatted with the invariant culture as "yyyy-MM-ddTHH:mm:ss" in 24-hour
            // time, so 9:05:07 in the evening becomes "T21:05:07" whatever the machine's locale.
            // The value is appended without URL encoding and without a time-zone part.
            if (from_CoworkerDelivery_CreatedOn != null)
            {
                filters.Append("from_CoworkerDelivery_CreatedOn=" + from_CoworkerDelivery_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The date pairs are appended as CreatedOn from and to, then UpdatedOn from and to.
            // This differs from the parameter order but only moves the pairs' positions within the
            // query.
            if (to_CoworkerDelivery_CreatedOn != null)
            {
                filters.Append("to_CoworkerDelivery_CreatedOn=" + to_CoworkerDelivery_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerDelivery_UpdatedOn != null)
            {
                filters.Append("from_CoworkerDelivery_UpdatedOn=" + from_CoworkerDelivery_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerDelivery_UpdatedOn != null)
            {
                filters.Append("to_CoworkerDelivery_UpdatedOn=" + to_CoworkerDelivery_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            
            // Every appended pair ends in "&", so a non-empty result always ends with an
            // ampersand.
            return filters.ToString();
        }

        #endregion
    }
}
