using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using Telmera.Coworking.API.Connector.Http;
	using Telmera.Coworking.API.Connector.Json;
	using Telmera.Coworking.API.Connector.Exceptions;

	using Telmera.Coworking.API.Connector.Model;
	using Telmera.Coworking.API.Connector.Model.Content;
	using Telmera.Coworking.API.Connector.Enums;

	namespace Telmera.Coworking.API.Connector.Data.Content
	{
		/// <summary>
		/// Static client for the /Content/CourseLessons endpoints. It holds no state. Every method
		/// makes one blocking call through RequestHelper and deserializes the response body into
		/// the return type.
		/// </summary>
		public class CourseLessons
		{
			
			/// <summary>
			/// Creates a new 'CourseLesson' record on Telmera
			/// </summary>
			/// <param name="newApiRecord">The new 'CourseLesson' record</param>
			/// <returns>The confirmation returned by the server for the create action</returns>
			public static ActionConfirmation<CourseLesson> Create(CourseLesson newApiRecord)
			{
				// Format is given no arguments, so the path is used exactly as written.
				string url = String.Format("/Content/CourseLessons");

				string postJson = Serializer<CourseLesson>.Serialize(newApiRecord);

				return Deserializer<ActionConfirmation<CourseLesson>>.Deserialize(RequestHelper.Post(url, postJson));
			}
			
			/// <summary>
			/// Updates the given 'CourseLesson' record in Telmera
			/// </summary>
			/// <param name="existingRecord">The 'CourseLesson' record to update</param>
			/// <returns>The confirmation returned by the server for the update action</returns>
			public static ActionConfirmation<CourseLesson> Update(CourseLesson existingRecord)
			{
				// The path carries no id, unlike Get and Delete, so the server can only tell which
				// lesson to change from the serialized record.
				string url = String.Format("/Content/CourseLessons/");

				string postJson = Serializer<CourseLesson>.Serialize(existingRecord);

				return Deserializer<ActionConfirmation<CourseLesson>>.Deserialize(RequestHelper.Put(url, postJson));
			}
			
			/// <summary>
			/// Gets a list of 'CourseLesson' from Telmera
			/// </summary>
			/// <param name="p">The page number to retrieve (numbering starts at 1)</param>
			/// <param name="s">The page size</param>
			/// <param name="sortField">The field to sort the records by</param>
			/// <param name="dir">The direction to sort the records by</param>
			/// <param name="course">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="section">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="instructor">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="title">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="summarytext">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="lessoncontents">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="active">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="displayorder">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="unlocktype">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="unlockafterdays">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="completiontype">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="from_CourseLesson_CreatedOn">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="from_CourseLesson_UpdatedOn">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="to_CourseLesson_CreatedOn">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <param name="to_CourseLesson_UpdatedOn">[Optional] Filter the 'CourseLesson' based on this field</param>
			/// <returns>The list of 'CourseLesson' records for the given filters, page number and page size</returns>
			public static BaseList <CourseLesson> List(int p = 1,
																int s = 25,
																string sortField = "Id",
																eSortDirection dir = eSortDirection.Ascending
, int? course = null
, int? section = null
, int? instructor = null
, string title = null
, string summarytext = null
, string lessoncontents = null
, bool? active = null
, int? displayorder = null
, string unlocktype = null
, int? unlockafterdays = null
, string completiontype = null
, DateTime? from_CourseLesson_CreatedOn = null
, DateTime? from_CourseLesson_UpdatedOn = null
, DateTime? to_CourseLesson_CreatedOn = null
, DateTime? to_CourseLesson_UpdatedOn = null
)
			{
				// The base query ends in '&' so the filter string can be appended as is. Every
				// filter pair also ends in '&', so the URL always ends with '&'. dir is written by
				// its enum name and sortField is not encoded. Example: p=2, s=10, sortField
				// "Title", course=5 gives
				// ?page=2&size=10&dir=Ascending&orderBy=Title&CourseLesson_course=5&.
				return Deserializer<BaseList<CourseLesson>>.Deserialize(RequestHelper.Get(String.Format("/Content/CourseLessons?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(course,section,instructor,title,summarytext,lessoncontents,active,displayorder,unlocktype,unlockafterdays,completiontype,from_CourseLesson_CreatedOn,from_CourseLesson_UpdatedOn,to_CourseLesson_CreatedOn,to_CourseLesson_UpdatedOn)));
			}
						
			/// <summary>
			/// Gets a 'CourseLesson' from Telmera
			/// </summary>
			/// <param name="id">The 'CourseLesson''s identifier</param>
			/// <returns>The 'CourseLesson' instance if found, exception otherwise</returns>
			public static CourseLesson Get(Int32 id)
			{
				return Deserializer<CourseLesson>.Deserialize(RequestHelper.Get(String.Format("/Content/CourseLessons/{0}", id)));
			}
			
			/// <summary>
			/// Deletes the given 'CourseLesson' from Telmera
			/// </summary>
			/// <param name="record">The 'CourseLesson' to delete</param>
			/// <returns>The confirmation returned by the server for the delete action</returns>
			public static ActionConfirmation<CourseLesson> Delete(CourseLesson record)
			{
				// Only the Id is used, and a null record throws here before any request is made.
				return Delete(record.Id);
			}
			
			/// <summary>
			/// Deletes the given 'CourseLesson' from Telmera
			/// </summary>
			/// <param name="id">The 'CourseLesson''s identifier</param>
			/// <returns>The confirmation returned by the server for the delete action</returns>
			public static ActionConfirmation<CourseLesson> Delete(int id)
			{				
				return Deserializer<ActionConfirmation<CourseLesson>>.Deserialize(RequestHelper.Delete(String.Format("/Content/CourseLessons/{0}", id)));
			}
			
			/// <summary>
			/// Sends one named command for a set of lesson ids. The serializer receives the
			/// anonymous property names id, command and parameters as keys. parameters stays null
			/// when omitted.
			/// </summary>
			public static ActionConfirmation RunAction(String commandKey, int[] ints
			, ActionParameter[] parameters = null
			)
			{
				string url = String.Format("/Content/CourseLessons/runcommand");

				string postJson = Serializer<object>.Serialize(new { 
					id = ints,
					command = commandKey
					, parameters = parameters
					
				});

				return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, postJson));
			}
		
			#region Utilities
			
			/// <summary>
			/// Builds the filter part of the query string. Each non-null argument adds one
			/// "key=value&amp;" pair, and a null argument means no filter, so with every argument
			/// null the result is empty. Date pairs are emitted from-then-to per field, not in
			/// argument order.
			/// </summary>
			private static String AddFilters(int? course = null
, int? section = null
, int? instructor = null
, string title = null
, string summarytext = null
, string lessoncontents = null
, bool? active = null
, int? displayorder = null
, string unlocktype = null
, int? unlockafterdays = null
, string completiontype = null
, DateTime? from_CourseLesson_CreatedOn = null
, DateTime? from_CourseLesson_UpdatedOn = null
, DateTime? to_CourseLesson_CreatedOn = null
, DateTime? to_CourseLesson_UpdatedOn = null
)
			{
				StringBuilder sb = new StringBuilder("");

				if (course != null)
					sb.Append("CourseLesson_course=" + course + "&");

				if (section != null)
					sb.Append("CourseLesson_section=" + section + "&");

				if (instructor != null)
					sb.Append("CourseLesson_instructor=" + instructor + "&");

				// Free-text filters go through UrlEncode so spaces, '&' or '=' in the text cannot
				// split the query. unlocktype and completiontype are appended as given, so their
				// values must already be valid in a query string.
				if (title != null)
					sb.Append("CourseLesson_title=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(title) + "&");

				if (summarytext != null)
					sb.Append("CourseLesson_summarytext=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(summarytext) + "&");

				if (lessoncontents != null)
					sb.Append("CourseLesson_lessoncontents=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(lessoncontents) + "&");

				// A bool? concatenates as "True" or "False", capitalised.
				if (active != null)
					sb.Append("CourseLesson_active=" + active + "&");

				if (displayorder != null)
					sb.Append("CourseLesson_displayorder=" + displayorder + "&");

				if (unlocktype != null)
					sb.Append("CourseLesson_unlocktype=" + unlocktype + "&");

				if (unlockafterdays != null)
					sb.Append("CourseLesson_unlockafterdays=" + unlockafterdays + "&");

				if (completiontype != null)
					sb.Append("CourseLesson_completiontype=" + completiontype + "&");

				if (from_CourseLesson_CreatedOn != null) {
					// Invariant culture keeps ':' as the time separator and the Gregorian calendar
					// whatever the thread culture is. The format has 24-hour time, no fraction and
					// no offset, so the DateTime's Kind is not sent.
					sb.Append("from_CourseLesson_CreatedOn=" + from_CourseLesson_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				if (to_CourseLesson_CreatedOn != null) {
					sb.Append("to_CourseLesson_CreatedOn=" + to_CourseLesson_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				if (from_CourseLesson_UpdatedOn != null) {
					sb.Append("from_CourseLesson_UpdatedOn=" + from_CourseLesson_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				if (to_CourseLesson_UpdatedOn != null) {
					sb.Append("to_CourseLesson_UpdatedOn=" + to_CourseLesson_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				return sb.ToString();
			}
		#endregion
			
		}
	}
