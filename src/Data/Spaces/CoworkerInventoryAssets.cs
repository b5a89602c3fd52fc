/*
 * Exposes the /Spaces/CoworkerInventoryAssets endpoint through static methods that build a
 * relative URL, call the matching RequestHelper verb and deserialize the JSON reply. Create and
 * Update send a serialized record, Get and Delete address one record by id in the path, and
 * RunAction posts a command with a set of ids. List builds its query from fixed paging and sort
 * values followed by optional filter pairs from AddFilters. The class keeps no state, so each call
 * stands alone.
 */
using System;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    /// <summary>
    /// Manage Space Coworker Assets
    /// </summary>
    public class CoworkerInventoryAssets
    {

        /// <summary>
        /// Creates a new CoworkerInventoryAsset
        /// </summary>
        /// <param name="newApiRecord">The new CoworkerInventoryAsset</param>
        /// <returns>Any action errors and the saved CoworkerInventoryAsset</returns>
        public static ActionConfirmation<CoworkerInventoryAsset> Create(CoworkerInventoryAsset newApiRecord)
        {
            //Send the request
            var url = string.Format("/Spaces/CoworkerInventoryAssets");
            // The full record is serialized into the POST body, and the reply is read as an
            // ActionConfirmation that carries errors together with the saved asset assignment.
            var newJSON = Serializer<CoworkerInventoryAsset>.Serialize(newApiRecord);
            var json = RequestHelper.Post(url, newJSON);

            return Deserializer<ActionConfirmation<CoworkerInventoryAsset>>.Deserialize(json);
        }

        /// <summary>
        /// Updates an existing CoworkerInventoryAsset
        /// </summary>
        /// <param name="existingRecord">The existing CoworkerInventoryAsset</param>
        /// <returns>Any actions errors and the updated CoworkerInventoryAsset</returns>
        public static ActionConfirmation<CoworkerInventoryAsset> Update(CoworkerInventoryAsset existingRecord)
        {
            //Send the request
            var url = string.Format("/Spaces/CoworkerInventoryAssets/");
            // The path ends in a slash with no id, so the record to update is identified only by
            // the Id and other data inside the serialized body. The request uses PUT instead of
            // Create's POST.
            var newJSON = Serializer<CoworkerInventoryAsset>.Serialize(existingRecord);
            var json = RequestHelper.Put(url, newJSON);
            return Deserializer<ActionConfirmation<CoworkerInventoryAsset>>.Deserialize(json);
        }

        /// <summary>
        /// List all space CoworkerInventoryAssets
        /// </summary>
        /// <returns>A list of space CoworkerInventoryAssets</returns>
        public static BaseList<CoworkerInventoryAsset> List(int p=1, int s=25, String sortField="Id", eSortDirection dir=eSortDirection.Ascending, int? coworker = null, int? business = null, int? inventoryasset = null, string notes = null, DateTime? assignedfrom = null, DateTime? from_CoworkerInventoryAsset_assignedfrom = null, DateTime? to_CoworkerInventoryAsset_assignedfrom = null, DateTime? assignedto = null, DateTime? from_CoworkerInventoryAsset_assignedto = null, DateTime? to_CoworkerInventoryAsset_assignedto = null, DateTime? from_CoworkerInventoryAsset_CreatedOn = null, DateTime? from_CoworkerInventoryAsset_UpdatedOn = null, DateTime? to_CoworkerInventoryAsset_CreatedOn = null, DateTime? to_CoworkerInventoryAsset_UpdatedOn = null)
        {
            //Send the request
            string url = $"/Spaces/CoworkerInventoryAssets?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(coworker: coworker, business: business, inventoryasset: inventoryasset, notes: notes, assignedfrom: assignedfrom, from_CoworkerInventoryAsset_assignedfrom: from_CoworkerInventoryAsset_assignedfrom, to_CoworkerInventoryAsset_assignedfrom: to_CoworkerInventoryAsset_assignedfrom, assignedto: assignedto, from_CoworkerInventoryAsset_assignedto: from_CoworkerInventoryAsset_assignedto, to_CoworkerInventoryAsset_assignedto: to_CoworkerInventoryAsset_assignedto, from_CoworkerInventoryAsset_CreatedOn: from_CoworkerInventoryAsset_CreatedOn, from_CoworkerInventoryAsset_UpdatedOn: from_CoworkerInventoryAsset_UpdatedOn, to_CoworkerInventoryAsset_CreatedOn: to_CoworkerInventoryAsset_CreatedOn, to_CoworkerInventoryAsset_UpdatedOn: to_CoworkerInventoryAsset_UpdatedOn);
            // The query always ends with '&'. With only the defaults it is
            // page=1&size=25&dir=Ascending&orderBy=Id&, and sortField is inserted as given,
            // without encoding.
            string json = RequestHelper.Get(url);
            return Deserializer<BaseList<CoworkerInventoryAsset>>.Deserialize(json);
        }

        /// <summary>
        /// Read a single CoworkerInventoryAsset
        /// </summary>
        /// <param name="id">The id of the CoworkerInventoryAsset to find</param>
        /// <returns>The CoworkerInventoryAsset</returns>
        public static CoworkerInventoryAsset Get(int id)
        {
            //Send the request
            var url = string.Format("/Spaces/CoworkerInventoryAssets/{0}", id);
            // The id goes directly into the path, so no range check happens before the request.
            var json = RequestHelper.Get(url);

            return Deserializer<CoworkerInventoryAsset>.Deserialize(json);
        }

        /// <summary>
        /// Delete a CoworkerInventoryAsset
        /// </summary>
        /// <param name="record">The CoworkerInventoryAsset to delete</param>
        /// <returns>Any errors processing the request</returns>
        public static ActionConfirmation<CoworkerInventoryAsset> Delete(CoworkerInventoryAsset record)
        {
            // Only the Id is read from the record. A null record throws a NullReferenceException
            // before any request is made.
            return Delete(record.Id);
        }

        /// <summary>
        /// Delete a CoworkerInventoryAsset
        /// </summary>
        /// <param name="id">The id of the CoworkerInventoryAsset to delete</param>
        /// <returns>Any errors processing the request</returns>
        public static ActionConfirmation<CoworkerInventoryAsset> Delete(int id)
        {
            //Send the request
            var url = string.Format("/Spaces/CoworkerInventoryAssets/{0}", id);
            // DELETE is sent to the same per-id URL as Get, and the reply is read as a
            // confirmation that holds any errors.
            var json = RequestHelper.Delete(url);

            return Deserializer<ActionConfirmation<CoworkerInventoryAsset>>.Deserialize(json);
        }

        /// <summary>
        /// Sends one command for many assets: commandKey and ints go to the runcommand sub-path,
        /// and the reply is the non-generic ActionConfirmation. This overload accepts no extra
        /// parameters.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {

            //Send the request
            var url = string.Format("/Spaces/CoworkerInventoryAssets/runcommand");
            // The anonymous type sets the body's property names, Ints and CommandKey. Renaming
            // these properties changes what is sent.
            var json = Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey});
            string HTML = RequestHelper.Post(url, json);

            return Deserializer<ActionConfirmation>.Deserialize(HTML);

        }


        /// <summary>
        /// Produces the filter part of the List query. Each non-null argument becomes one key=value
        /// pair ending in '&amp;', and nulls are skipped, so all-null input gives an empty string.
        /// Plain fields use the CoworkerInventoryAsset_ prefix, while the from_ and to_ range
        /// bounds are sent under their own names. The output follows the order of the checks, not
        /// the parameter list.
        /// </summary>
        private static string AddFilters(int? coworker = null, int? business = null, int? inventoryasset = null, string notes = null, DateTime? assignedfrom = null, DateTime? from_CoworkerInventoryAsset_assignedfrom = null, DateTime? to_CoworkerInventoryAsset_assignedfrom = null, DateTime? assignedto = null, DateTime? from_CoworkerInventoryAsset_assignedto = null, DateTime? to_CoworkerInventoryAsset_assignedto = null, DateTime? from_CoworkerInventoryAsset_CreatedOn = null, DateTime? from_CoworkerInventoryAsset_UpdatedOn = null, DateTime? to_CoworkerInventoryAsset_CreatedOn = null, DateTime? to_CoworkerInventoryAsset_UpdatedOn = null)
        {
            var sb = new System.Text.StringBuilder("");
            if (coworker != null)
            {
                // Ids are concatenated without encoding, so inventoryasset=7 gives
                // CoworkerInventoryAsset_inventoryasset=7&.
                sb.Append("CoworkerInventoryAsset_coworker=" + coworker + "&");
            }
            if (business != null)
            {
                sb.Append("CoworkerInventoryAsset_business=" + business + "&");
            }
            if (inventoryasset != null)
            {
                sb.Append("CoworkerInventoryAsset_inventoryasset=" + inventoryasset + "&");
            }
            if (notes != null)
            {
                // Notes go through Utils.UrlUtils.UrlEncode. An empty string is not null, so it
                // still adds the notes key.
                sb.Append("CoworkerInventoryAsset_notes=" + Utils.UrlUtils.UrlEncode(notes) + "&");
            }
            if (assignedfrom != null)
            {
                // The assignment dates are written with the invariant culture down to the minute,
                // so 17:45:30 is sent as 17:45, with a literal T between the date and the time.
                sb.Append("CoworkerInventoryAsset_assignedfrom=" + assignedfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerInventoryAsset_assignedfrom != null)
            {
                sb.Append("from_CoworkerInventoryAsset_assignedfrom=" + from_CoworkerInventoryAsset_assignedfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerInventoryAsset_assignedfrom != null)
            {
                sb.Append("to_CoworkerInventoryAsset_assignedfrom=" + to_CoworkerInventoryAsset_assignedfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (assignedto != null)
            {
                // assignedto is an exact-value filter under the prefixed key. Its range bounds are
                // sent separately as from_ and to_ pairs.
                sb.Append("CoworkerInventoryAsset_assignedto=" + assignedto.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerInventoryAsset_assignedto != null)
            {
                sb.Append("from_CoworkerInventoryAsset_assignedto=" + from_CoworkerInventoryAsset_assignedto.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerInventoryAsset_assignedto != null)
            {
                sb.Append("to_CoworkerInventoryAsset_assignedto=" + to_CoworkerInventoryAsset_assignedto.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerInventoryAsset_CreatedOn != null)
            {
                // The audit-time bounds keep seconds, so 17:45:30 is sent in full, unlike the
                // assignment dates above.
                sb.Append("from_CoworkerInventoryAsset_CreatedOn=" + from_CoworkerInventoryAsset_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerInventoryAsset_CreatedOn != null)
            {
                sb.Append("to_CoworkerInventoryAsset_CreatedOn=" + to_CoworkerInventoryAsset_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerInventoryAsset_UpdatedOn != null)
            {
                sb.Append("from_CoworkerInventoryAsset_UpdatedOn=" + from_CoworkerInventoryAsset_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerInventoryAsset_UpdatedOn != null)
            {
                sb.Append("to_CoworkerInventoryAsset_UpdatedOn=" + to_CoworkerInventoryAsset_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Each pair already ends in '&', and List concatenates this string directly after its
            // own trailing '&'.
            return sb.ToString();
        }
    }
}
