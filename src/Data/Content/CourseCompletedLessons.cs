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
		/// Static wrapper over the /Content/CourseCompletedLessons endpoints. Every method sends
		/// one request and nothing is cached.
		/// </summary>
		public class CourseCompletedLessons
		{
			
			/// <summary>
			/// Creates a new 'CourseCompletedLesson' record on Telmera
			/// </summary>
			/// <param name="newApiRecord">The new 'CourseCompletedLesson' record</param>
			/// <returns>The confirmation returned by the server for the create action</returns>
			public static ActionConfirmation<CourseCompletedLesson> Create(CourseCompletedLesson newApiRecord)
			{
				string url = String.Format("/Content/CourseCompletedLessons");

				string postJson = Serializer<CourseCompletedLesson>.Serialize(newApiRecord);

				return Deserializer<ActionConfirmation<CourseCompletedLesson>>.Deserialize(RequestHelper.Post(url, postJson));
			}
			
			/// <summary>
			/// Updates the given 'CourseCompletedLesson' record in Telmera
			/// </summary>
			/// <param name="existingRecord">The 'CourseCompletedLesson' record to update</param>
			/// <returns>The confirmation returned by the server for the update action</returns>
			public static ActionConfirmation<CourseCompletedLesson> Update(CourseCompletedLesson existingRecord)
			{
				// No id goes in the URL; the record to change is identified by the serialized
				// body.
				string url = String.Format("/Content/CourseCompletedLessons/");

				string postJson = Serializer<CourseCompletedLesson>.Serialize(existingRecord);

				return Deserializer<ActionConfirmation<CourseCompletedLesson>>.Deserialize(RequestHelper.Put(url, postJson));
			}
			
			/// <summary>
			/// Gets a list of 'CourseCompletedLesson' from Telmera
			/// </summary>
			/// <param name="p">The page number to retrieve (numbering starts at 1)</param>
			/// <param name="s">The page size</param>
			/// <param name="sortField">The field to sort the records by</param>
			/// <param name="dir">The direction to sort the records by</param>
			/// <param name="courselesson">[Optional] Filter the 'CourseCompletedLesson' based on this field</param>
			/// <param name="coursemember">[Optional] Filter the 'CourseCompletedLesson' based on this field</param>
			/// <param name="from_CourseCompletedLesson_CreatedOn">[Optional] Filter the 'CourseCompletedLesson' based on this field</param>
			/// <param name="from_CourseCompletedLesson_UpdatedOn">[Optional] Filter the 'CourseCompletedLesson' based on this field</param>
			/// <param name="to_CourseCompletedLesson_CreatedOn">[Optional] Filter the 'CourseCompletedLesson' based on this field</param>
			/// <param name="to_CourseCompletedLesson_UpdatedOn">[Optional] Filter the 'CourseCompletedLesson' based on this field</param>
			/// <returns>The list of 'CourseCompletedLesson' records for the given filters, page number and page size</returns>
			public static BaseList <CourseCompletedLesson> List(int p = 1,
																int s = 25,
																string sortField = "Id",
																eSortDirection dir = eSortDirection.Ascending
, int? courselesson = null
, int? coursemember = null
, DateTime? from_CourseCompletedLesson_CreatedOn = null
, DateTime? from_CourseCompletedLesson_UpdatedOn = null
, DateTime? to_CourseCompletedLesson_CreatedOn = null
, DateTime? to_CourseCompletedLesson_UpdatedOn = null
)
			{
				// The base query ends in "&" so the filter text is appended as is, which leaves a
				// trailing "&". dir is written by its enum name and sortField as given.
				return Deserializer<BaseList<CourseCompletedLesson>>.Deserialize(RequestHelper.Get(String.Format("/Content/CourseCompletedLessons?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(courselesson,coursemember,from_CourseCompletedLesson_CreatedOn,from_CourseCompletedLesson_UpdatedOn,to_CourseCompletedLesson_CreatedOn,to_CourseCompletedLesson_UpdatedOn)));
			}
						
			/// <summary>
			/// Gets a 'CourseCompletedLesson' from Telmera
			/// </summary>
			/// <param name="id">The 'CourseCompletedLesson''s identifier</param>
			/// <returns>The 'CourseCompletedLesson' instance if found, exception otherwise</returns>
			public static CourseCompletedLesson Get(Int32 id)
			{
				return Deserializer<CourseCompletedLesson>.Deserialize(RequestHelper.Get(String.Format("/Content/CourseCompletedLessons/{0}", id)));
			}
			
			/// <summary>
			/// Deletes the given 'CourseCompletedLesson' from Telmera
			/// </summary>
			/// <param name="record">The 'CourseCompletedLesson' to delete</param>
			/// <returns>The confirmation returned by the server for the delete action</returns>
			public static ActionConfirmation<CourseCompletedLesson> Delete(CourseCompletedLesson record)
			{
				// record must not be null; only its Id is sent.
				return Delete(record.Id);
			}
			
			/// <summary>
			/// Deletes the given 'CourseCompletedLesson' from Telmera
			/// </summary>
			/// <param name="id">The 'CourseCompletedLesson''s identifier</param>
			/// <returns>The confirmation returned by the server for the delete action</returns>
			public static ActionConfirmation<CourseCompletedLesson> Delete(int id)
			{				
				return Deserializer<ActionConfirmation<CourseCompletedLesson>>.Deserialize(RequestHelper.Delete(String.Format("/Content/CourseCompletedLessons/{0}", id)));
			}
			
			/// <summary>
			/// Posts the ids under the key id together with the command key. This method takes no
			/// extra parameters.
			/// </summary>
			public static ActionConfirmation RunAction(String commandKey, int[] ints)
			{
				string url = String.Format("/Content/CourseCompletedLessons/runcommand");

				string postJson = Serializer<object>.Serialize(new { 
					id = ints,
					command = commandKey					
				});

				return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, postJson));
			}
		
			#region Utilities
			
			/// <summary>
			/// Returns name=value&amp; pairs only for the arguments that are not null. It returns
			/// an empty string when all of them are null.
			/// </summary>
			private static String AddFilters(int? courselesson = null
, int? coursemember = null
, DateTime? from_CourseCompletedLesson_CreatedOn = null
, DateTime? from_CourseCompletedLesson_UpdatedOn = null
, DateTime? to_CourseCompletedLesson_CreatedOn = null
, DateTime? to_CourseCompletedLesson_UpdatedOn = null
)
			{
				StringBuilder sb = new StringBuilder("");

				// Tested against null rather than a value, so an id of 0 is still sent. The
				// nullable int renders as its number when concatenated.
				if (courselesson != null)
					sb.Append("CourseCompletedLesson_courselesson=" + courselesson + "&");

				if (coursemember != null)
					sb.Append("CourseCompletedLesson_coursemember=" + coursemember + "&");

				// Written to the second, without time zone or fractions. Invariant culture keeps
				// the separators and the year from following the current culture.
				if (from_CourseCompletedLesson_CreatedOn != null) {
					sb.Append("from_CourseCompletedLesson_CreatedOn=" + from_CourseCompletedLesson_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				// The from and to bounds go out independently, so either one can be set alone.
				if (to_CourseCompletedLesson_CreatedOn != null) {
					sb.Append("to_CourseCompletedLesson_CreatedOn=" + to_CourseCompletedLesson_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				if (from_CourseCompletedLesson_UpdatedOn != null) {
					sb.Append("from_CourseCompletedLesson_UpdatedOn=" + from_CourseCompletedLesson_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				if (to_CourseCompletedLesson_UpdatedOn != null) {
					sb.Append("to_CourseCompletedLesson_UpdatedOn=" + to_CourseCompletedLesson_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
				}

				return sb.ToString();
			}
		#endregion
			
		}
	}
