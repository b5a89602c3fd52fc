/*
 * Wraps the business domain endpoints with create, update, list, get, delete and command calls.
 * Each call sends one request through RequestHelper and deserializes the JSON reply without
 * checking it for emptiness. Write calls return an ActionConfirmation typed with BusinessDomain,
 * while List and Get return the records themselves. List assembles its query from paging, sort and
 * the fragment AddFilters builds from whichever filters are non-null. The two Delete overloads
 * meet in the id-based one.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    public class BusinessDomains
    {
        #region CRUDL
        public static ActionConfirmation<BusinessDomain> Create(BusinessDomain newApiRecord)
        {
            var url = "/Sys/BusinessDomains";
            // The whole record is serialized and posted to the collection URL. The reply is
            // deserialized as a BusinessDomain confirmation without any further checks.
            var payload = Serializer<BusinessDomain>.Serialize(newApiRecord);
            var response = RequestHelper.Post(url, payload);
            return Deserializer<ActionConfirmation<BusinessDomain>>.Deserialize(response);
        }

        public static ActionConfirmation<BusinessDomain> Update(BusinessDomain existingRecord)
        {
            // The URL carries no id, so the Id inside the serialized record is the only identifier
            // this PUT sends. A record with the wrong or default Id is sent as it is.
            var url = "/Sys/BusinessDomains/";
            var payload = Serializer<BusinessDomain>.Serialize(existingRecord);
            var response = RequestHelper.Put(url, payload);
            return Deserializer<ActionConfirmation<BusinessDomain>>.Deserialize(response);
        }

        public static BaseList<BusinessDomain> List(int p       = 1,
                                                                    int s       = 25,
                                                                    string sortField = "Id",
                                                                    eSortDirection dir = eSortDirection.Ascending,
                                                                    int? business = null,
                                                                    string name = null,
                                                                    string domainurl = null,
                                                                    bool? active = null,
                                                                    bool? sslproxy = null,
                                                                    DateTime? activefrom = null,
                                                                    DateTime? from_BusinessDomain_activefrom = null,
                                                                    DateTime? to_BusinessDomain_activefrom = null,
                                                                    DateTime? activeto = null,
                                                                    DateTime? from_BusinessDomain_activeto = null,
                                                                    DateTime? to_BusinessDomain_activeto = null,
                                                                    DateTime? from_BusinessDomain_CreatedOn = null,
                                                                    DateTime? from_BusinessDomain_UpdatedOn = null,
                                                                    DateTime? to_BusinessDomain_CreatedOn = null,
                                                                    DateTime? to_BusinessDomain_UpdatedOn = null)
        {
            // The URL gets the same trailing '&' as in the other list calls. For example,
            // List(active: true, name: "main") requests
            // /Sys/BusinessDomains?page=1&size=25&dir=Ascending&orderBy=Id&BusinessDomain_name=main&BusinessDomain_active=True&.
            // All fifteen filters reach AddFilters by position, and eight of them are DateTime?. A
            // reordering in either parameter list would therefore compile and silently send dates
            // under the wrong key.
            var response = RequestHelper.Get("/Sys/BusinessDomains?page=" + p + "&size=" + s + "&dir=" + dir + "&orderBy=" + sortField + "&" + 
                AddFilters(business, name, domainurl, active, sslproxy, activefrom, from_BusinessDomain_activefrom, to_BusinessDomain_activefrom, activeto, from_BusinessDomain_activeto, to_BusinessDomain_activeto, from_BusinessDomain_CreatedOn, from_BusinessDomain_UpdatedOn, to_BusinessDomain_CreatedOn, to_BusinessDomain_UpdatedOn));
            return Deserializer<BaseList<BusinessDomain>>.Deserialize(response);
        }

        public static BusinessDomain Get(int id)
        {
            // The id is appended to the path, for example /Sys/BusinessDomains/7, and the reply is
            // read as a single record.
            var response = RequestHelper.Get("/Sys/BusinessDomains/" + id);
            return Deserializer<BusinessDomain>.Deserialize(response);
        }

        public static ActionConfirmation<BusinessDomain> Delete(BusinessDomain record)
        {
            // Only the record's Id is used. A null record throws NullReferenceException before any
            // request is made.
            return Delete(record.Id);
        }

        public static ActionConfirmation<BusinessDomain> Delete(int id)
        {
            // Sends an HTTP DELETE to the record's path and deserializes the reply as a
            // BusinessDomain confirmation.
            var response = RequestHelper.Delete("/Sys/BusinessDomains/" + id);
            return Deserializer<ActionConfirmation<BusinessDomain>>.Deserialize(response);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = "/Sys/BusinessDomains/runcommand";
            // The ids and the command key go out together in one JSON body built from an anonymous
            // object, so one POST carries the command for the whole array.
            var payload = Serializer<dynamic>.Serialize(new { Ids = ints, CommandKey = commandKey });
            var response = RequestHelper.Post(url, payload);
            return Deserializer<ActionConfirmation>.Deserialize(response);
        }
        #endregion

        /// <summary>
        /// Builds the filter query fragment by appending one key=value&amp; pair for each non-null
        /// argument. It returns an empty string when every argument is null. The name and domainurl
        /// values are URL-encoded, and the id is appended as plain digits. Bool filters use
        /// bool.ToString, which writes True or False with a capital letter, so active: false adds
        /// BusinessDomain_active=False&amp;. The bare activefrom and activeto keys sit beside their
        /// from_/to_ range keys.
        /// </summary>
        private static string AddFilters(int? business = null,
                                                     string name = null,
                                                     string domainurl = null,
                                                     bool? active = null,
                                                     bool? sslproxy = null,
                                                     DateTime? activefrom = null,
                                                     DateTime? from_BusinessDomain_activefrom = null,
                                                     DateTime? to_BusinessDomain_activefrom = null,
                                                     DateTime? activeto = null,
                                                     DateTime? from_BusinessDomain_activeto = null,
                                                     DateTime? to_BusinessDomain_activeto = null,
                                                     DateTime? from_BusinessDomain_CreatedOn = null,
                                                     DateTime? from_BusinessDomain_UpdatedOn = null,
                                                     DateTime? to_BusinessDomain_CreatedOn = null,
                                                     DateTime? to_BusinessDomain_UpdatedOn = null)
        {
            var filter = new StringBuilder("");
            if (business != null) filter.Append("BusinessDomain_business=" + business + "&");
            if (name != null) filter.Append("BusinessDomain_name=" + UrlUtils.UrlEncode(name.ToString()) + "&");
            if (domainurl != null) filter.Append("BusinessDomain_domainurl=" + UrlUtils.UrlEncode(domainurl.ToString()) + "&");
            if (active != null) filter.Append("BusinessDomain_active=" + active + "&");
            if (sslproxy != null) filter.Append("BusinessDomain_sslproxy=" + sslproxy + "&");
            // Both the exact-match and the range values for activefrom and activeto are written
            // only to the minute (yyyy-MM-ddTHH:mm), so any seconds in the argument are dropped.
            // The invariant culture keeps ':' as the separator.
            if (activefrom != null) filter.Append("BusinessDomain_activefrom=" + activefrom?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_BusinessDomain_activefrom != null) filter.Append("from_BusinessDomain_activefrom=" + from_BusinessDomain_activefrom?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_BusinessDomain_activefrom != null) filter.Append("to_BusinessDomain_activefrom=" + to_BusinessDomain_activefrom?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (activeto != null) filter.Append("BusinessDomain_activeto=" + activeto?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_BusinessDomain_activeto != null) filter.Append("from_BusinessDomain_activeto=" + from_BusinessDomain_activeto?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_BusinessDomain_activeto != null) filter.Append("to_BusinessDomain_activeto=" + to_BusinessDomain_activeto?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The CreatedOn and UpdatedOn bounds keep their seconds (yyyy-MM-ddTHH:mm:ss), unlike
            // the activefrom and activeto values. CreatedOn pairs are appended before UpdatedOn
            // pairs, regardless of argument order.
            if (from_BusinessDomain_CreatedOn != null) filter.Append("from_BusinessDomain_CreatedOn=" + from_BusinessDomain_CreatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_BusinessDomain_CreatedOn != null) filter.Append("to_BusinessDomain_CreatedOn=" + to_BusinessDomain_CreatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_BusinessDomain_UpdatedOn != null) filter.Append("from_BusinessDomain_UpdatedOn=" + from_BusinessDomain_UpdatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_BusinessDomain_UpdatedOn != null) filter.Append("to_BusinessDomain_UpdatedOn=" + to_BusinessDomain_UpdatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            return filter.ToString();
        }
    }
}
