/*
 * Wraps the remote CoworkerMsOfficeCalendars resource under /Spaces as one partial class written
 * in two declarations in this file. The first declaration adds ResourceByName, a GET that looks up
 * a single calendar by an escaped path string. The second holds Create, Update, List, Get, Delete
 * and RunAction, each building a relative URL, optionally serializing a record, sending it through
 * RequestHelper and deserializing the JSON reply. List appends paging and sorting pairs and then
 * whatever the private AddFilters builds from its non-null arguments. No state is shared between
 * calls.
 */
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Enums;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    /// <summary>
    ///     Api operations for 'CoworkerMsOfficeCalendars' records
    /// </summary>
    public partial class CoworkerMsOfficeCalendars
    {
        #region CUSTOM_RESOURCES



        public static CoworkerMsOfficeCalendar ResourceByName(string calendarPath)
        {
			
			// calendarPath is escaped with Uri.EscapeDataString, not UrlUtils.UrlEncode as the
			// list filters are, and a null path throws ArgumentNullException before any request is
			// made. The path segment is spelled "Coworkermsofficecalendars", in different casing
			// from the other methods' URLs. The reply is read directly into a single calendar
			// model.
			return Deserializer<CoworkerMsOfficeCalendar>.Deserialize(RequestHelper.Get($"/Spaces/Coworkermsofficecalendars/resourcebyname?calendarPath={Uri.EscapeDataString(calendarPath)}"));
        }



        #endregion
    }
    
    #region CUSTOM_LOGIC

    public partial class CoworkerMsOfficeCalendars
    {
        /// <summary>
        /// Create
        /// </summary>
        public static ActionConfirmation<CoworkerMsOfficeCalendar> Create(CoworkerMsOfficeCalendar newApiRecord)
        {
            // The new record is sent only in the POST body, and the reply is an ActionConfirmation
            // typed to the calendar model.
            var resource = $"/Spaces/CoworkerMsOfficeCalendars";
            var rawData = Serializer<CoworkerMsOfficeCalendar>.Serialize(newApiRecord);
            var jsonResponse = RequestHelper.Post(resource, rawData);
            return Deserializer<ActionConfirmation<CoworkerMsOfficeCalendar>>.Deserialize(jsonResponse);
        }
        /// <summary>
        /// Update
        /// </summary>
        public static ActionConfirmation<CoworkerMsOfficeCalendar> Update(CoworkerMsOfficeCalendar existingRecord)
        {
            // The URL ends in a bare slash with no id, so the serialized record in the PUT body is
            // the only carrier of its identity.
            var resource = $"/Spaces/CoworkerMsOfficeCalendars/";
            var rawData = Serializer<CoworkerMsOfficeCalendar>.Serialize(existingRecord);
            var jsonResponse = RequestHelper.Put(resource, rawData);
            return Deserializer<ActionConfirmation<CoworkerMsOfficeCalendar>>.Deserialize(jsonResponse);
        }

        /// <summary>
        /// Retrieve Page List
        /// </summary>
        public static BaseList<CoworkerMsOfficeCalendar> List(int p = 1, 
            int s = 25, 
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending, 
            int? resource = null,
            int? coworker = null,
            string name = null,
            string subscriptionid = null,
            string calendarid = null,
            DateTime? subscriptionexpiredate = null,
            DateTime? from_CoworkerMsOfficeCalendar_subscriptionexpiredate = null,
            DateTime? to_CoworkerMsOfficeCalendar_subscriptionexpiredate = null,
            DateTime? from_CoworkerMsOfficeCalendar_CreatedOn = null,
            DateTime? from_CoworkerMsOfficeCalendar_UpdatedOn = null,
            DateTime? to_CoworkerMsOfficeCalendar_CreatedOn = null,
            DateTime? to_CoworkerMsOfficeCalendar_UpdatedOn = null)
        {
            // The URL is held in resourceUrl because "resource" is already a filter parameter of
            // this method. As elsewhere, sortField is not encoded and dir appears by enum name, so
            // the defaults with coworker 3 give
            // "/Spaces/CoworkerMsOfficeCalendars?page=1&size=25&dir=Ascending&orderBy=Id&CoworkerMsOfficeCalendar_coworker=3&".
            // The twelve arguments go to AddFilters by position, and four consecutive DateTime?
            // parameters make an order mismatch easy to miss at compile time.
            var resourceUrl = $"/Spaces/CoworkerMsOfficeCalendars?page={p}&size={s}&dir={dir}&orderBy={sortField}&" 
                + AddFilters(resource, 
                                                                                             coworker, 
                                                                                             name, 
                                                                                             subscriptionid, 
                                                                                             calendarid, 
                                                                                             subscriptionexpiredate, 
                                                                                             from_CoworkerMsOfficeCalendar_subscriptionexpiredate, 
                                                                                             to_CoworkerMsOfficeCalendar_subscriptionexpiredate, 
                                                                                             from_CoworkerMsOfficeCalendar_CreatedOn, 
                                                                                             from_CoworkerMsOfficeCalendar_UpdatedOn, 
                                                                                             to_CoworkerMsOfficeCalendar_CreatedOn, 
                                                                                             to_CoworkerMsOfficeCalendar_UpdatedOn);
            var jsonResponse = RequestHelper.Get(resourceUrl);
            return Deserializer<BaseList<CoworkerMsOfficeCalendar>>.Deserialize(jsonResponse);
        }
        
        /// <summary>
        /// Retrieve By Id
        /// </summary>
        public static CoworkerMsOfficeCalendar Get(int id)
        {
            // The id is written into the path as decimal text with no range check.
            var resource = $"/Spaces/CoworkerMsOfficeCalendars/{id}";
            var jsonResponse = RequestHelper.Get(resource);
            return Deserializer<CoworkerMsOfficeCalendar>.Deserialize(jsonResponse);
        }
        
        /// <summary>
        /// Delete a record
        /// </summary>
        public static ActionConfirmation<CoworkerMsOfficeCalendar> Delete(CoworkerMsOfficeCalendar record)
        {
            // Only the record's Id is read, so passing null throws NullReferenceException before a
            // request is sent.
            return Delete(record.Id);
        }
        /// <summary>
        /// Delete a record by id
        /// </summary>
        public static ActionConfirmation<CoworkerMsOfficeCalendar> Delete(int id)
        {
            var resource = $"/Spaces/CoworkerMsOfficeCalendars/{id}";
            var jsonResponse = RequestHelper.Delete(resource);
            return Deserializer<ActionConfirmation<CoworkerMsOfficeCalendar>>.Deserialize(jsonResponse);
        }

        
        /// <summary>
        /// Run a action on given id's
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var resource = $"/Spaces/CoworkerMsOfficeCalendars/runcommand";
            // The body has the properties "ids" with the array unchanged and "commandKey" named
            // after the parameter, and the reply is read as the non-generic ActionConfirmation.
            var rawData = Serializer<dynamic>.Serialize(new { ids = ints, commandKey });
            var jsonResponse = RequestHelper.Post(resource, rawData);
            return Deserializer<ActionConfirmation>.Deserialize(jsonResponse);
        }
        
        
        
        #region API FILTERS

        /// <summary>
        /// Returns a URL friendly encoded string with all the filters added to apply.
        /// </summary>
        /// <returns>The filters.</returns>
        private static string AddFilters(
            int? resource = null,
            int? coworker = null,
            string name = null,
            string subscriptionid = null,
            string calendarid = null,
            DateTime? subscriptionexpiredate = null,
            DateTime? from_CoworkerMsOfficeCalendar_subscriptionexpiredate = null,
            DateTime? to_CoworkerMsOfficeCalendar_subscriptionexpiredate = null,
            DateTime? from_CoworkerMsOfficeCalendar_CreatedOn = null,
            DateTime? from_CoworkerMsOfficeCalendar_UpdatedOn = null,
            DateTime? to_CoworkerMsOfficeCalendar_CreatedOn = null,
            DateTime? to_CoworkerMsOfficeCalendar_UpdatedOn = null)
        {
            // Starting empty means that with no filters the method returns "" and List's URL ends
            // at "orderBy=Id&".
            var filters = new StringBuilder("");
        
            // The resource and coworker integers are appended as decimal text without encoding.
            if (resource != null)
            {
                filters.Append("CoworkerMsOfficeCalendar_resource=" + resource + "&");
            }
            if (coworker != null)
            {
                filters.Append("CoworkerMsOfficeCalendar_coworker=" + coworker + "&");
            }
            if (name != null)
            {
                // Name, subscriptionid and calendarid pass through UrlUtils.UrlEncode. Only null
                // is skipped, so an empty string still sends the key with an empty value.
                filters.Append("CoworkerMsOfficeCalendar_name=" + UrlUtils.UrlEncode(name) + "&");
            }
            if (subscriptionid != null)
            {
                filters.Append("CoworkerMsOfficeCalendar_subscriptionid=" + UrlUtils.UrlEncode(subscriptionid) + "&");
            }
            if (calendarid != null)
            {
                filters.Append("CoworkerMsOfficeCalendar_calendarid=" + UrlUtils.UrlEncode(calendarid) + "&");
            }
            // The three subscription-expiry filters use "yyyy-MM-ddTHH:mm" with the invariant
            // culture, so seconds are dropped: 21:05:07 goes out as "T21:05". This differs from
            // the CreatedOn and UpdatedOn filters below, which keep seconds.
            if (subscriptionexpiredate != null)
            {
                filters.Append("CoworkerMsOfficeCalendar_subscriptionexpiredate=" + subscriptionexpiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerMsOfficeCalendar_subscriptionexpiredate != null)
            {
                filters.Append("from_CoworkerMsOfficeCalendar_subscriptionexpiredate=" + from_CoworkerMsOfficeCalendar_subscriptionexpiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerMsOfficeCalendar_subscriptionexpiredate != null)
            {
                filters.Append("to_CoworkerMsOfficeCalendar_subscriptionexpiredate=" + to_CoworkerMsOfficeCalendar_subscriptionexpiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // CreatedOn and UpdatedOn bounds use "yyyy-MM-ddTHH:mm:ss", so 21:05:07 goes out as
            // "T21:05:07". Like the other dates, they are appended unencoded and without a
            // time-zone part.
            if (from_CoworkerMsOfficeCalendar_CreatedOn != null)
            {
                filters.Append("from_CoworkerMsOfficeCalendar_CreatedOn=" + from_CoworkerMsOfficeCalendar_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The CreatedOn pair is written before the UpdatedOn pair, which only affects the
            // pairs' positions within the query.
            if (to_CoworkerMsOfficeCalendar_CreatedOn != null)
            {
                filters.Append("to_CoworkerMsOfficeCalendar_CreatedOn=" + to_CoworkerMsOfficeCalendar_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CoworkerMsOfficeCalendar_UpdatedOn != null)
            {
                filters.Append("from_CoworkerMsOfficeCalendar_UpdatedOn=" + from_CoworkerMsOfficeCalendar_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CoworkerMsOfficeCalendar_UpdatedOn != null)
            {
                filters.Append("to_CoworkerMsOfficeCalendar_UpdatedOn=" + to_CoworkerMsOfficeCalendar_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            
            // Each appended pair ends in "&", so any non-empty result ends with an ampersand.
            return filters.ToString();
        }

        #endregion
    }
    #endregion
}
