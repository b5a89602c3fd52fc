/*
 * Wraps the Crm document template endpoints with the same request pattern used for the other Crm
 * types. Each static method builds a path under /Crm/DocumentTemplates, serializes a body where
 * one is needed, calls RequestHelper and deserializes the reply. List appends the query text
 * produced by AddFilters. Nothing is shared between calls.
 */
using Telmera.Coworking.API.Connector.Enums;
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Crm
{
    /// <summary>
    /// Crm DocumentTemplate data API
    /// </summary>
    public class DocumentTemplates
    {
        /// <summary>
        /// The returned confirmation is deserialized from the server reply, not copied from
        /// newApiRecord.
        /// </summary>
        public static ActionConfirmation<DocumentTemplate> Create(DocumentTemplate newApiRecord)
        {
            string endpoint = string.Format("/Crm/DocumentTemplates");
            string body = Serializer<DocumentTemplate>.Serialize(newApiRecord);

            return Deserializer<ActionConfirmation<DocumentTemplate>>.Deserialize(RequestHelper.Post(endpoint, body));
        }

        public static ActionConfirmation<DocumentTemplate> Update(DocumentTemplate existingRecord)
        {
            // No id appears in the PUT path, so the serialized body alone has to identify the
            // template being updated.
            string endpoint = string.Format("/Crm/DocumentTemplates/");
            string body = Serializer<DocumentTemplate>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<DocumentTemplate>>.Deserialize(RequestHelper.Put(endpoint, body));
        }

        public static BaseList<DocumentTemplate> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string document = null, string templateoutputformat = null, DateTime? from_DocumentTemplate_CreatedOn = null, DateTime? from_DocumentTemplate_UpdatedOn = null, DateTime? to_DocumentTemplate_CreatedOn = null, DateTime? to_DocumentTemplate_UpdatedOn = null)
        {
            // As with the other List methods, the URL always ends in '&'. The filters are passed
            // positionally, so reordering the parameters of AddFilters without changing this call
            // would send values under the wrong keys.
            return Deserializer<BaseList<DocumentTemplate>>.Deserialize(RequestHelper.Get($"/Crm/DocumentTemplates?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, name, document, templateoutputformat, from_DocumentTemplate_CreatedOn, from_DocumentTemplate_UpdatedOn, to_DocumentTemplate_CreatedOn, to_DocumentTemplate_UpdatedOn)));
        }

        public static DocumentTemplate Get(int id)
        {
            return Deserializer<DocumentTemplate>.Deserialize(RequestHelper.Get($"/Crm/DocumentTemplates/{id}"));
        }

        /// <summary>
        /// Reads only record.Id; a null record throws before any request is sent.
        /// </summary>
        public static ActionConfirmation<DocumentTemplate> Delete(DocumentTemplate record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<DocumentTemplate> Delete(int id)
        {
            return Deserializer<ActionConfirmation<DocumentTemplate>>.Deserialize(RequestHelper.Delete($"/Crm/DocumentTemplates/{id}"));
        }

        /// <summary>
        /// Sends every id in ints together with one command key in a single POST. The result is the
        /// non-generic confirmation type.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string endpoint = string.Format("/Crm/DocumentTemplates/runcommand");
            string body = Serializer<dynamic>.Serialize(new { ids = ints, command = commandKey });

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(endpoint, body));
        }

        /// <summary>
        /// Appends DocumentTemplate_key=value&amp; for each non-null argument, or returns an empty
        /// string when all are null. name and document are URL-encoded. templateoutputformat is
        /// inserted raw and must already be URL-safe.
        /// </summary>
        static string AddFilters(int? business = null, string name = null, string document = null, string templateoutputformat = null, DateTime? from_DocumentTemplate_CreatedOn = null, DateTime? from_DocumentTemplate_UpdatedOn = null, DateTime? to_DocumentTemplate_CreatedOn = null, DateTime? to_DocumentTemplate_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            if (business != null)
                sb.Append($"DocumentTemplate_business={business}&");
            if (name != null)
                sb.Append($"DocumentTemplate_name={UrlUtils.UrlEncode(name)}&");
            if (document != null)
                sb.Append($"DocumentTemplate_document={UrlUtils.UrlEncode(document)}&");
            if (templateoutputformat != null)
                sb.Append($"DocumentTemplate_templateoutputformat={templateoutputformat}&");
            // Invariant-culture timestamps to the second, with no offset or Kind information.
            // Created bounds are written before updated bounds.
            if (from_DocumentTemplate_CreatedOn != null)
                sb.Append($"from_DocumentTemplate_CreatedOn={from_DocumentTemplate_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (to_DocumentTemplate_CreatedOn != null)
                sb.Append($"to_DocumentTemplate_CreatedOn={to_DocumentTemplate_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (from_DocumentTemplate_UpdatedOn != null)
                sb.Append($"from_DocumentTemplate_UpdatedOn={from_DocumentTemplate_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (to_DocumentTemplate_UpdatedOn != null)
                sb.Append($"to_DocumentTemplate_UpdatedOn={to_DocumentTemplate_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            return sb.ToString();
		}
    }
}
