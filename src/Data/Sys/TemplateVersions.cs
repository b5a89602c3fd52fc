/*
 * Exposes the /Sys/TemplateVersions endpoints as static calls that turn a TemplateVersion, an id
 * or a command into a relative path and an optional JSON body. Each sends its request through
 * RequestHelper and deserializes the reply into the result type. List is the one query-string
 * call: paging and sorting go first, then the filter pairs from AddFilters. No state is kept
 * between calls.
 */
namespace Telmera.Coworking.API.Connector.Data.Sys {
    using Enums;
    using Http;
    using Json;
    using Model;
    using Model.Sys;
    using System;
    using System.Text;
    using Utils;

    public class TemplateVersions {
        public static ActionConfirmation<TemplateVersion> Create(TemplateVersion newApiRecord) {
            var url = string.Format("/Sys/TemplateVersions");
            var json = Serializer<TemplateVersion>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<TemplateVersion>>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// Works like Create, but sends with PUT to a path with no id, so the record travels only
        /// in the serialized body.
        /// </summary>
        public static ActionConfirmation<TemplateVersion> Update(TemplateVersion existingRecord) {
            var url = string.Format("/Sys/TemplateVersions/");
            var json = Serializer<TemplateVersion>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<TemplateVersion>>.Deserialize(RequestHelper.Put(url, json));
        }

        public static BaseList<TemplateVersion> List(
            int page = 1, int size = 25, string sortField="Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? business = null,
            string name = null,
            string description = null,
            DateTime? from_TemplateVersion_CreatedOn = null,
            DateTime? from_TemplateVersion_UpdatedOn = null,
            DateTime? to_TemplateVersion_CreatedOn = null,
            DateTime? to_TemplateVersion_UpdatedOn = null) {
        
            // page, size, dir and sortField are written on every call. For example, List(3, 50,
            // "Name") gives "?page=3&size=50&dir=Ascending&orderBy=Name&", which ends in "&" so
            // filter pairs can follow directly.
            var url = string.Format("/Sys/TemplateVersions?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField);

            url += AddFilters(business, name, description, from_TemplateVersion_CreatedOn, from_TemplateVersion_UpdatedOn, to_TemplateVersion_CreatedOn, to_TemplateVersion_UpdatedOn);
        
            return Deserializer<BaseList<TemplateVersion>>.Deserialize(RequestHelper.Get(url));
        }

        public static TemplateVersion Get(int id) {
            return Deserializer<TemplateVersion>.Deserialize(RequestHelper.Get(string.Format("/Sys/TemplateVersions/{0}", id)));
        }

        public static ActionConfirmation<TemplateVersion> Delete(TemplateVersion record) {
            // Delegates to Delete(int) with record.Id, so a null record throws before any request
            // is made.
            return Delete(record.Id);
        }
        
        public static ActionConfirmation<TemplateVersion> Delete(int id) {
            return Deserializer<ActionConfirmation<TemplateVersion>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/TemplateVersions/{0}", id)));
        }
        
        public static ActionConfirmation RunAction(string commandKey, int[] ints) {
            var url = string.Format("/Sys/TemplateVersions/runcommand");

            // The anonymous object carries members named ints and commandKey and is serialized
            // through Serializer<dynamic>. The reply is read as a plain ActionConfirmation.
            var json = Serializer<dynamic>.Serialize(new { ints, commandKey });

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// Produces a "key=value&amp;" pair for each set filter, with keys prefixed
        /// TemplateVersion_ and date bounds named from_ and to_. Null values are skipped, but an
        /// empty name or description still adds an empty pair. When nothing is set, the result is
        /// "".
        /// </summary>
        private static string AddFilters(int? business = null,
                    string name = null,
                    string description = null,
                    DateTime? from_TemplateVersion_CreatedOn = null,
                    DateTime? from_TemplateVersion_UpdatedOn = null,
                    DateTime? to_TemplateVersion_CreatedOn = null,
                    DateTime? to_TemplateVersion_UpdatedOn = null) {
            
            var q = new StringBuilder("");

            if(business.HasValue)
                q.Append("TemplateVersion_business=" + business + "&");
            if(name != null)
                q.Append("TemplateVersion_name=" + UrlUtils.UrlEncode(name) + "&");
            if(description != null)
                q.Append("TemplateVersion_description=" + UrlUtils.UrlEncode(description) + "&");
            // Date bounds use the invariant-culture pattern yyyy-MM-ddTHH:mm:ss, kept to the
            // second with no offset. The CreatedOn bounds are appended before the UpdatedOn
            // bounds.
            if(from_TemplateVersion_CreatedOn.HasValue)
                q.Append("from_TemplateVersion_CreatedOn=" + from_TemplateVersion_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if(to_TemplateVersion_CreatedOn.HasValue)
                q.Append("to_TemplateVersion_CreatedOn=" + to_TemplateVersion_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if(from_TemplateVersion_UpdatedOn.HasValue)
                q.Append("from_TemplateVersion_UpdatedOn=" + from_TemplateVersion_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if(to_TemplateVersion_UpdatedOn.HasValue)
                q.Append("to_TemplateVersion_UpdatedOn=" + to_TemplateVersion_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

            return q.ToString();
        }
    }
}
