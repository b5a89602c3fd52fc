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
		/// Static client for the /Content/CourseMembers endpoints. It holds no state. Every method
		/// makes one blocking request through RequestHelper and deserializes the response into the
		/// return type.
		/// </summary>
		public class CourseMembers
		{
			
			/// <summary>
			/// Creates a new 'CourseMember' record on Telmera
			/// </summary>
			/// <param name="newApiRecord">The new 'CourseMember' record</param>
			/// <returns>The confirmation returned by the server for the create action</returns>
			public static ActionConfirmation<CourseMember> Create(CourseMember newApiRecord)
			{
				string url = String.Format("/Content/CourseMembers");

				string postJson = Serializer<CourseMember>.Serialize(newApiRecord);

				return Deserializer<ActionConfirmation<CourseMember>>.Deserialize(RequestHelper.Post(url, postJson));
			}
			
			/// <summary>
			/// Updates the given 'CourseMember' record in Telmera
			/// </summary>
			/// <param name="existingRecord">The 'CourseMember' record to update</param>
			/// <returns>The confirmation returned by the server for the update action</returns>
			public static ActionConfirmation<CourseMember> Update(CourseMember existingRecord)
			{
				// The path carries no id, so the server can only identify the member to change
				// from the serialized record.
				string url = String.Format("/Content/CourseMembers/");

				string postJson = Serializer<CourseMember>.Serialize(existingRecord);

				return Deserializer<ActionConfirmation<CourseMember>>.Deserialize(RequestHelper.Put(url, postJson));
			}
			
			/// <summary>
			/// Gets a list of 'CourseMember' from Telmera
			/// </summary>
			/// <param name="p">The page number to retrieve (numbering starts at 1)</param>
			/// <param name="s">The page size</param>
			/// <param name="sortField">The field to sort the records by</param>
			/// <param name="dir">The direction to sort the records by</param>
			/// <param name="course">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="coworker">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="lastcompletedlesson">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="lastaccess">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="from_CourseMember_lastaccess">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="to_CourseMember_lastaccess">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="approved">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="blocked">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="from_CourseMember_CreatedOn">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="from_CourseMember_UpdatedOn">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="to_CourseMember_CreatedOn">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <param name="to_CourseMember_UpdatedOn">[Optional] Filter the 'CourseMember' based on this field</param>
			/// <returns>The list of 'CourseMember' records for the given filters, page number and page size</returns>
			public static BaseList <CourseMember> List(int p = 1,
																int s = 25,
																string sortField = "Id",
																eSortDirection dir = eSortDirection.Ascending
, int? course = null
, int? coworker = null
, int? lastcompletedlesson = null
, DateTime? lastaccess = null
, DateTime? from_CourseMember_lastaccess = null
, DateTime? to_CourseMember_lastaccess = null
, bool? approved = null
, bool? blocked = null
, DateTime? from_CourseMember_CreatedOn = null
, DateTime? from_CourseMember_UpdatedOn = null
, DateTime? to_CourseMember_CreatedOn = null
, DateTime? to_CourseMember_UpdatedOn = null
)
			{
				// The base query ends in '&' and so does every filter pair, so the URL always ends
				// with '&'. dir is written by its enum name and sortField is not encoded. Example:
				// p=1, s=25, coworker=7 gives
				// ?page=1&size=25&dir=Ascending&orderBy=Id&CourseMember_coworker=7&.
				return Deserializer<BaseList<CourseMember>>.Deserialize(RequestHelper.Get(String.Format("/Content/CourseMembers?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(course,coworker,lastcompletedlesson,lastaccess,from_CourseMember_lastaccess,to_CourseMember_lastaccess,approved,blocked,from_CourseMember_CreatedOn,from_CourseMember_UpdatedOn,to_CourseMember_CreatedOn,to_CourseMember_UpdatedOn)));
			}
						
			/// <summary>
			/// Gets a 'CourseMember' from Telmera
			/// </summary>
			/// <param name="id">The 'CourseMember''s identifier</param>
			/// <returns>The 'CourseMember' instance if found, exception otherwise</returns>
			public static CourseMember Get(Int32 id)
			{
				return Deserializer<CourseMember>.Deserialize(RequestHelper.Get(String.Format("/Content/CourseMembers/{0}", id)));
			}
			
			/// <summary>
			/// Deletes the given 'CourseMember' from Telmera
			/// </summary>
			/// <param name="record">The 'CourseMember' to delete</param>
			/// <returns>The confirmation returned by the server for the delete action</returns>
			public static ActionConfirmation<CourseMember> Delete(CourseMember record)
			{
				// Only the Id is used, and a null record throws here before any request is made.
				return Delete(record.Id);
			}
			
			/// <summary>
			/// Deletes the given 'CourseMember' from Telmera
			/// </summary>
			/// <param name="id">The 'CourseMember''s identifier</param>
			/// <returns>The confirmation returned by the server for the delete action</returns>
			public static ActionConfirmation<CourseMember> Delete(int id)
			{				
				return Deserializer<ActionConfirmation<CourseMember>>.Deserialize(RequestHelper.Delete(String.Format("/Content/CourseMembers/{0}", id)));
			}
			
			/// <summary>
			/// This overload takes no action parameters. The body holds only the id array and the
			/// command key, under the names id and command.
			/// </summary>
			public static ActionConfirmation RunAction(String commandKey, int[] ints)
			{
				string url = String.Format("/Content/CourseMembers/runcommand");

				string postJson = Serializer<object>.Serialize(new { 
					id = ints,
					command = commandKey					
				});

				return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, postJson));
			}
		
			#region Utilities
			
			/// <summary>
			/// Builds the filter part of the query string. Each non-null argument adds one
			/// "key=value&amp;" pair. With every argument null the result is empty and the list is
			/// unfiltered.
			/// </summary>
			private static String AddFilters(int? course = null
, int? coworker = null
, int? lastcompletedlesson = null
, DateTime? lastaccess = null
, DateTime? from_CourseMember_lastaccess = null
, DateTime? to_CourseMember_lastaccess = null
, bool? approved = null
, bool? blocked = null
, DateTime? from_CourseMember_CreatedOn = null
, DateTime? from_CourseMember_UpdatedOn = null
, DateTime? to_CourseMember_CreatedOn = null
, DateTime? to_CourseMember_UpdatedOn = null
)
			{
				StringBuilder sb = new StringBuilder("");

				if (course != null)
					sb.Append("CourseMember_course=" + course + "&");

				if (coworker != null)
					sb.Append("CourseMember_coworker=" + coworker + "&");

				if (lastcompletedlesson != null)
					sb.Append("CourseMember_lastcompletedlesson=" + lastcompletedlesson + "&");

				// Last-access values are cut to minutes, so seconds are dropped and a from/to pair
				// can only bound to the minute. lastaccess is sent under its own key, apart from
				// the from/to range keys.
				if (lastaccess != null) {
					sb.Append("CourseMember_lastaccess=" + lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				if (from_CourseMember_lastaccess != null) {
					sb.Append("from_CourseMember_lastaccess=" + from_CourseMember_lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				if (to_CourseMember_lastaccess != null) {
					sb.Append("to_CourseMember_lastaccess=" + to_CourseMember_lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				// A bool? concatenates as "True" or "False", capitalised.
				if (approved != null)
					sb.Append("CourseMember_approved=" + approved + "&");

				if (blocked != null)
					sb.Append("CourseMember_blocked=" + blocked + "&");

				if (from_CourseMember_CreatedOn != null) {
					// Created and updated ranges keep seconds, unlike last access. Invariant
					// culture keeps ':' as the separator, and no offset is sent.
					sb.Append("from_CourseMember_CreatedOn=" + from_CourseMember_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				if (to_CourseMember_CreatedOn != null) {
					sb.Append("to_CourseMember_CreatedOn=" + to_CourseMember_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				if (from_CourseMember_UpdatedOn != null) {
					sb.Append("from_CourseMember_UpdatedOn=" + from_CourseMember_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				if (to_CourseMember_UpdatedOn != null) {
					sb.Append("to_CourseMember_UpdatedOn=" + to_CourseMember_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				return sb.ToString();
			}
		#endregion
			
		}
	}
