/*
 * Gives static access to the remote /Content/EventWaitingAttendees resource: create, update, paged
 * list, get by id, delete and named commands. Each call is independent. It builds a path,
 * serializes any body with Serializer, sends it through RequestHelper and deserializes the
 * response text. List keeps its paging and sort values in fixed query pairs and hands the optional
 * filters to AddFilters, which emits a pair only for each value that is not null.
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
  public class EventWaitingAttendees {
		public static ActionConfirmation<EventWaitingAttendee> Create(EventWaitingAttendee newApiRecord) {
			var path = $"/Content/EventWaitingAttendees";
			var request = Serializer<EventWaitingAttendee>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<EventWaitingAttendee>>.Deserialize(RequestHelper.Post(path, request));
		}
		public static ActionConfirmation<EventWaitingAttendee> Update(EventWaitingAttendee existingRecord) {
			// The update path holds no id; the attendee being changed is known only from the
			// serialized body.
			var path = $"/Content/EventWaitingAttendees/";
			var request = Serializer<EventWaitingAttendee>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<EventWaitingAttendee>>.Deserialize(RequestHelper.Put(path, request));
		}
		/// <summary>
		/// Filters combine in the one query string, so setting calendarevent and email together
		/// sends both pairs.
		/// </summary>
		public static BaseList<EventWaitingAttendee> List(
			int p = 1, 
			int s = 25, 
			string sortField = "Id",
			eSortDirection dir = eSortDirection.Ascending,
			int? business = null,
			int? calendarevent = null,
			int? coworker = null,
			string fullname = null,
			string email = null,
			DateTime? from_EventWaitingAttendee_CreatedOn = null,
			DateTime? from_EventWaitingAttendee_UpdatedOn = null,
			DateTime? to_EventWaitingAttendee_CreatedOn = null,
			DateTime? to_EventWaitingAttendee_UpdatedOn = null	    ) {
			// With calendarevent=7 and email set, the URL is
			// /Content/EventWaitingAttendees?page=1&size=25&dir=Ascending&orderBy=Id&EventWaitingAttendee_calendarevent=7&EventWaitingAttendee_email=...&,
			// with the email in encoded form. Arguments reach AddFilters by position, so their
			// order here must mirror its parameters.
			return Deserializer<BaseList<EventWaitingAttendee>>.Deserialize(RequestHelper.Get($"/Content/EventWaitingAttendees?page={p}&size={s}&dir={dir}&orderBy="
				+ sortField + "&" + AddFilters(business, calendarevent, coworker, fullname, email, from_EventWaitingAttendee_CreatedOn, from_EventWaitingAttendee_UpdatedOn, to_EventWaitingAttendee_CreatedOn, to_EventWaitingAttendee_UpdatedOn)));
		}
		public static EventWaitingAttendee Get(int id) {
			return Deserializer<EventWaitingAttendee>.Deserialize(RequestHelper.Get($"/Content/EventWaitingAttendees/{id}"));
		}
		public static ActionConfirmation<EventWaitingAttendee> Delete(EventWaitingAttendee record) {
			// Reads only the Id, so a record holding just its id is enough; null throws
			// NullReferenceException.
			return Delete(record.Id);
		}
		public static ActionConfirmation<EventWaitingAttendee> Delete(int id) {
			return Deserializer<ActionConfirmation<EventWaitingAttendee>>.Deserialize(RequestHelper.Delete($"/Content/EventWaitingAttendees/{id}"));
		}
		public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters=null) {
			var path = $"/Content/EventWaitingAttendees/runcommand";
			// ints lists the target ids and parameters is optional; the three values travel as one
			// anonymous JSON object.
			var request = Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey, Parameters = parameters });
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, request));
		}
		private static string AddFilters(
			int? business = null,
			int? calendarevent = null,
			int? coworker = null,
			string fullname = null,
			string email = null,
			DateTime? from_EventWaitingAttendee_CreatedOn = null,
			DateTime? from_EventWaitingAttendee_UpdatedOn = null,
			DateTime? to_EventWaitingAttendee_CreatedOn = null,
			DateTime? to_EventWaitingAttendee_UpdatedOn = null		    ) {
			// Appends key=value& for each non-null filter, keys prefixed with
			// EventWaitingAttendee_ or with from_/to_ for date bounds.
			StringBuilder filter = new StringBuilder ("");
			if(business != null) {
				filter.Append("EventWaitingAttendee_business=" + business.ToString() + "&");
			}
			if(calendarevent != null) {
				filter.Append("EventWaitingAttendee_calendarevent=" + calendarevent.ToString() + "&");
			}
			if(coworker != null) {
				filter.Append("EventWaitingAttendee_coworker=" + coworker.ToString() + "&");
			}
		    if(fullname != null) {
				filter.Append("EventWaitingAttendee_fullname=" + UrlUtils.UrlEncode(fullname) + "&");
			}
		    if(email != null) {
				// Email text is passed through UrlUtils.UrlEncode, so characters such as '+' or
				// '&' in it are sent encoded rather than read as query syntax.
				filter.Append("EventWaitingAttendee_email=" + UrlUtils.UrlEncode(email) + "&");
			}
		    if(from_EventWaitingAttendee_CreatedOn != null) {
				// Formatted with the invariant culture, so the digits and separators do not change
				// with the machine's culture settings; seconds are the finest unit kept.
				filter.Append("from_EventWaitingAttendee_CreatedOn=" + from_EventWaitingAttendee_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
		    if(to_EventWaitingAttendee_CreatedOn != null) {
				filter.Append("to_EventWaitingAttendee_CreatedOn=" + to_EventWaitingAttendee_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
		    if(from_EventWaitingAttendee_UpdatedOn != null) {
				filter.Append("from_EventWaitingAttendee_UpdatedOn=" + from_EventWaitingAttendee_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
		    if(to_EventWaitingAttendee_UpdatedOn != null) {
				filter.Append("to_EventWaitingAttendee_UpdatedOn=" + to_EventWaitingAttendee_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			// When no filter is set this returns an empty string.
			return filter.ToString();
		}
  }
}
