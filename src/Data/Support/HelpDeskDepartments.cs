/*
 * Exposes the /Support/HelpDeskDepartments endpoints as static calls that serialize a request body
 * where needed, send it with RequestHelper, and deserialize the reply. Create and RunAction POST,
 * Update PUTs, and Get, List and Delete carry everything in the URL. List adds the optional filter
 * pairs that AddFilters builds to its paging and sorting query. Nothing is cached or shared
 * between calls.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Support;
using System;
using System.Collections.Generic;
using System.Text;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Support
{
    public class HelpDeskDepartments
    {
        public static ActionConfirmation<HelpDeskDepartment> Create(HelpDeskDepartment newApiRecord)
        {
            string path = string.Format("/Support/HelpDeskDepartments");
            string body = Serializer<HelpDeskDepartment>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<HelpDeskDepartment>>.Deserialize(RequestHelper.Post(path, body));

        }

        /// <summary>
        /// The PUT path ends in a bare slash with no id, so the department being changed is
        /// identified only by what the serialized body contains.
        /// </summary>
        public static ActionConfirmation<HelpDeskDepartment> Update(HelpDeskDepartment existingRecord)
        {
            string path = string.Format("/Support/HelpDeskDepartments/");
            string body = Serializer<HelpDeskDepartment>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<HelpDeskDepartment>>.Deserialize(RequestHelper.Put(path, body));
        }

        /// <summary>
        /// With no filters this requests
        /// "/Support/HelpDeskDepartments?page=1&amp;size=25&amp;dir=Ascending&amp;orderBy=Id&amp;";
        /// each supplied filter appends a further "name=value&amp;" pair.
        /// </summary>
        public static BaseList<HelpDeskDepartment> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string description = null, bool? active = null, int? managers = null, int? tasklist = null, DateTime? from_HelpDeskDepartment_CreatedOn = null, DateTime? from_HelpDeskDepartment_UpdatedOn = null, DateTime? to_HelpDeskDepartment_CreatedOn = null, DateTime? to_HelpDeskDepartment_UpdatedOn = null)
        {
            // Arguments reach AddFilters by position, so the two parameter lists must stay in the
            // same order.
            return Deserializer<BaseList<HelpDeskDepartment>>.Deserialize(RequestHelper.Get($"/Support/HelpDeskDepartments?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, name, description, active, managers, tasklist, from_HelpDeskDepartment_CreatedOn, from_HelpDeskDepartment_UpdatedOn, to_HelpDeskDepartment_CreatedOn, to_HelpDeskDepartment_UpdatedOn)));
        }

        public static HelpDeskDepartment Get(int id)
        {
            return Deserializer<HelpDeskDepartment>.Deserialize(RequestHelper.Get($"/Support/HelpDeskDepartments/{id}"));
        }

        /// <summary>
        /// Forwards record.Id to the id overload; a null record fails with NullReferenceException
        /// before any request is sent.
        /// </summary>
        public static ActionConfirmation<HelpDeskDepartment> Delete(HelpDeskDepartment record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<HelpDeskDepartment> Delete(int id)
        {
            return Deserializer<ActionConfirmation<HelpDeskDepartment>>.Deserialize(RequestHelper.Delete($"/Support/HelpDeskDepartments/{id}"));
        }

        /// <summary>
        /// One POST applies commandKey to every id in ints; the body is the serialized anonymous
        /// object with Ids and Key.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string path = string.Format("/Support/HelpDeskDepartments/runcommand");
            string body = Serializer<Object>.Serialize(new { Ids = ints, Key = commandKey});
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, body));

        }
        /// <summary>
        /// Builds the filter part of the query; null arguments are skipped, and an empty string
        /// still produces a pair with an empty value.
        /// </summary>
        private static string AddFilters(int? business = null, string name = null, string description = null, bool? active = null, int? managers = null, int? tasklist = null, DateTime? from_HelpDeskDepartment_CreatedOn = null, DateTime? from_HelpDeskDepartment_UpdatedOn = null, DateTime? to_HelpDeskDepartment_CreatedOn = null, DateTime? to_HelpDeskDepartment_UpdatedOn = null)
        {
            StringBuilder url = new StringBuilder("");

            if (business.HasValue)
            {
                url.Append("HelpDeskDepartment_business=" + business + "&");
            }

            if (name != null)
            {
                url.Append("HelpDeskDepartment_name=" + UrlUtils.UrlEncode(name) + "&");
            }

            if (description != null)
            {
                url.Append("HelpDeskDepartment_description=" + UrlUtils.UrlEncode(description) + "&");
            }

            if (active.HasValue)
            {
                // A bool concatenates as "True" or "False" with a capital first letter, so active
                // = true sends "HelpDeskDepartment_active=True&".
                url.Append("HelpDeskDepartment_active=" + active + "&");
            }

            if (managers.HasValue)
            {
                url.Append("HelpDeskDepartment_managers=" + managers + "&");
            }

            if (tasklist.HasValue)
            {
                url.Append("HelpDeskDepartment_tasklist=" + tasklist + "&");
            }

            // Timestamps are formatted to the second with InvariantCulture, so the thread's
            // culture cannot change the separators or the calendar.
            if (from_HelpDeskDepartment_CreatedOn.HasValue)
            {
                url.Append("from_HelpDeskDepartment_CreatedOn=" + from_HelpDeskDepartment_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_HelpDeskDepartment_CreatedOn.HasValue)
            {
                url.Append("to_HelpDeskDepartment_CreatedOn=" + to_HelpDeskDepartment_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_HelpDeskDepartment_UpdatedOn.HasValue)
            {
                url.Append("from_HelpDeskDepartment_UpdatedOn=" + from_HelpDeskDepartment_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_HelpDeskDepartment_UpdatedOn.HasValue)
            {
                url.Append("to_HelpDeskDepartment_UpdatedOn=" + to_HelpDeskDepartment_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // When nothing was supplied this is "", and the URL keeps the '&' that List placed
            // before it.
            return url.ToString();
        }
    }
}
