/*
 * Wraps the /Sys/TemplateFiles endpoints in static calls. Each call builds a relative path,
 * serializes a TemplateFile or an anonymous payload to JSON when a body is sent, passes it through
 * RequestHelper and deserializes the returned text into the result type. List is the only call
 * with a query string: it writes the paging and sorting parameters first, then appends whatever
 * filter pairs AddFilters returns. The class keeps no state, so calls can be made in any order.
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

    public class TemplateFiles {
        /// <summary>
        /// Posts the serialized new record to the collection path and returns the deserialized
        /// confirmation, typed to TemplateFile.
        /// </summary>
        public static ActionConfirmation<TemplateFile> Create(TemplateFile newApiRecord) {
            var url = string.Format("/Sys/TemplateFiles");
            var json = Serializer<TemplateFile>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<TemplateFile>>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// The path carries no id, so the record goes only inside the serialized body sent with
        /// PUT.
        /// </summary>
        public static ActionConfirmation<TemplateFile> Update(TemplateFile existingRecord) {
            var url = string.Format("/Sys/TemplateFiles/");
            var json = Serializer<TemplateFile>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<TemplateFile>>.Deserialize(RequestHelper.Put(url, json));
        }

        public static BaseList<TemplateFile> List(
            int page = 1, int size = 25, string sortField="Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? business = null,
            int? templateversion = null,
            string name = null,
            string title = null,
            string description = null,
            string permalink = null,
            int? filelanguage = null,
            bool? published = null,
            string visibility = null,
            string password = null,
            bool? iscustom = null,
            string filecontents = null,
            DateTime? from_TemplateFile_CreatedOn = null,
            DateTime? from_TemplateFile_UpdatedOn = null,
            DateTime? to_TemplateFile_CreatedOn = null,
            DateTime? to_TemplateFile_UpdatedOn = null) {
        
            // The base query ends with "&" so AddFilters can append its pairs directly after it.
            // dir is formatted through the enum, so the defaults give
            // "page=1&size=25&dir=Ascending&orderBy=Id&". With no filters set, the URL keeps that
            // trailing "&".
            var url = string.Format("/Sys/TemplateFiles?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField);

            url += AddFilters(business, templateversion, name, title, description, permalink, filelanguage, published, visibility, password, iscustom, filecontents, from_TemplateFile_CreatedOn, from_TemplateFile_UpdatedOn, to_TemplateFile_CreatedOn, to_TemplateFile_UpdatedOn);
        
            return Deserializer<BaseList<TemplateFile>>.Deserialize(RequestHelper.Get(url));
        }

        public static TemplateFile Get(int id) {
            return Deserializer<TemplateFile>.Deserialize(RequestHelper.Get(string.Format("/Sys/TemplateFiles/{0}", id)));
        }

        public static ActionConfirmation<TemplateFile> Delete(TemplateFile record) {
            // Only the record's Id is used, so a null record throws NullReferenceException here
            // before any request is made.
            return Delete(record.Id);
        }
        
        public static ActionConfirmation<TemplateFile> Delete(int id) {
            return Deserializer<ActionConfirmation<TemplateFile>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/TemplateFiles/{0}", id)));
        }
        
        /// <summary>
        /// Sends the command key and the array of ids as one anonymous object whose members are
        /// named ints and commandKey. The reply is read as the non-generic ActionConfirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints) {
            var url = string.Format("/Sys/TemplateFiles/runcommand");

            var json = Serializer<dynamic>.Serialize(new { ints, commandKey });

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// Builds the filter part of the List query as "key=value&amp;" pairs. Each key is prefixed
        /// with TemplateFile_, except the date bounds, which use from_ and to_ names. Nullable
        /// numbers and flags are added only when they have a value, and strings only when not null,
        /// so an empty string still yields a pair such as "TemplateFile_name=&amp;". When nothing
        /// is set, the result is an empty string.
        /// </summary>
        private static string AddFilters(int? business = null,
                    int? templateversion = null,
                    string name = null,
                    string title = null,
                    string description = null,
                    string permalink = null,
                    int? filelanguage = null,
                    bool? published = null,
                    string visibility = null,
                    string password = null,
                    bool? iscustom = null,
                    string filecontents = null,
                    DateTime? from_TemplateFile_CreatedOn = null,
                    DateTime? from_TemplateFile_UpdatedOn = null,
                    DateTime? to_TemplateFile_CreatedOn = null,
                    DateTime? to_TemplateFile_UpdatedOn = null) {
            
            var q = new StringBuilder("");

            if(business.HasValue)
                q.Append("TemplateFile_business=" + business + "&");
            if(templateversion.HasValue)
                q.Append("TemplateFile_templateversion=" + templateversion + "&");
            // Free-text values are passed through UrlUtils.UrlEncode before being joined, while
            // numbers and flags are concatenated as they are.
            if(name != null)
                q.Append("TemplateFile_name=" + UrlUtils.UrlEncode(name) + "&");
            if(title != null)
                q.Append("TemplateFile_title=" + UrlUtils.UrlEncode(title) + "&");
            if(description != null)
                q.Append("TemplateFile_description=" + UrlUtils.UrlEncode(description) + "&");
            if(permalink != null)
                q.Append("TemplateFile_permalink=" + UrlUtils.UrlEncode(permalink) + "&");
            if(filelanguage.HasValue)
                q.Append("TemplateFile_filelanguage=" + filelanguage + "&");
            // A bool? concatenates as "True" or "False", so published: true gives
            // "TemplateFile_published=True&".
            if(published.HasValue)
                q.Append("TemplateFile_published=" + published + "&");
            if(visibility != null)
                q.Append("TemplateFile_visibility=" + visibility + "&");
            if(password != null)
                q.Append("TemplateFile_password=" + UrlUtils.UrlEncode(password) + "&");
            if(iscustom.HasValue)
                q.Append("TemplateFile_iscustom=" + iscustom + "&");
            if(filecontents != null)
                q.Append("TemplateFile_filecontents=" + UrlUtils.UrlEncode(filecontents) + "&");
            // Dates are written with the invariant culture in the pattern yyyy-MM-ddTHH:mm:ss, so
            // the text does not vary with the current culture, and fractional seconds and any
            // time-zone offset are dropped. The CreatedOn bounds are appended before the UpdatedOn
            // bounds, whatever the parameter order.
            if(from_TemplateFile_CreatedOn.HasValue)
                q.Append("from_TemplateFile_CreatedOn=" + from_TemplateFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if(to_TemplateFile_CreatedOn.HasValue)
                q.Append("to_TemplateFile_CreatedOn=" + to_TemplateFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if(from_TemplateFile_UpdatedOn.HasValue)
                q.Append("from_TemplateFile_UpdatedOn=" + from_TemplateFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if(to_TemplateFile_UpdatedOn.HasValue)
                q.Append("to_TemplateFile_UpdatedOn=" + to_TemplateFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

            return q.ToString();
        }
    }
}
