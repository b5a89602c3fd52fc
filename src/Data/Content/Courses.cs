/*
 * Exposes create, update, list, get, delete and command calls for the remote /Content/Courses
 * resource as static methods with no shared state. Writes serialize a Course to JSON and send it
 * through RequestHelper; every response is read back through Deserializer into a Course, a paged
 * BaseList, or an ActionConfirmation wrapper. List builds its query from paging, sort and the
 * output of AddFilters, and that helper adds a pair only for each filter the caller actually set.
 */
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Content
{
  public class Courses {
		public static ActionConfirmation<Course> Create(Course newApiRecord) {
			var path = $"/Content/Courses";
			var request = Serializer<Course>.Serialize(newApiRecord);
			// The confirmation wrapper is returned as-is; the created record, if any, must be read
			// from inside it.
			return Deserializer<ActionConfirmation<Course>>.Deserialize(RequestHelper.Post(path, request));
		}
		public static ActionConfirmation<Course> Update(Course existingRecord) {
			// No id appears in this path, so the serialized Course body alone identifies which
			// record is updated.
			var path = $"/Content/Courses/";
			var request = Serializer<Course>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<Course>>.Deserialize(RequestHelper.Put(path, request));
		}
		/// <summary>
		/// The eighteen filters after dir are all optional, and they narrow the result only when
		/// given a value. Created and updated ranges are split into separate from and to bounds,
		/// and each bound can be set alone.
		/// </summary>
		public static BaseList<Course> List(
			int p = 1, 
			int s = 25, 
			string sortField = "Id",
			eSortDirection dir = eSortDirection.Ascending,
			int? business = null,
			int? host = null,
			string title = null,
			string summarytext = null,
			string fulldescription = null,
			bool? showoverview = null,
			bool? hascommunitygroup = null,
			string overviewtext = null,
			bool? active = null,
			string groupname = null,
			int? displayorder = null,
			bool? showinhomepage = null,
			string visibility = null,
			int? tariff = null,
			DateTime? from_Course_CreatedOn = null,
			DateTime? from_Course_UpdatedOn = null,
			DateTime? to_Course_CreatedOn = null,
			DateTime? to_Course_UpdatedOn = null	    ) {
			// For business=3 and showoverview=true, with defaults elsewhere, the request is
			// /Content/Courses?page=1&size=25&dir=Ascending&orderBy=Id&Course_business=3&Course_showoverview=True&.
			// Filters go to AddFilters by position, so this call's argument order must match that
			// method's parameter list exactly.
			return Deserializer<BaseList<Course>>.Deserialize(RequestHelper.Get($"/Content/Courses?page={p}&size={s}&dir={dir}&orderBy="
				+ sortField + "&" + AddFilters(business, host, title, summarytext, fulldescription, showoverview, hascommunitygroup, overviewtext, active, groupname, displayorder, showinhomepage, visibility, tariff, from_Course_CreatedOn, from_Course_UpdatedOn, to_Course_CreatedOn, to_Course_UpdatedOn)));
		}
		public static Course Get(int id) {
			return Deserializer<Course>.Deserialize(RequestHelper.Get($"/Content/Courses/{id}"));
		}
		public static ActionConfirmation<Course> Delete(Course record) {
			// Delegates to the id overload; a null record throws NullReferenceException before
			// anything is sent.
			return Delete(record.Id);
		}
		public static ActionConfirmation<Course> Delete(int id) {
			return Deserializer<ActionConfirmation<Course>>.Deserialize(RequestHelper.Delete($"/Content/Courses/{id}"));
		}
		public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters=null) {
			var path = $"/Content/Courses/runcommand";
			// The command and its target ids are posted to runcommand, and the result is the
			// non-generic ActionConfirmation rather than one typed to Course.
			var request = Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey, Parameters = parameters });
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, request));
		}
		private static string AddFilters(
			int? business = null,
			int? host = null,
			string title = null,
			string summarytext = null,
			string fulldescription = null,
			bool? showoverview = null,
			bool? hascommunitygroup = null,
			string overviewtext = null,
			bool? active = null,
			string groupname = null,
			int? displayorder = null,
			bool? showinhomepage = null,
			string visibility = null,
			int? tariff = null,
			DateTime? from_Course_CreatedOn = null,
			DateTime? from_Course_UpdatedOn = null,
			DateTime? to_Course_CreatedOn = null,
			DateTime? to_Course_UpdatedOn = null		    ) {
			// Each set filter becomes Course_name=value&. The output order is fixed by the
			// statements below, not by the parameter list, which puts from_Course_UpdatedOn before
			// to_Course_CreatedOn.
			StringBuilder filter = new StringBuilder ("");
			if(business != null) {
				filter.Append("Course_business=" + business.ToString() + "&");
			}
			if(host != null) {
				filter.Append("Course_host=" + host.ToString() + "&");
			}
		    if(title != null) {
				filter.Append("Course_title=" + UrlUtils.UrlEncode(title) + "&");
			}
		    if(summarytext != null) {
				filter.Append("Course_summarytext=" + UrlUtils.UrlEncode(summarytext) + "&");
			}
		    if(fulldescription != null) {
				filter.Append("Course_fulldescription=" + UrlUtils.UrlEncode(fulldescription) + "&");
			}
			if(showoverview != null) {
				// bool? prints True or False with a capital first letter, so the query carries
				// those exact words.
				filter.Append("Course_showoverview=" + showoverview.ToString() + "&");
			}
			if(hascommunitygroup != null) {
				filter.Append("Course_hascommunitygroup=" + hascommunitygroup.ToString() + "&");
			}
		    if(overviewtext != null) {
				filter.Append("Course_overviewtext=" + UrlUtils.UrlEncode(overviewtext) + "&");
			}
			if(active != null) {
				filter.Append("Course_active=" + active.ToString() + "&");
			}
		    if(groupname != null) {
				// groupname, like the other free-text fields, goes through UrlUtils.UrlEncode, so
				// spaces or '&' in it cannot split the query.
				filter.Append("Course_groupname=" + UrlUtils.UrlEncode(groupname) + "&");
			}
			if(displayorder != null) {
				filter.Append("Course_displayorder=" + displayorder.ToString() + "&");
			}
			if(showinhomepage != null) {
				filter.Append("Course_showinhomepage=" + showinhomepage.ToString() + "&");
			}
		    if(visibility != null) {
				// visibility is appended raw, with no encoding, so a value containing '&' or '='
				// would add or corrupt query pairs.
				filter.Append("Course_visibility=" + visibility + "&");
			}
			if(tariff != null) {
				filter.Append("Course_tariff=" + tariff.ToString() + "&");
			}
		    if(from_Course_CreatedOn != null) {
				// Dates use a fixed invariant pattern with no offset and no fraction of a second,
				// so two values within the same second produce the same bound.
				filter.Append("from_Course_CreatedOn=" + from_Course_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
		    if(to_Course_CreatedOn != null) {
				filter.Append("to_Course_CreatedOn=" + to_Course_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
		    if(from_Course_UpdatedOn != null) {
				filter.Append("from_Course_UpdatedOn=" + from_Course_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
		    if(to_Course_UpdatedOn != null) {
				filter.Append("to_Course_UpdatedOn=" + to_Course_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			// Returns an empty string when no filter is set; otherwise the result always ends in
			// '&'.
			return filter.ToString();
		}
  }
}
