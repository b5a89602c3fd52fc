/*
 * Wraps the remote tariff extra service records in stateless static calls. Each call pairs a
 * resource path with an HTTP verb from RequestHelper and converts between model objects and text
 * with Serializer and Deserializer. Create, Update, Delete and RunAction return confirmation
 * objects, Get returns one record and List returns a BaseList page. Only List uses AddFilters,
 * which appends a query pair for each non-null filter.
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
    /// Public class for querying the TariffExtraService data
    /// </summary>
    public class TariffExtraServices
    {

        /// <summary>
        /// Adds the given TariffExtraService on the remote server
        /// </summary>
        public static ActionConfirmation<TariffExtraService> Create(TariffExtraService newApiRecord)
        {
            string resource = string.Format("/Billing/TariffExtraServices");
            string body = Serializer<TariffExtraService>.Serialize(newApiRecord);

            // The response is read as a confirmation that wraps the record type.
            return Deserializer<ActionConfirmation<TariffExtraService>>.Deserialize(RequestHelper.Post(resource, body));

        }

        /// <summary>
        /// Updates the given TariffExtraService on the remote server
        /// </summary>
        public static ActionConfirmation<TariffExtraService> Update(TariffExtraService existingRecord)
        {
            
            // No id appears in the path, so the target record is known only from the serialized
            // existingRecord.
            string resource = string.Format("/Billing/TariffExtraServices/");
            string body = Serializer<TariffExtraService>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<TariffExtraService>>.Deserialize(RequestHelper.Put(resource, body));

        }

        /// <summary>
        /// List all TariffExtraService records in the remote server
        /// </summary>
        public static BaseList<TariffExtraService> List(int p = 1, int s = 25, string sortField = "Id",
            Enums.eSortDirection dir = Enums.eSortDirection.Ascending, int? tariff = null, int? extraservice = null, int? usesincluded = null, string servicerenewaltime = null, DateTime? from_TariffExtraService_CreatedOn = null, DateTime? from_TariffExtraService_UpdatedOn = null, DateTime? to_TariffExtraService_CreatedOn = null, DateTime? to_TariffExtraService_UpdatedOn = null)
        {
            // Arguments map to AddFilters by position, not by name, so both signatures must keep
            // the same order of filters and dates.
            string filters = AddFilters(tariff, extraservice, usesincluded, servicerenewaltime, from_TariffExtraService_CreatedOn, from_TariffExtraService_UpdatedOn, to_TariffExtraService_CreatedOn, to_TariffExtraService_UpdatedOn);
            // With page 2, size 10 and extraservice 7 the resource becomes
            // /Billing/TariffExtraServices?page=2&size=10&dir=Ascending&orderBy=Id&TariffExtraService_extraservice=7&.
            // With no filters it ends at orderBy=Id&.
            string resource = string.Format("/Billing/TariffExtraServices?" +
                "page={0}&size={1}&dir={2}&orderBy={3}&",
                p, s, dir, sortField ) + filters;

            return Deserializer<BaseList<TariffExtraService>>.Deserialize(RequestHelper.Get(resource));
        }

        /// <summary>
        /// Gets the TariffExtraService with the given Id
        /// </summary>
        public static TariffExtraService Get(int id)
        {
            return Deserializer<TariffExtraService>.Deserialize(RequestHelper.Get(string.Format("/Billing/TariffExtraServices/{0}", id)));
        }

        /// <summary>
        /// Deletes given TariffExtraService record with the given Id
        /// </summary>
        public static ActionConfirmation<TariffExtraService> Delete(TariffExtraService record)
        {
            // Reading record.Id means a null record fails before any request is sent.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes given TariffExtraService record with the given Id
        /// </summary>
        public static ActionConfirmation<TariffExtraService> Delete(int id)
        {
            return Deserializer<ActionConfirmation<TariffExtraService>>.Deserialize(RequestHelper.Delete(string.Format("/Billing/TariffExtraServices/{0}", id)));

        }

        /// <summary>
        /// Posts a command name together with an array of keys to the runcommand path. The
        /// anonymous object's property names keys and commandName become the body fields.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string resource = string.Format("/Billing/TariffExtraServices/runcommand");
            string body = Serializer<dynamic>.Serialize(new { keys = ints, commandName = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(resource, body));
        }

        /// <summary>
        /// Builds the filter tail of the List query. Every pair ends with &amp;, and all-null input
        /// gives an empty string.
        /// </summary>
        private static string AddFilters(int? tariff = null, int? extraservice = null, int? usesincluded = null, string servicerenewaltime = null, DateTime? from_TariffExtraService_CreatedOn = null, DateTime? from_TariffExtraService_UpdatedOn = null, DateTime? to_TariffExtraService_CreatedOn = null, DateTime? to_TariffExtraService_UpdatedOn = null)
        {
            StringBuilder q = new StringBuilder("");
            if (tariff != null)
            {
                q.Append("TariffExtraService_tariff=" + tariff + "&");
            }
            if (extraservice != null)
            {
                q.Append("TariffExtraService_extraservice=" + extraservice + "&");
            }
            if (usesincluded != null)
            {
                // A value of 0 is still sent, because only null skips the filter.
                q.Append("TariffExtraService_usesincluded=" + usesincluded + "&");
            }
            if (servicerenewaltime != null) {
                // This text is appended as given without encoding, so it must not contain
                // characters such as & or =.
                q.Append("TariffExtraService_servicerenewaltime=" + servicerenewaltime + "&");
            }
            if (from_TariffExtraService_CreatedOn != null)
            {
                // Dates use the invariant culture and a literal T, are cut to whole seconds and
                // carry no zone.
                q.Append("from_TariffExtraService_CreatedOn=" + from_TariffExtraService_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TariffExtraService_CreatedOn != null) {
                q.Append("to_TariffExtraService_CreatedOn=" + to_TariffExtraService_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_TariffExtraService_UpdatedOn != null)
            {
                q.Append("from_TariffExtraService_UpdatedOn=" + from_TariffExtraService_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TariffExtraService_UpdatedOn != null) {
                q.Append("to_TariffExtraService_UpdatedOn=" + to_TariffExtraService_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The caller appends this directly after the fixed &, so no separator is added here.
            return q.ToString();
        }

    }
}
