/*
 * Wraps the /Sys/Reports endpoints as static calls. Each method builds a route, serializes any
 * request body with Serializer, sends it through RequestHelper using the matching HTTP verb, and
 * parses the response text with Deserializer into a Report, a paged BaseList<Report> or an
 * ActionConfirmation. The class keeps no state, so the calls need no particular order. List builds
 * its query string in two steps: paging and sort come first, then AddFilters adds one key=value&
 * pair for each filter that is not null.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    /// <summary>
    /// Every member is static, so the class is used without creating an instance.
    /// </summary>
    public class Reports
    {
        /// <summary>
        /// Creates a new Reports
        /// </summary>
        /// <param name="newApiRecord">ApiRecord that contains the new Reportss</param>
        public static ActionConfirmation<Report> Create(Report newApiRecord)
        {
            // The format string has no placeholders, so String.Format returns it unchanged and the
            // new record is posted to the bare collection route.
            string requestRoute = String.Format("/Sys/Reports");
            string requestRequestContent = Serializer<Report>.Serialize(newApiRecord);
            string responseContent = RequestHelper.Post(
                    requestRoute,
                    requestRequestContent);

            // The reply is read as ActionConfirmation<Report>, the same wrapper that Update and
            // both Delete overloads return.
            return Deserializer<ActionConfirmation<Report>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Updates the Reports
        /// </summary>
        /// <param name="existingRecord">ApiRecord that contains the Reports to update</param>
        public static ActionConfirmation<Report> Update(Report existingRecord)
        {
            // Unlike Get and Delete, this route carries no id, so the serialized record in the PUT
            // body is the only thing sent that identifies which report is meant.
            string requestRoute = String.Format("/Sys/Reports/");
            string requestRequestContent = Serializer<Report>.Serialize(existingRecord);
            string responseContent = RequestHelper.Put(
                    requestRoute,
                    requestRequestContent);

            return Deserializer<ActionConfirmation<Report>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Obtains a list of Reportss based on specified criteria
        /// </summary>

        public static BaseList<Report> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? business = null,
            string name = null,
            string folder = null,
            string reporttype = null,
            string reportxml = null,
            DateTime? from_Report_CreatedOn = null,
            DateTime? from_Report_UpdatedOn = null,
            DateTime? to_Report_CreatedOn = null,
            DateTime? to_Report_UpdatedOn = null)
        {
            // The sort direction is an enum and is formatted by name. For example, p=2 and s=10
            // with the other defaults give
            // "/Sys/Reports?page=2&size=10&dir=Ascending&orderBy=Id&". The trailing & lets the
            // filter pairs be appended directly.
            string requestRoute = String.Format("/Sys/Reports?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
            // When every filter is null, AddFilters returns an empty string and the route keeps
            // its trailing &.
            requestRoute += AddFilters(business, name, folder, reporttype, reportxml, from_Report_CreatedOn, from_Report_UpdatedOn, to_Report_CreatedOn, to_Report_UpdatedOn);
            string responseContent = RequestHelper.Get(requestRoute);

            return Deserializer<BaseList<Report>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Obtains a Reports based on specified ID
        /// </summary>

        public static Report Get(int id)
        {
            // The id is written into the path as given, so zero or a negative value is still sent.
            string requestRoute = String.Format("/Sys/Reports/{0}", id);
            string responseContent = RequestHelper.Get(requestRoute);

            return Deserializer<Report>.Deserialize(responseContent);
        }

        /// <summary>
        /// Deletes a Reports based on the ID of the specified Reports
        /// </summary>
        /// <param name="record">Reports to delete</param>

        public static ActionConfirmation<Report> Delete(Report record)
        {
            // A null record throws NullReferenceException here, before any request is made.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes a Reports based on the ID of the specified Reports
        /// </summary>
        /// <param name="id">ID of the Reports</param>

        public static ActionConfirmation<Report> Delete(int id)
        {
            string requestRoute = String.Format("/Sys/Reports/{0}", id);
            string responseContent = RequestHelper.Delete(requestRoute);

            return Deserializer<ActionConfirmation<Report>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Allows to run a named action 
        /// </summary>
        /// <param name="commandKey">Key of the action to run</param>
        /// <param name="ints">Int parameters for the action</param>
        public static ActionConfirmation RunAction(
            string commandKey,
            int[] ints)
        {
            string requestRoute = String.Format("/Sys/Reports/runcommand");
            // The body is an anonymous object with Ints and CommandKey properties. It goes through
            // the dynamic serializer because no named type describes it.
            string requestRequestContent = Serializer<dynamic>.Serialize(
                new
                {
                    Ints = ints,
                    CommandKey = commandKey
                }
            );
            string responseContent = RequestHelper.Post(
                    requestRoute,
                    requestRequestContent);

            // This reply is the non-generic ActionConfirmation, so no Report payload is expected.
            return Deserializer<ActionConfirmation>.Deserialize(responseContent);
        }

        /// <summary>
        /// Adds the query string filters to the URL
        /// </summary>
        private static string AddFilters(
            int? business = null,
            string name = null,
            string folder = null,
            string reporttype = null,
            string reportxml = null,
            DateTime? from_Report_CreatedOn = null,
            DateTime? from_Report_UpdatedOn = null,
            DateTime? to_Report_CreatedOn = null,
            DateTime? to_Report_UpdatedOn = null
        )
        {
            // Each check below tests only for null. An empty string still adds "Report_name=&",
            // and a business of 0 adds "Report_business=0&".
            StringBuilder filters = new StringBuilder("");
            if (business != null)
            {
                filters.Append("Report_business=" + business + "&");
            }
            if (name != null)
            {
                filters.Append("Report_name=" + UrlUtils.UrlEncode(name) + "&");
            }
            if (folder != null)
            {
                filters.Append("Report_folder=" + UrlUtils.UrlEncode(folder) + "&");
            }
            if (reporttype != null)
            {
                filters.Append("Report_reporttype=" + "" + reporttype + "&");
            }
            if (reportxml != null)
            {
                filters.Append("Report_reportxml=" + UrlUtils.UrlEncode(reportxml) + "&");
            }
            if (from_Report_CreatedOn != null)
            {
                // Dates use second precision with InvariantCulture, so 14:07:09 is sent as
                // "T14:07:09". The DateTime is formatted as it is, with no time-zone conversion
                // and no offset.
                filters.Append("from_Report_CreatedOn=" + from_Report_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_Report_CreatedOn != null)
            {
                filters.Append("to_Report_CreatedOn=" + to_Report_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Pairs are emitted in the order of these checks (created range, then updated range),
            // not in the parameter order.
            if (from_Report_UpdatedOn != null)
            {
                filters.Append("from_Report_UpdatedOn=" + from_Report_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_Report_UpdatedOn != null)
            {
                filters.Append("to_Report_UpdatedOn=" + to_Report_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Unless it is empty, the result always ends with "&", because every pair carries its
            // own separator.
            return filters.ToString();
        }
    }
}
