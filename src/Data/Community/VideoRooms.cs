using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using System;
using System.Collections.Generic;
using System.Text;
using Telmera.Coworking.API.Connector.Model.Community;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Community
{
    /// <summary>
    /// VideoRooms API module wraps all operations available in the Telmera.Coworking API /Community/VideoRooms endpoint.
    /// </summary>
    public class VideoRooms
    {

        /// <summary>
        /// This method creates new record in the Telmera.Coworking API /Community/VideoRooms endpoint.
        /// </summary>
        /// <param name="newApiRecord">Data object used to create a new /Community/VideoRooms record.</param>
        /// <returns>ActionConfirmation&lt;VideoRoom&gt; object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<VideoRoom> Create(VideoRoom newApiRecord)
        {
            // string.Format with no placeholders returns the literal unchanged. The collection
            // path has no id because the record is new.
            string requestPath = string.Format("/Community/VideoRooms");          //building the request path
            string data = Serializer<VideoRoom>.Serialize(newApiRecord);

            return Deserializer<ActionConfirmation<VideoRoom>>.Deserialize(RequestHelper.Post(requestPath,data));                        //calling the method that will query the API and returning results
        }
        
        /// <summary>
        /// This method update record in the Telmera.Coworking API /Community/VideoRooms endpoint.
        /// </summary>
        /// <param name="existingRecord">Data object used to update a /Community/VideoRooms record.</param>
        /// <returns>ActionConfirmation&lt;VideoRoom&gt; object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<VideoRoom> Update(VideoRoom existingRecord)
        {
            // The path carries no id, so the VideoRoom in the body is what identifies the record
            // to update.
            string requestPath = string.Format("/Community/VideoRooms/");          //building the request path
            string data = Serializer<VideoRoom>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<VideoRoom>>.Deserialize(RequestHelper.Put(requestPath, data));                        //calling the method that will query the API and returning results
        }
                
        /// <summary>
        /// This method lists VideoRooms that match your query on the Telmera.Coworking API /Community/VideoRooms endpoint.
        /// </summary>
        /// <param name="p">Page of records to start the query from</param>
        /// <param name="s">Size of records to get from the endpoint. Choose a size that doesn't cause request timeout, which depends on your network connection</param>
        /// <param name="sortField">Sort results by which field? Telmera.Coworking Community / VideoRooms API docs provides a full list of supported sort fields for this endpoint</param>
        /// <param name="dir">Sort direction, descending or ascending</param>
        /// <param name="business">VideoRooms can be assigned to Businesses. Only the records assigned to this Business will be returned</param>
        /// <param name="name">Search by the VideoRoom&#39;s Name</param>
        /// <param name="description">Search by the VideoRoom&#39;s Description</param>
        /// <param name="numberofparticipants">Search by the VideoRoom&#39;s Number of participants</param>
        /// <param name="active">Search by the VideoRoom&#39;s Active</param>
        /// <param name="onlyforcontacts">Search by the VideoRoom&#39;s Only available to contacts</param>
        /// <param name="onlyformembers">Search by the VideoRoom&#39;s Only available to memberst</param>
        /// <returns>BaseList&lt;VideoRoom&gt; object that holds the data received from the endpoint.</returns>
        public static BaseList<VideoRoom> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string description = null, int? numberofparticipants = null, bool? active = null, bool? onlyforcontacts = null, bool? onlyformembers = null, DateTime? from_VideoRoom_CreatedOn = null, DateTime? from_VideoRoom_UpdatedOn = null, DateTime? to_VideoRoom_CreatedOn = null, DateTime? to_VideoRoom_UpdatedOn = null)
        {
            // sortField is inserted without encoding and must already be URL-safe. dir is written
            // as its enum member name. The fixed part ends with "&", so with no filters the URL
            // ends in "orderBy=Id&".
            return Deserializer<BaseList<VideoRoom>>.Deserialize(RequestHelper.Get(string.Format("/Community/VideoRooms?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +AddFilters(business,name,description,numberofparticipants,active,onlyforcontacts,onlyformembers,from_VideoRoom_CreatedOn,from_VideoRoom_UpdatedOn,to_VideoRoom_CreatedOn,to_VideoRoom_UpdatedOn)));        //calling the method that will query the API and returning results
        }

        /// <summary>
        /// This method returns a single VideoRoom record from the Telmera.Coworking API /Community/VideoRooms endpoint.
        /// </summary>
        /// <param name="id">Unique resource identified</param>
        /// <returns>VideoRoom object that holds the data received from the endpoint.</returns>
        public static VideoRoom Get(int id)
        {
            return Deserializer<VideoRoom>.Deserialize(RequestHelper.Get(string.Format("/Community/VideoRooms/{0}", id)));                        //calling the method that will query the API and returning results
        }
        
        /// <summary>
        /// This method deletes VideoRooms that match your query on the Telmera.Coworking API /Community/VideoRooms endpoint.
        /// </summary>
        /// <param name="record">API object to delete</param>
        /// <returns>ActionConfirmation object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<VideoRoom> Delete(VideoRoom record)
        {
            // Only record.Id is used. A null record throws NullReferenceException before any
            // request goes out.
            return Delete(record.Id);
        }
        
        /// <summary>
        /// This method deletes VideoRooms that match your query on the Telmera.Coworking API /Community/VideoRooms endpoint.
        /// </summary>
        /// <param name="id">Unique resource identified</param>
        /// <returns>ActionConfirmation object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<VideoRoom> Delete(int id)
        {
            return Deserializer<ActionConfirmation<VideoRoom>>.Deserialize(RequestHelper.Delete(string.Format("/Community/VideoRooms/{0}", id)));                        //calling the method that will query the API and returning results
        }

        /// <summary>
        /// Run Server-side commands for the VideoRoom
        /// </summary>
        /// <param name="commandKey">The key of the command that was released with open API.</param>
        /// <param name="ints">The VideoRoom Ids to list</param>
        /// <returns>ActionConfirmation object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation RunAction(string commandKey,int[] ints)
        {
            string requestPath = string.Format("/Community/VideoRooms/runcommand");          //building the request path
            // The anonymous type's property names become the JSON names, so the ids are sent under
            // VideoRooms and the key under CommandKey. Renaming either property changes the
            // request body.
            var data = new
            {
                VideoRooms = ints,
                CommandKey = commandKey
            };

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(requestPath, Serializer<object>.Serialize(data)));
        }

        /// <summary>
        /// List supplies these eleven arguments by position. The four DateTime? filters, and the
        /// neighbouring bool? flags, are interchangeable to the compiler, so keep both signatures
        /// in the same order. Each present filter adds "name=value&amp;"; if none is set the result
        /// is "".
        /// </summary>
        private static string AddFilters(int? business = null,string name = null,string description = null,int? numberofparticipants = null,bool? active = null,bool? onlyforcontacts = null,bool? onlyformembers = null,DateTime? from_VideoRoom_CreatedOn = null,DateTime? from_VideoRoom_UpdatedOn = null,DateTime? to_VideoRoom_CreatedOn = null,DateTime? to_VideoRoom_UpdatedOn = null)
        {
            StringBuilder filters = new StringBuilder("");

            // Comparing a Nullable to null is the same test as HasValue, so the ToString below is
            // reached only with a value.
            if (business != null)
            {
                filters.Append("VideoRoom_business=" + business.ToString() + "&");
            }
            if (name != null)
            {
                // ToString on a string returns the same string. An empty name is not null and
                // still sends "VideoRoom_name=" with no value.
                filters.Append("VideoRoom_name=" + UrlUtils.UrlEncode(name.ToString()) + "&");
            }
            if (description != null)
            {
                filters.Append("VideoRoom_description=" + UrlUtils.UrlEncode(description.ToString()) + "&");
            }
            if (numberofparticipants != null)
            {
                // The participant count is appended as plain digits without encoding.
                filters.Append("VideoRoom_numberofparticipants=" + numberofparticipants.ToString() + "&");
            }
            if (active != null)
            {
                // A bool renders as "True" or "False", capitalised. The same applies to
                // onlyforcontacts and onlyformembers.
                filters.Append("VideoRoom_active=" + active.ToString() + "&");
            }
            if (onlyforcontacts != null)
            {
                filters.Append("VideoRoom_onlyforcontacts=" + onlyforcontacts.ToString() + "&");
            }
            if (onlyformembers != null)
            {
                filters.Append("VideoRoom_onlyformembers=" + onlyformembers.ToString() + "&");
            }
            if (from_VideoRoom_CreatedOn != null)
            {
                // InvariantCulture fixes the separators whatever the current culture. Fractional
                // seconds are dropped, so 14:07:09.750 is sent as 14:07:09.
                filters.Append("from_VideoRoom_CreatedOn=" + from_VideoRoom_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_VideoRoom_CreatedOn != null)
            {
                filters.Append("to_VideoRoom_CreatedOn=" + to_VideoRoom_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_VideoRoom_UpdatedOn != null)
            {
                filters.Append("from_VideoRoom_UpdatedOn=" + from_VideoRoom_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_VideoRoom_UpdatedOn != null)
            {
                filters.Append("to_VideoRoom_UpdatedOn=" + to_VideoRoom_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // A non-empty result always ends with "&", which the caller appends after the fixed
            // query part.
            return filters.ToString();
        }                                                            //building the filter/s
    }
}
