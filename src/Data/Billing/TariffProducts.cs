/*
 * Provides static calls for the remote tariff product records. Each call turns a model object or
 * id into a request on the /Billing/TariffProducts path through RequestHelper and reads the reply
 * back with Deserializer. No state is shared between calls. List builds its query from paging and
 * sort pairs followed by whatever pairs AddFilters writes for the non-null tariff, product and
 * date filters.
 */
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Enums;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// Public class for querying the TariffProduct data
    /// </summary>
    public class TariffProducts
    {

        /// <summary>
        /// Adds the given TariffProduct on the remote server
        /// </summary>
        public static ActionConfirmation<TariffProduct> Create(TariffProduct newApiRecord)
        {
            string resource = string.Format("/Billing/TariffProducts");
            string body = Serializer<TariffProduct>.Serialize(newApiRecord);

            // The result is a confirmation wrapping the record type, parsed from the POST reply.
            return Deserializer<ActionConfirmation<TariffProduct>>.Deserialize(RequestHelper.Post(resource, body));

        }

        /// <summary>
        /// Updates the given TariffProduct on the remote server
        /// </summary>
        public static ActionConfirmation<TariffProduct> Update(TariffProduct existingRecord)
        {
            
            // Because the path has no id, the record to update is identified only through the
            // serialized body.
            string resource = string.Format("/Billing/TariffProducts/");
            string body = Serializer<TariffProduct>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<TariffProduct>>.Deserialize(RequestHelper.Put(resource, body));

        }

        /// <summary>
        /// List all TariffProduct records in the remote server
        /// </summary>
        public static BaseList<TariffProduct> List(int p = 1, int s = 25, string sortField = "Id",
            Enums.eSortDirection dir = Enums.eSortDirection.Ascending, int? tariff = null, int? product = null, DateTime? from_TariffProduct_CreatedOn = null, DateTime? from_TariffProduct_UpdatedOn = null, DateTime? to_TariffProduct_CreatedOn = null, DateTime? to_TariffProduct_UpdatedOn = null)
        {
            // The filters are passed positionally, so this order must match AddFilters, including
            // the from-created, from-updated, to-created, to-updated order of the dates.
            string filters = AddFilters(tariff, product, from_TariffProduct_CreatedOn, from_TariffProduct_UpdatedOn, to_TariffProduct_CreatedOn, to_TariffProduct_UpdatedOn);
            // With tariff 3 and product 8 this gives
            // /Billing/TariffProducts?page=1&size=25&dir=Ascending&orderBy=Id&TariffProduct_tariff=3&TariffProduct_product=8&.
            // The sortField text is inserted without encoding.
            string resource = string.Format("/Billing/TariffProducts?" +
                "page={0}&size={1}&dir={2}&orderBy={3}&",
                p, s, dir, sortField ) + filters;

            return Deserializer<BaseList<TariffProduct>>.Deserialize(RequestHelper.Get(resource));
        }

        /// <summary>
        /// Gets the TariffProduct with the given Id
        /// </summary>
        public static TariffProduct Get(int id)
        {
            return Deserializer<TariffProduct>.Deserialize(RequestHelper.Get(string.Format("/Billing/TariffProducts/{0}", id)));
        }

        /// <summary>
        /// Deletes given TariffProduct record with the given Id
        /// </summary>
        public static ActionConfirmation<TariffProduct> Delete(TariffProduct record)
        {
            // A null record throws on the Id read, and no request is made.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes given TariffProduct record with the given Id
        /// </summary>
        public static ActionConfirmation<TariffProduct> Delete(int id)
        {
            return Deserializer<ActionConfirmation<TariffProduct>>.Deserialize(RequestHelper.Delete(string.Format("/Billing/TariffProducts/{0}", id)));

        }

        /// <summary>
        /// Runs a named command on several records at once by posting keys and commandName as one
        /// JSON body, and returns the untyped ActionConfirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string resource = string.Format("/Billing/TariffProducts/runcommand");
            string body = Serializer<dynamic>.Serialize(new { keys = ints, commandName = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(resource, body));
        }

        /// <summary>
        /// Writes one key=value&amp; pair per non-null argument, so an all-null call returns an
        /// empty string.
        /// </summary>
        private static string AddFilters(int? tariff = null, int? product = null, DateTime? from_TariffProduct_CreatedOn = null, DateTime? from_TariffProduct_UpdatedOn = null, DateTime? to_TariffProduct_CreatedOn = null, DateTime? to_TariffProduct_UpdatedOn = null)
        {
            StringBuilder q = new StringBuilder("");
            if (tariff != null)
            {
                // Concatenation writes the int value, so 3 becomes TariffProduct_tariff=3&.
                q.Append("TariffProduct_tariff=" + tariff + "&");
            }
            if (product != null)
            {
                q.Append("TariffProduct_product=" + product + "&");
            }
            if (from_TariffProduct_CreatedOn != null)
            {
                // The invariant culture and fixed pattern give the same text on every machine
                // locale. The T is literal, and fractional seconds and time zone are dropped.
                q.Append("from_TariffProduct_CreatedOn=" + from_TariffProduct_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TariffProduct_CreatedOn != null) {
                q.Append("to_TariffProduct_CreatedOn=" + to_TariffProduct_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_TariffProduct_UpdatedOn != null)
            {
                q.Append("from_TariffProduct_UpdatedOn=" + from_TariffProduct_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TariffProduct_UpdatedOn != null) {
                q.Append("to_TariffProduct_UpdatedOn=" + to_TariffProduct_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The trailing & from the last pair is left in place.
            return q.ToString();
        }

    }
}
