/*
 * Wraps the resource-type endpoints under /Spaces/ResourceTypes as independent static calls with
 * no shared state. Each method turns a record, an id or a set of filters into a relative path,
 * plus a JSON body where one is sent, for RequestHelper, then deserializes the returned text. List
 * appends the query pairs produced by AddFilters for whichever of its six filters are non-null.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class ResourceTypes
    {
        public static ActionConfirmation<ResourceType> Create(ResourceType newApiRecord)
        {
            string url = $"/Spaces/ResourceTypes";
            string json = Serializer<ResourceType>.Serialize(newApiRecord);
            string responseJson = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation<ResourceType>>.Deserialize(responseJson);
        }

        public static ActionConfirmation<ResourceType> Update(ResourceType existingRecord)
        {
            // No id appears in the path, so the record to update can only be identified from the
            // serialized body.
            string url = $"/Spaces/ResourceTypes/";
            string json = Serializer<ResourceType>.Serialize(existingRecord);
            string responseJson = RequestHelper.Put(url, json);
            return Deserializer<ActionConfirmation<ResourceType>>.Deserialize(responseJson);
        }

        /// <summary>
        /// List returns 25 records by default
        /// You can control the page number and size with page and size querystring params
        /// </summary>
        /// <param name="p">Page index</param>
        /// <param name="s">Size of page - use big values to fetch more records per call</param>
        /// <param name="sortField">Sort by field</param>
        /// <param name="dir">Sort direction</param>
        /// <param name="business">Business</param>
        /// <param name="name">Name</param>
        /// <param name="from_ResourceType_CreatedOn">Created On</param>
        /// <param name="from_ResourceType_UpdatedOn">Updated On</param>
        /// <param name="to_ResourceType_CreatedOn">Created On</param>
        /// <param name="to_ResourceType_UpdatedOn">Updated On</param>
        public static BaseList<ResourceType> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, DateTime? from_ResourceType_CreatedOn = null, DateTime? from_ResourceType_UpdatedOn = null, DateTime? to_ResourceType_CreatedOn = null, DateTime? to_ResourceType_UpdatedOn = null)
        {
            // The query always ends with '&' before the filters, and each filter pair adds its own
            // trailing '&'. With only name set to Desk, the URL ends in
            // orderBy=Id&ResourceType_name= followed by the UrlEncode output for Desk and a final
            // '&'.
            string url = $"/Spaces/ResourceTypes?page={p}&size={s}&dir={dir}&orderBy={sortField}&" +
                AddFilters(business, name, from_ResourceType_CreatedOn, from_ResourceType_UpdatedOn, to_ResourceType_CreatedOn, to_ResourceType_UpdatedOn);
            // The whole URL goes to RequestHelper.Get, and the returned text is read as a BaseList
            // of ResourceType.
            string r = RequestHelper.Get(url);
            return Deserializer<BaseList<ResourceType>>.Deserialize(r);
        }

        public static ResourceType Get(int id)
        {
            string r1 = RequestHelper.Get($"/Spaces/ResourceTypes/{id}");
            return Deserializer<ResourceType>.Deserialize(r1);
        }

        public static ActionConfirmation<ResourceType> Delete(ResourceType record)
        {
            // Delegates to Delete(int) using only Id; a null record throws NullReferenceException
            // before any request.
            return Delete(record.Id);
        }

        public static ActionConfirmation<ResourceType> Delete(int id)
        {
            string r = RequestHelper.Delete($"/Spaces/ResourceTypes/{id}");
            return Deserializer<ActionConfirmation<ResourceType>>.Deserialize(r);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = $"/Spaces/ResourceTypes/runcommand";
            // The JSON body carries the property names Ints and CommandKey from the anonymous
            // object, and the reply is parsed as the non-generic ActionConfirmation.
            string json = Serializer<dynamic>.Serialize(new { Ints = ints, CommandKey = commandKey });
            string r = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation>.Deserialize(r);
        }

        /// <summary>
        /// Arguments are bound by position, and four of them are DateTime?, so List must pass them
        /// in exactly this order. A swapped pair would silently send a created-on bound as an
        /// updated-on one. A null parameter adds nothing, and with all nulls the result is an empty
        /// string.
        /// </summary>
        static string AddFilters(int? business = null, string name = null, DateTime? from_ResourceType_CreatedOn = null, DateTime? from_ResourceType_UpdatedOn = null, DateTime? to_ResourceType_CreatedOn = null, DateTime? to_ResourceType_UpdatedOn = null)
        {
            StringBuilder r = new StringBuilder("");
            if (business != null)
            {
                r.Append("ResourceType_business=" + business + "&");
            }
            if (name != null)
            {
                // Name is the only string filter here and the only value passed through the
                // UrlEncode extension before it is appended.
                r.Append("ResourceType_name=" + name.UrlEncode() + "&");
            }
            if (from_ResourceType_CreatedOn != null)
            {
                // Timestamps use yyyy-MM-ddTHH:mm:ss with the invariant culture, so a value at
                // 14:05:09 is sent with T14:05:09 and the ':' separator regardless of the thread
                // culture.
                r.Append("from_ResourceType_CreatedOn=" + from_ResourceType_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceType_CreatedOn != null)
            {
                r.Append("to_ResourceType_CreatedOn=" + to_ResourceType_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResourceType_UpdatedOn != null)
            {
                r.Append("from_ResourceType_UpdatedOn=" + from_ResourceType_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResourceType_UpdatedOn != null)
            {
                r.Append("to_ResourceType_UpdatedOn=" + to_ResourceType_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return r.ToString();
        }
    }
}
