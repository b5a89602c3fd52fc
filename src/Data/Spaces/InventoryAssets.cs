/*
 * Maps the /Spaces/InventoryAssets endpoints onto static calls: each builds a relative URL, sends
 * it with any JSON body through RequestHelper, and deserializes the returned JSON string. Create,
 * Update and RunAction send a body from Serializer, and RunAction can also carry an array of
 * ActionParameter values. List hands its filters to the private AddFilters, which writes one query
 * pair per non-null argument, formatting the decimal and the dates with InvariantCulture. There
 * are no fields, so calls share no state.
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
    public class InventoryAssets
    {
        // High-level methods:
        public static ActionConfirmation<InventoryAsset> Create(InventoryAsset newApiRecord) {

            string url = string.Format("/Spaces/InventoryAssets");
            string content = Serializer<InventoryAsset>.Serialize(newApiRecord);
            // POST to the collection path with the record only in the body; the reply is an
            // ActionConfirmation typed to InventoryAsset.
            string jsonResponse = RequestHelper.Post(url, content);
            return Deserializer<ActionConfirmation<InventoryAsset>>.Deserialize(jsonResponse);
        }

        public static ActionConfirmation<InventoryAsset> Update(InventoryAsset existingRecord) {

            // The URL holds no id, so which asset changes depends only on the serialized
            // existingRecord, sent as PUT.
            string url = string.Format("/Spaces/InventoryAssets/");
            string content = Serializer<InventoryAsset>.Serialize(existingRecord);
            string jsonResponse = RequestHelper.Put(url, content);
            return Deserializer<ActionConfirmation<InventoryAsset>>.Deserialize(jsonResponse);
        }  

        /// <summary>
        /// p goes into page= and s into size=. coworkerids, coworkerstartdates and coworkerenddates
        /// are strings, not numbers or dates, so they are sent as encoded text without any date
        /// formatting.
        /// </summary>
        public static BaseList<InventoryAsset> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? business = null,
            string name = null,
            string description = null,
            string sku = null,
            decimal? value = null,
            int? floorplandesk = null,
            string coworkerfullnames = null,
            string coworkerids = null,
            string coworkerstartdates = null,
            string coworkerenddates = null,
            int? resource = null,
            string assigntotype = null,
             //--generic filter arguments
            DateTime? from_InventoryAsset_CreatedOn = null,
            DateTime? from_InventoryAsset_UpdatedOn = null,
            DateTime? to_InventoryAsset_CreatedOn = null,
            DateTime? to_InventoryAsset_UpdatedOn = null) {

            // Both halves end in '&', so the URL always does. With the defaults and name = desk it
            // reads /Spaces/InventoryAssets?page=1&size=25&dir=Ascending&orderBy=Id& followed by
            // the InventoryAsset_name pair.
            string url =
                string.Format("/Spaces/InventoryAssets?page={0}&size={1}&dir={2}&orderBy={3}&",p,s,dir,sortField)+
                AddFilters(business,name,description,sku,value,floorplandesk,coworkerfullnames,coworkerids,coworkerstartdates,coworkerenddates,resource,assigntotype,from_InventoryAsset_CreatedOn,from_InventoryAsset_UpdatedOn,to_InventoryAsset_CreatedOn,to_InventoryAsset_UpdatedOn);
            string jsonResponse = RequestHelper.Get(url);
            return Deserializer<BaseList<InventoryAsset>>.Deserialize(jsonResponse);
        }

        public static InventoryAsset Get(int id) {
            string url = string.Format("/Spaces/InventoryAssets/{0}", id);
            string jsonResponse = RequestHelper.Get(url);

            return Deserializer<InventoryAsset>.Deserialize(jsonResponse);
        }

        public static ActionConfirmation<InventoryAsset> Delete(InventoryAsset record) {
            // Reads record.Id, so a null record throws NullReferenceException before any request.
            return Delete(record.Id);
        }

        public static ActionConfirmation<InventoryAsset> Delete(int id) {
            string url = string.Format("/Spaces/InventoryAssets/{0}", id);
            string jsonResponse = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<InventoryAsset>>.Deserialize(jsonResponse);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null) {
            string url = string.Format("/Spaces/InventoryAssets/runcommand");
            // p carries parameters exactly as given, null when omitted; i holds the ids and c the
            // command key, all serialized as object since the anonymous type cannot be named as a
            // generic argument.
            var json = new { i = ints, c = commandKey, p = parameters };
            string jsonResponse = RequestHelper.Post(url, Serializer<object>.Serialize(json));
            // The reply is the non-generic ActionConfirmation, not one typed to InventoryAsset.
            return Deserializer<ActionConfirmation>.Deserialize(jsonResponse);
        }

        // end of high-level methods

        // Implementation:

        private static string AddFilters(int? business = null,string name = null,string description = null,string sku = null,decimal? value = null,int? floorplandesk = null,string coworkerfullnames = null,string coworkerids = null,string coworkerstartdates = null,string coworkerenddates = null,int? resource = null,string assigntotype = null, DateTime? from_InventoryAsset_CreatedOn = null,DateTime? from_InventoryAsset_UpdatedOn = null,DateTime? to_InventoryAsset_CreatedOn = null,DateTime? to_InventoryAsset_UpdatedOn = null) {
            // Starts empty, so with no filters the URL List builds ends at orderBy=...&.
            var sb = new StringBuilder("");
            if (business.HasValue) {
                sb.Append("InventoryAsset_business=" + business + "&");
            }
            if (name != null) {
                sb.Append("InventoryAsset_name=" + UrlUtils.UrlEncode(name) + "&");
            }
            if (description != null) {
                sb.Append("InventoryAsset_description=" + UrlUtils.UrlEncode(description) + "&");
            }
            if (sku != null) {
                sb.Append("InventoryAsset_sku=" + UrlUtils.UrlEncode(sku) + "&");
            }
            if (value.HasValue) {
                // InvariantCulture fixes '.' as the decimal separator: value = 12.5m is sent as
                // InventoryAsset_value=12.5& even where the current culture writes 12,5.
                sb.Append("InventoryAsset_value=" + value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (floorplandesk.HasValue) {
                sb.Append("InventoryAsset_floorplandesk=" + floorplandesk + "&");
            }
            if (coworkerfullnames != null) {
                // Each coworker string filter is URL-encoded as one whole value, exactly as
                // supplied, with no splitting or date parsing.
                sb.Append("InventoryAsset_coworkerfullnames=" + UrlUtils.UrlEncode(coworkerfullnames) + "&");
            }
            if (coworkerids != null) {
                sb.Append("InventoryAsset_coworkerids=" + UrlUtils.UrlEncode(coworkerids) + "&");
            }
            if (coworkerstartdates != null) {
                sb.Append("InventoryAsset_coworkerstartdates=" + UrlUtils.UrlEncode(coworkerstartdates) + "&");
            }
            if (coworkerenddates != null) {
                sb.Append("InventoryAsset_coworkerenddates=" + UrlUtils.UrlEncode(coworkerenddates) + "&");
            }
            if (resource.HasValue) {
                // Integer filters such as resource and floorplandesk are concatenated directly:
                // resource = 7 gives InventoryAsset_resource=7&.
                sb.Append("InventoryAsset_resource=" + resource + "&");
            }
            if (assigntotype != null) {
                sb.Append("InventoryAsset_assigntotype=" + assigntotype + "&");
            }
            if (from_InventoryAsset_CreatedOn.HasValue) {
                // Date bounds use yyyy-MM-ddTHH:mm:ss with InvariantCulture so ':' stays the time
                // separator; they are appended created-from, created-to, updated-from, updated-to,
                // not in parameter order.
                sb.Append("from_InventoryAsset_CreatedOn=" + from_InventoryAsset_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_InventoryAsset_CreatedOn.HasValue) {
                sb.Append("to_InventoryAsset_CreatedOn=" + to_InventoryAsset_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_InventoryAsset_UpdatedOn.HasValue) {
                sb.Append("from_InventoryAsset_UpdatedOn=" + from_InventoryAsset_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_InventoryAsset_UpdatedOn.HasValue) {
                sb.Append("to_InventoryAsset_UpdatedOn=" + to_InventoryAsset_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Each pair ends in '&', so a non-empty result does too, and an empty one leaves the
            // URL List builds as it was.
            return sb.ToString();
        }
    }
}
