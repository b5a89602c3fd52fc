/*
 * Wraps the remote /Content/CourseSections resource in static calls. Each method builds a path
 * and, for writes, a JSON body through Serializer, sends it with RequestHelper, and turns the
 * response text back into a typed object through Deserializer. The class has no fields, so calls
 * share no state and can run in any order. List passes its filter arguments to AddFilters, which
 * turns only the non-null ones into query pairs placed after the paging and sort pairs.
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
  public class CourseSections {
		public static ActionConfirmation<CourseSection> Create(CourseSection newApiRecord) {
			var path = $"/Content/CourseSections";
			var request = Serializer<CourseSection>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<CourseSection>>.Deserialize(RequestHelper.Post(path, request));
		}
		public static ActionConfirmation<CourseSection> Update(CourseSection existingRecord) {
			// The PUT path ends in a slash and carries no id, so whatever identifies the record
			// travels only inside the serialized body.
			var path = $"/Content/CourseSections/";
			var request = Serializer<CourseSection>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<CourseSection>>.Deserialize(RequestHelper.Put(path, request));
		}
		/// <summary>
		/// p defaults to page 1 and s to a page size of 25; any nullable filter left null is left
		/// out of the query entirely rather than sent empty.
		/// </summary>
		public static BaseList<CourseSection> List(
			int p = 1, 
			int s = 25, 
			string sortField = "Id",
			eSortDirection dir = eSortDirection.Ascending,
			int? course = null,
			string title = null,
			string sectioncontents = null,
			bool? active = null,
			int? displayorder = null,
			string unlocktype = null,
			int? unlockafterdays = null,
			DateTime? from_CourseSection_CreatedOn = null,
			DateTime? from_CourseSection_UpdatedOn = null,
			DateTime? to_CourseSection_CreatedOn = null,
			DateTime? to_CourseSection_UpdatedOn = null	    ) {
			// With p=2, s=10, course=5 and the other filters null, the URL is
			// /Content/CourseSections?page=2&size=10&dir=Ascending&orderBy=Id&CourseSection_course=5&.
			// With no filters it ends in orderBy=Id&. sortField is concatenated without encoding,
			// so it must be a plain field name. The four dates are passed to AddFilters by
			// position and share one type, so swapping two would still compile but filter the
			// wrong field.
			return Deserializer<BaseList<CourseSection>>.Deserialize(RequestHelper.Get($"/Content/CourseSections?page={p}&size={s}&dir={dir}&orderBy="
				+ sortField + "&" + AddFilters(course, title, sectioncontents, active, displayorder, unlocktype, unlockafterdays, from_CourseSection_CreatedOn, from_CourseSection_UpdatedOn, to_CourseSection_CreatedOn, to_CourseSection_UpdatedOn)));
		}
		public static CourseSection Get(int id) {
			return Deserializer<CourseSection>.Deserialize(RequestHelper.Get($"/Content/CourseSections/{id}"));
		}
		public static ActionConfirmation<CourseSection> Delete(CourseSection record) {
			// Only record.Id is read; a null record throws NullReferenceException here before any
			// request is sent.
			return Delete(record.Id);
		}
		public static ActionConfirmation<CourseSection> Delete(int id) {
			return Deserializer<ActionConfirmation<CourseSection>>.Deserialize(RequestHelper.Delete($"/Content/CourseSections/{id}"));
		}
		public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters=null) {
			var path = $"/Content/CourseSections/runcommand";
			// The anonymous object's property names Ints, CommandKey and Parameters become the
			// body's keys; parameters may be left null.
			var request = Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey, Parameters = parameters });
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, request));
		}
		private static string AddFilters(
			int? course = null,
			string title = null,
			string sectioncontents = null,
			bool? active = null,
			int? displayorder = null,
			string unlocktype = null,
			int? unlockafterdays = null,
			DateTime? from_CourseSection_CreatedOn = null,
			DateTime? from_CourseSection_UpdatedOn = null,
			DateTime? to_CourseSection_CreatedOn = null,
			DateTime? to_CourseSection_UpdatedOn = null		    ) {
			// Pairs are appended in a fixed order, each followed by '&'. Both created-on pairs
			// come before both updated-on pairs whatever the argument order. Nullable bools print
			// as True or False.
			StringBuilder filter = new StringBuilder ("");
			if(course != null) {
				filter.Append("CourseSection_course=" + course.ToString() + "&");
			}
		    if(title != null) {
				filter.Append("CourseSection_title=" + UrlUtils.UrlEncode(title) + "&");
			}
		    if(sectioncontents != null) {
				filter.Append("CourseSection_sectioncontents=" + UrlUtils.UrlEncode(sectioncontents) + "&");
			}
			if(active != null) {
				filter.Append("CourseSection_active=" + active.ToString() + "&");
			}
			if(displayorder != null) {
				filter.Append("CourseSection_displayorder=" + displayorder.ToString() + "&");
			}
		    if(unlocktype != null) {
				// Unlike title, unlocktype is appended without UrlUtils.UrlEncode, so it must
				// already hold only query-safe characters.
				filter.Append("CourseSection_unlocktype=" + unlocktype + "&");
			}
			if(unlockafterdays != null) {
				filter.Append("CourseSection_unlockafterdays=" + unlockafterdays.ToString() + "&");
			}
		    if(from_CourseSection_CreatedOn != null) {
				// The format is invariant and has no time zone, precision to the second: 9:05:07
				// in the morning becomes ...T09:05:07. Milliseconds are dropped and the DateTime's
				// Kind is not written.
				filter.Append("from_CourseSection_CreatedOn=" + from_CourseSection_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
		    if(to_CourseSection_CreatedOn != null) {
				filter.Append("to_CourseSection_CreatedOn=" + to_CourseSection_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
		    if(from_CourseSection_UpdatedOn != null) {
				filter.Append("from_CourseSection_UpdatedOn=" + from_CourseSection_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
		    if(to_CourseSection_UpdatedOn != null) {
				filter.Append("to_CourseSection_UpdatedOn=" + to_CourseSection_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			// Empty when every filter is null, which leaves the caller's trailing '&' as the last
			// character of the URL.
			return filter.ToString();
		}
  }
}
