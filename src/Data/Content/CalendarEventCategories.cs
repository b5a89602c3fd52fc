/*
 * Exposes the calendar event category endpoints under /Content/CalendarEventCategories through
 * static request methods. The methods share no state: each one forms its own URL, serializes a
 * body where the call needs one, sends it through RequestHelper and deserializes the JSON reply.
 * List joins a fixed paging and sorting query with the optional filter fragment that AddFilters
 * returns.
 */
namespace Telmera.Coworking.API.Connector.Data.Content {
    using System.Runtime.CompilerServices;
    using Connector.Http;
    using Connector.Enums;
    using Connector.Json;
    using Connector.Model;
    using Connector.Model.Content;
    using Connector.Utils;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    
    
    /// <summary>
    /// Holds no fields and exposes only static members, so it can be used without an instance.
    /// </summary>
    public class CalendarEventCategories {
        
        /// <summary>
        /// POSTs the serialized new category to the collection URL and returns the confirmation
        /// typed to CalendarEventCategory.
        /// </summary>
        public static ActionConfirmation<CalendarEventCategory> Create(CalendarEventCategory newApiRecord) {
            string relativeUrl = string.Format("/Content/CalendarEventCategories");
            string postContent = Serializer<CalendarEventCategory>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<CalendarEventCategory>>.Deserialize(RequestHelper.Post(relativeUrl, postContent));
        }
        
        /// <summary>
        /// The PUT goes to the collection URL with no id segment, so the record is identified only
        /// by the content of the serialized body.
        /// </summary>
        public static ActionConfirmation<CalendarEventCategory> Update(CalendarEventCategory existingRecord) {
            string relativeUrl = string.Format("/Content/CalendarEventCategories/");
            string postContent = Serializer<CalendarEventCategory>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<CalendarEventCategory>>.Deserialize(RequestHelper.Put(relativeUrl, postContent));
        }
        
        /// <summary>
        /// Defaults request the first page of 25 categories ordered by Id ascending. Any filter
        /// left null adds nothing to the query.
        /// </summary>
        public static BaseList<CalendarEventCategory> List(
                    int p = 1, 
                    int s = 25, 
                    string sortField = "Id", 
                    eSortDirection dir = eSortDirection.Ascending, 
                    int? business = default(int?), 
                    string title = null, 
                    int? calendarevents = default(int?), 
                    DateTime? from_CalendarEventCategory_CreatedOn = default(DateTime?), 
                    DateTime? from_CalendarEventCategory_UpdatedOn = default(DateTime?), 
                    DateTime? to_CalendarEventCategory_CreatedOn = default(DateTime?), 
                    DateTime? to_CalendarEventCategory_UpdatedOn = default(DateTime?)) {
            // The paging part ends in '&' so that AddFilters' output can follow directly. For
            // example, title "a b" appends CalendarEventCategory_title= with the encoded text. The
            // positional arguments must match AddFilters' order, with both from_ dates before both
            // to_ dates.
            var resultList = Deserializer<BaseList<CalendarEventCategory>>.Deserialize(RequestHelper.Get(string.Format("/Content/CalendarEventCategories?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(business, title, calendarevents, from_CalendarEventCategory_CreatedOn, from_CalendarEventCategory_UpdatedOn, to_CalendarEventCategory_CreatedOn, to_CalendarEventCategory_UpdatedOn)));
            return resultList;
        }
        
        /// <summary>
        /// Reads one category by putting its id in the path.
        /// </summary>
        public static CalendarEventCategory Get(int id) {
            return Deserializer<CalendarEventCategory>.Deserialize(RequestHelper.Get(string.Format("/Content/CalendarEventCategories/{0}", id)));
        }
        
        /// <summary>
        /// Dereferences record.Id, so passing null throws before any request; otherwise it
        /// delegates to the id overload.
        /// </summary>
        public static ActionConfirmation<CalendarEventCategory> Delete(CalendarEventCategory record) {
            return Delete(record.Id);
        }

        public static ActionConfirmation<CalendarEventCategory> Delete(int id) {
            return Deserializer<ActionConfirmation<CalendarEventCategory>>.Deserialize(RequestHelper.Delete(string.Format("/Content/CalendarEventCategories/{0}", id)));
        }
        
        /// <summary>
        /// Serializes an anonymous object holding ints and commandKey and posts it to the
        /// runcommand endpoint. The reply is read as the untyped ActionConfirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints) {
            string relativeUrl = string.Format("/Content/CalendarEventCategories/runcommand");
            string postContent = Serializer<object>.Serialize(new { ints = ints, commandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(relativeUrl, postContent));
        }
        
        /// <summary>
        /// Returns a query fragment of name=value&amp; pairs for each non-null argument, or an
        /// empty string when every argument is null.
        /// </summary>
        private static string AddFilters(
                    int? business = default(int?), 
                    string title = null, 
                    int? calendarevents = default(int?), 
                    DateTime? from_CalendarEventCategory_CreatedOn = default(DateTime?), 
                    DateTime? from_CalendarEventCategory_UpdatedOn = default(DateTime?), 
                    DateTime? to_CalendarEventCategory_CreatedOn = default(DateTime?), 
                    DateTime? to_CalendarEventCategory_UpdatedOn = default(DateTime?)) {
            var criteria = new StringBuilder("");
            if (business.HasValue) {
                criteria.Append("CalendarEventCategory_business=" + business + "&");
            }
            if (title != null) {
                // Only the title is URL-encoded; the integer filters are appended as they are.
                criteria.Append("CalendarEventCategory_title=" + UrlUtils.UrlEncode(title) + "&");
            }
            if (calendarevents.HasValue) {
                criteria.Append("CalendarEventCategory_calendarevents=" + calendarevents + "&");
            }
            // Date bounds are formatted to the second with InvariantCulture, so the text does not
            // depend on the current culture.
            if (from_CalendarEventCategory_CreatedOn.HasValue) {
                criteria.Append("from_CalendarEventCategory_CreatedOn=" + from_CalendarEventCategory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CalendarEventCategory_CreatedOn.HasValue) {
                criteria.Append("to_CalendarEventCategory_CreatedOn=" + to_CalendarEventCategory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CalendarEventCategory_UpdatedOn.HasValue) {
                criteria.Append("from_CalendarEventCategory_UpdatedOn=" + from_CalendarEventCategory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CalendarEventCategory_UpdatedOn.HasValue) {
                criteria.Append("to_CalendarEventCategory_UpdatedOn=" + to_CalendarEventCategory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Any non-empty result ends with a trailing '&'.
            return criteria.ToString();
        }
    }
}
