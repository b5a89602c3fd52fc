/*
 * Wraps the coworker data file REST resource in static calls that map one-to-one onto HTTP
 * requests under /Spaces/CoworkerDataFiles. Create and RunAction post, Update puts the whole
 * serialized record, Get and Delete address a record by numeric id, and List fetches one sorted
 * page. List joins its paging prefix with the query pairs AddFilters builds from whichever filters
 * are non-null. Deserializer turns every reply back into a typed result, and no state is kept
 * between calls.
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

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class CoworkerDataFiles
    {
        public static ActionConfirmation<CoworkerDataFile> Create(CoworkerDataFile newApiRecord)
        {
            var resource = String.Format("/Spaces/CoworkerDataFiles");
            var payload = Serializer<CoworkerDataFile>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<CoworkerDataFile>>.Deserialize(RequestHelper.Post(resource, payload));
        }
        public static ActionConfirmation<CoworkerDataFile> Update(CoworkerDataFile existingRecord)
        {
            // No id appears in the path, so which file is updated depends only on the serialized
            // record.
            var resource = String.Format("/Spaces/CoworkerDataFiles/");
            var payload = Serializer<CoworkerDataFile>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<CoworkerDataFile>>.Deserialize(RequestHelper.Put(resource, payload));
        }
        /// <summary>
        /// With every argument at its default, the request is
        /// /Spaces/CoworkerDataFiles?page=1&amp;size=25&amp;dir=Ascending&amp;orderBy=Id&amp; and
        /// no filter narrows the page.
        /// </summary>
        public static BaseList<CoworkerDataFile> List(int page = 1, int size = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, int? coworker = null, string name = null, string description = null, bool? availabletouser = null, bool? requestdigitalsignature = null, string extension = null, bool? billed = null, bool? signed = null, string esignidentifier = null, Guid? documenttemplateguid = null, DateTime? from_CoworkerDataFile_CreatedOn = null, DateTime? from_CoworkerDataFile_UpdatedOn = null, DateTime? to_CoworkerDataFile_CreatedOn = null, DateTime? to_CoworkerDataFile_UpdatedOn = null)
        {
            // AddFilters is called positionally with several same-typed neighbours (string, bool?,
            // DateTime?), so this argument order must match its parameter list exactly. A swap
            // still compiles but sends values under the wrong keys.
            return Deserializer<BaseList<CoworkerDataFile>>.Deserialize(
                RequestHelper.Get(String.Format("/Spaces/CoworkerDataFiles?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField) +
                    AddFilters(business, coworker, name, description, availabletouser, requestdigitalsignature, extension, billed, signed, esignidentifier, documenttemplateguid, from_CoworkerDataFile_CreatedOn, from_CoworkerDataFile_UpdatedOn, to_CoworkerDataFile_CreatedOn, to_CoworkerDataFile_UpdatedOn)));
        }
        public static CoworkerDataFile Get(int id)
        {
            return Deserializer<CoworkerDataFile>.Deserialize(RequestHelper.Get(String.Format("/Spaces/CoworkerDataFiles/{0}", id)));
        }
        public static ActionConfirmation<CoworkerDataFile> Delete(CoworkerDataFile record)
        {
            // A null record throws NullReferenceException before the request.
            return Delete(record.Id);
        }
         public static ActionConfirmation<CoworkerDataFile> Delete(int id)
        {
            return Deserializer<ActionConfirmation<CoworkerDataFile>>.Deserialize(RequestHelper.Delete(String.Format("/Spaces/CoworkerDataFiles/{0}",id)));
        }
         public static ActionConfirmation RunAction(String commandKey, int[] ints)
        {
            var resource = String.Format("/Spaces/CoworkerDataFiles/runcommand");
            // The whole id array goes out as the Id property, so one post runs commandKey on every
            // listed file.
            var payload = Serializer<object>.Serialize(new { Id = ints, CommandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(resource, payload));
        }
        private static string AddFilters(int? business = null, int? coworker = null, string name = null, string description = null, bool? availabletouser = null, bool? requestdigitalsignature = null, string extension = null, bool? billed = null, bool? signed = null, string esignidentifier = null, Guid? documenttemplateguid = null, DateTime? from_CoworkerDataFile_CreatedOn = null, DateTime? from_CoworkerDataFile_UpdatedOn = null, DateTime? to_CoworkerDataFile_CreatedOn = null, DateTime? to_CoworkerDataFile_UpdatedOn = null)
        {
            // Each pair is keyed CoworkerDataFile_<field>, with from_ and to_ prefixes for the
            // date bounds, and ends in "&". Only null filters are skipped, so an empty name or a
            // false flag is still sent.
            StringBuilder p = new StringBuilder("");
            if (business != null) { p.Append("CoworkerDataFile_business=" + business + "&"); }
            if (coworker != null) { p.Append("CoworkerDataFile_coworker=" + coworker + "&"); }
            // Text filters such as name, description, extension and esignidentifier pass through
            // UrlUtils.UrlEncode; ids, flags and the GUID are appended unencoded.
            if (name != null) { p.Append("CoworkerDataFile_name=" + UrlUtils.UrlEncode(name) + "&"); }
            if (description != null) { p.Append("CoworkerDataFile_description=" + UrlUtils.UrlEncode(description) + "&"); }
            // Booleans use their default ToString, so billed set to false adds
            // CoworkerDataFile_billed=False& rather than being left out.
            if (availabletouser != null) { p.Append("CoworkerDataFile_availabletouser=" + availabletouser + "&"); }
            if (requestdigitalsignature != null) { p.Append("CoworkerDataFile_requestdigitalsignature=" + requestdigitalsignature + "&"); }
            if (extension != null) { p.Append("CoworkerDataFile_extension=" + UrlUtils.UrlEncode(extension) + "&"); }
            if (billed != null) { p.Append("CoworkerDataFile_billed=" + billed + "&"); }
            if (signed != null) { p.Append("CoworkerDataFile_signed=" + signed + "&"); }
            if (esignidentifier != null) { p.Append("CoworkerDataFile_esignidentifier=" + UrlUtils.UrlEncode(esignidentifier) + "&"); }
            // The Guid uses its default hyphenated form.
            if (documenttemplateguid != null) { p.Append("CoworkerDataFile_documenttemplateguid=" + documenttemplateguid + "&"); }
            // Dates are written in the invariant culture and keep seconds, so digits and
            // separators do not change with the thread's culture. A time of 9:05 is sent as
            // T09:05:00, and fractional seconds and DateTimeKind are dropped.
            if (from_CoworkerDataFile_CreatedOn != null) { p.Append("from_CoworkerDataFile_CreatedOn=" + ((DateTime)from_CoworkerDataFile_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerDataFile_CreatedOn != null) { p.Append("to_CoworkerDataFile_CreatedOn=" + ((DateTime)to_CoworkerDataFile_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CoworkerDataFile_UpdatedOn != null) { p.Append("from_CoworkerDataFile_UpdatedOn=" + ((DateTime)from_CoworkerDataFile_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerDataFile_UpdatedOn != null) { p.Append("to_CoworkerDataFile_UpdatedOn=" + ((DateTime)to_CoworkerDataFile_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            return p.ToString();
        }
    }
}
