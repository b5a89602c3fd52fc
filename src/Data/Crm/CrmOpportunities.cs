/*
 * Wraps the CrmOpportunities resource of the remote API in static methods. Each method builds a
 * relative path, serializes any record to JSON through Serializer, sends it with the matching
 * RequestHelper call (Post, Put, Get or Delete) and deserializes the response text into the
 * expected model type. List joins the paging and sorting values with the query fragment built by
 * the private AddFilters, which emits a name=value& pair only for each filter argument that is not
 * null. The class keeps no state, so calls need no particular order, and the record-based Delete
 * forwards the record's Id to the id-based overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Model.Crm;
namespace Telmera.Coworking.API.Connector.Data.Crm
{
    public class CrmOpportunities
    {
        /// <summary>
        /// Create a new CrmOpportunity
        /// </summary>
        /// <param name="newApiRecord"></param>
        /// <returns></returns>
        public static ActionConfirmation<CrmOpportunity> Create(CrmOpportunity newApiRecord)
        {
            // Creation targets the bare collection path, and the reply is read as an
            // ActionConfirmation wrapping a CrmOpportunity, so callers receive the confirmation
            // object rather than a bare record.
            string data = string.Format("/Crm/CrmOpportunities");
            var json = Serializer<CrmOpportunity>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<CrmOpportunity>>.Deserialize(RequestHelper.Post(data, json));
        }

        /// <summary>
        /// Updates an existing CrmOpportunity
        /// </summary>
        /// <param name="existingRecord"></param>
        /// <returns></returns>
        public static ActionConfirmation<CrmOpportunity> Update(CrmOpportunity existingRecord)
        {
            // Unlike Get and Delete, the update path ends in a slash with no Id appended, so the
            // record to change is identified only by what the serialized existingRecord carries;
            // the request is sent with RequestHelper.Put.
            string data = string.Format("/Crm/CrmOpportunities/");
            var json = Serializer<CrmOpportunity>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<CrmOpportunity>>.Deserialize(RequestHelper.Put(data, json));
        }

        /// <summary>
        /// Gets a list of CrmOpportunity.
        /// </summary>
        /// <param name="p">the Page number</param>
        /// <param name="s">the Page size</param>
        /// <param name="sortField">the field used to sort the list</param>
        /// <param name="dir">the order to use on the sort</param>
        /// <returns>a list of CrmOpportunities</returns>
        public static BaseList<CrmOpportunity> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? crmboardcolumn = null, int? coworker = null, int? team = null, int? opportunitytype = null, int? responsible = null, int? referrer = null, int? agent = null, string notes = null, bool? completed = null, DateTime? duedate = null, DateTime? from_CrmOpportunity_duedate = null, DateTime? to_CrmOpportunity_duedate = null, decimal? value = null, bool? reminded = null, string leadsource = null, string lossreason = null, string status = null, DateTime? wonon = null, DateTime? from_CrmOpportunity_wonon = null, DateTime? to_CrmOpportunity_wonon = null, DateTime? loston = null, DateTime? from_CrmOpportunity_loston = null, DateTime? to_CrmOpportunity_loston = null, int? position = null, DateTime? from_CrmOpportunity_CreatedOn = null, DateTime? from_CrmOpportunity_UpdatedOn = null, DateTime? to_CrmOpportunity_CreatedOn = null, DateTime? to_CrmOpportunity_UpdatedOn = null)
        {  
            // The query always starts with the four paging and sorting pairs and a literal &, and
            // the AddFilters pairs follow, each ending in &. With all defaults and no filters the
            // path is /Crm/CrmOpportunities?page=1&size=25&dir=Ascending&orderBy=Id&, because
            // interpolating the enum writes its member name. sortField is inserted as given, while
            // the string filters are URL-encoded inside AddFilters. The filter arguments are
            // passed by position, so their order here must match AddFilters' parameter list
            // exactly; many neighbours share the type DateTime?, so a swap would compile yet send
            // the value under the wrong name.
            return Deserializer<BaseList<CrmOpportunity>>.Deserialize(RequestHelper.Get($"/Crm/CrmOpportunities?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(crmboardcolumn, coworker, team, opportunitytype, responsible, referrer, agent, notes, completed, duedate, from_CrmOpportunity_duedate, to_CrmOpportunity_duedate, value, reminded, leadsource, lossreason, status, wonon, from_CrmOpportunity_wonon, to_CrmOpportunity_wonon, loston, from_CrmOpportunity_loston, to_CrmOpportunity_loston, position, from_CrmOpportunity_CreatedOn, from_CrmOpportunity_UpdatedOn, to_CrmOpportunity_CreatedOn, to_CrmOpportunity_UpdatedOn)));
        }

        /// <summary>
        /// Gets a CrmOpportunity by Id
        /// </summary>
        /// <param name="id">the CrmOpportunity Id</param>
        /// <returns>CrmOpportunity</returns>
        public static CrmOpportunity Get(int id)
        {
            // The Id is concatenated onto the path, so Get(42) requests /Crm/CrmOpportunities/42,
            // and the response is deserialized straight into a CrmOpportunity rather than into an
            // ActionConfirmation.
            return Deserializer<CrmOpportunity>.Deserialize(RequestHelper.Get("/Crm/CrmOpportunities/" + id));
        }

        /// <summary>
        /// Deletes a CrmOpportunity
        /// </summary>
        /// <param name="record">the CrmOpportunity to delete</param>
        /// <returns>ActionConfirmation</returns>
        public static ActionConfirmation<CrmOpportunity> Delete(CrmOpportunity record)
        {
            // Only the record's Id is used; a null record throws NullReferenceException here,
            // before any request is sent.
            return Delete(record.Id);
        }
        /// <summary>
        /// Deletes a CrmOpportunity
        /// </summary>
        /// <param name="id">the Id of the CrmOpportunity to delete</param>
        /// <returns>ActionConfirmation</returns>
        public static ActionConfirmation<CrmOpportunity> Delete(int id)
        {
            // Uses the same path shape as Get but sends it with RequestHelper.Delete, so
            // Delete(42) targets /Crm/CrmOpportunities/42.
            return Deserializer<ActionConfirmation<CrmOpportunity>>.Deserialize(RequestHelper.Delete("/Crm/CrmOpportunities/" + id));
        }

		/// <summary>
        /// Runs a CrmOpportunity Action
        /// </summary>
        /// <param name="commandKey">the Action Key</param>
        /// <param name="ints">List of CrmOpportunity IDs to apply the Action to</param>
        /// <returns>ActionConfirmation</returns>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string data = string.Format(@"/Crm/CrmOpportunities/runcommand");
            // The body is an anonymous object holding the Id array and the command key, and
            // Serializer<dynamic> is used because an anonymous type cannot be named as a generic
            // argument. One request covers every Id in ints: for ints {3, 5}, both Ids are sent
            // together with commandKey.
            var json = Serializer<dynamic>.Serialize(new {Ints = ints, CommandKey = commandKey});
            // The reply is read as the non-generic ActionConfirmation, not the
            // CrmOpportunity-typed one that the CRUD methods return.
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(data, json));
        }

		/// <summary>
		/// Builds the filter part of the List query by testing each argument in turn and appending
		/// one name=value&amp; pair for each one that is not null. An all-null call returns an
		/// empty string, and a call with only team 7 returns CrmOpportunity_team=7&amp;. Plain
		/// filters are prefixed CrmOpportunity_ and range bounds from_ or to_. Integers are
		/// appended without encoding, strings go through UrlUtils.UrlEncode, and dates and the
		/// decimal are formatted with InvariantCulture so the current culture cannot change the
		/// text.
		/// </summary>
		private static string AddFilters(int? crmboardcolumn = null, int? coworker = null, int? team = null, int? opportunitytype = null, int? responsible = null, int? referrer = null, int? agent = null, string notes = null, bool? completed = null, DateTime? duedate = null, DateTime? from_CrmOpportunity_duedate = null, DateTime? to_CrmOpportunity_duedate = null, decimal? value = null, bool? reminded = null, string leadsource = null, string lossreason = null, string status = null, DateTime? wonon = null, DateTime? from_CrmOpportunity_wonon = null, DateTime? to_CrmOpportunity_wonon = null, DateTime? loston = null, DateTime? from_CrmOpportunity_loston = null, DateTime? to_CrmOpportunity_loston = null, int? position = null, DateTime? from_CrmOpportunity_CreatedOn = null, DateTime? from_CrmOpportunity_UpdatedOn = null, DateTime? to_CrmOpportunity_CreatedOn = null, DateTime? to_CrmOpportunity_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            if (crmboardcolumn != null)
            {
                sb.Append("CrmOpportunity_crmboardcolumn=" + crmboardcolumn + "&");
            }

            if (coworker != null)
            {
                sb.Append("CrmOpportunity_coworker=" + coworker + "&");
            }

            if (team != null)
            {
                sb.Append("CrmOpportunity_team=" + team + "&");
            }

            if (opportunitytype != null)
            {
                sb.Append("CrmOpportunity_opportunitytype=" + opportunitytype + "&");
            }

            if (responsible != null)
            {
                sb.Append("CrmOpportunity_responsible=" + responsible + "&");
            }

            if (referrer != null)
            {
                sb.Append("CrmOpportunity_referrer=" + referrer + "&");
            }

            if (agent != null)
            {
                sb.Append("CrmOpportunity_agent=" + agent + "&");
            }

            if (notes != null)
            {
                // Only null skips a string filter: an empty notes value still produces
                // CrmOpportunity_notes= with nothing after the equals sign.
                sb.Append("CrmOpportunity_notes=" + UrlUtils.UrlEncode(notes) + "&");
            }

            if (completed != null)
            {
                // Concatenating a bool? that has a value writes True or False with a capital
                // letter, as Boolean.ToString does.
                sb.Append("CrmOpportunity_completed=" + completed + "&");
            }

            if (duedate != null)
            {
                // The yyyy-MM-ddTHH:mm pattern uses the 24-hour clock and keeps minutes but drops
                // seconds, so a due date at 14:07:59 is sent as ...T14:07. The duedate, wonon and
                // loston values and their bounds all use this same pattern.
                sb.Append("CrmOpportunity_duedate=" + duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CrmOpportunity_duedate != null)
            {
                sb.Append("from_CrmOpportunity_duedate=" + from_CrmOpportunity_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunity_duedate != null)
            {
                sb.Append("to_CrmOpportunity_duedate=" + to_CrmOpportunity_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (value != null)
            {
                // InvariantCulture fixes the decimal separator as a dot, so 1234.5 is sent as
                // 1234.5 even where the current culture would write 1234,5.
                sb.Append("CrmOpportunity_value=" + value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (reminded != null)
            {
                sb.Append("CrmOpportunity_reminded=" + reminded + "&");
            }

            if (leadsource != null)
            {
                sb.Append("CrmOpportunity_leadsource=" + UrlUtils.UrlEncode(leadsource) + "&");
            }

            if (lossreason != null)
            {
                sb.Append("CrmOpportunity_lossreason=" + UrlUtils.UrlEncode(lossreason) + "&");
            }

            if (status != null)
            {
                sb.Append("CrmOpportunity_status=" + UrlUtils.UrlEncode(status) + "&");
            }

            if (wonon != null)
            {
                sb.Append("CrmOpportunity_wonon=" + wonon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CrmOpportunity_wonon != null)
            {
                sb.Append("from_CrmOpportunity_wonon=" + from_CrmOpportunity_wonon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunity_wonon != null)
            {
                sb.Append("to_CrmOpportunity_wonon=" + to_CrmOpportunity_wonon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (loston != null)
            {
                sb.Append("CrmOpportunity_loston=" + loston.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CrmOpportunity_loston != null)
            {
                sb.Append("from_CrmOpportunity_loston=" + from_CrmOpportunity_loston.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunity_loston != null)
            {
                sb.Append("to_CrmOpportunity_loston=" + to_CrmOpportunity_loston.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (position != null)
            {
                sb.Append("CrmOpportunity_position=" + position + "&");
            }

            // The CreatedOn and UpdatedOn bounds use yyyy-MM-ddTHH:mm:ss and so keep seconds,
            // unlike the other dates. They are appended as from/to CreatedOn then from/to
            // UpdatedOn, which differs from the parameter order; List must match the parameter
            // order, not this one.
            if (from_CrmOpportunity_CreatedOn != null)
            {
                sb.Append("from_CrmOpportunity_CreatedOn=" + from_CrmOpportunity_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunity_CreatedOn != null)
            {
                sb.Append("to_CrmOpportunity_CreatedOn=" + to_CrmOpportunity_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CrmOpportunity_UpdatedOn != null)
            {
                sb.Append("from_CrmOpportunity_UpdatedOn=" + from_CrmOpportunity_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunity_UpdatedOn != null)
            {
                sb.Append("to_CrmOpportunity_UpdatedOn=" + to_CrmOpportunity_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Every appended pair already ends in &, so the result is either empty or ends in &,
            // and List places it after its own trailing &.
            return sb.ToString();
		}
    }
}
