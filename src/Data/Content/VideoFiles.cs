/*
 * Maps the video-file endpoints of the remote API onto static calls, each building a URL,
 * serializing a record where one is sent, calling RequestHelper and deserializing the reply. The
 * id goes in the path for Get and Delete and in the body for Create and Update. List joins paging,
 * sorting and the pairs from AddFilters into one GET. No state is shared between calls.
 */
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Content
{
    public class VideoFiles
    {
        public static ActionConfirmation<VideoFile> Create(VideoFile newApiRecord)
        {
            var url = $"/Content/VideoFiles";
            var postData = Serializer<VideoFile>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<VideoFile>>.Deserialize(RequestHelper.Post(url, postData));
        }

        public static ActionConfirmation<VideoFile> Update(VideoFile existingRecord)
        {
            var url = $"/Content/VideoFiles/";
            var postData = Serializer<VideoFile>.Serialize(existingRecord);
            // The PUT path carries no id, so the video file to update is known only from the
            // serialized existingRecord.
            return Deserializer<ActionConfirmation<VideoFile>>.Deserialize(RequestHelper.Put(url, postData));
        }

        // current page, page size, sort field, sort direction, filters...
        public static BaseList<VideoFile> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string description = null, DateTime? from_VideoFile_CreatedOn = null, DateTime? from_VideoFile_UpdatedOn = null, DateTime? to_VideoFile_CreatedOn = null, DateTime? to_VideoFile_UpdatedOn = null)
        {
                        // Defaults give
                        // /Content/VideoFiles?page=1&size=25&dir=Ascending&orderBy=Id&. The four
                        // DateTime? filters are passed by position in from, from, to, to order,
                        // and AddFilters must keep that same order.
                        var url = $"/Content/VideoFiles?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, name, description, from_VideoFile_CreatedOn, from_VideoFile_UpdatedOn, to_VideoFile_CreatedOn, to_VideoFile_UpdatedOn);
            return Deserializer<BaseList<VideoFile>>.Deserialize(RequestHelper.Get(url));
        }

        public static VideoFile Get(int id)
        {
            var url = $"/Content/VideoFiles/{id}";
            return Deserializer<VideoFile>.Deserialize(RequestHelper.Get(url));
        }

        /// <summary>
        /// Reads record.Id first, so passing null throws before any request.
        /// </summary>
        public static ActionConfirmation<VideoFile> Delete(VideoFile record) => Delete(record.Id);

        public static ActionConfirmation<VideoFile> Delete(int id)
        {
            var url = $"/Content/VideoFiles/{id}";
            return Deserializer<ActionConfirmation<VideoFile>>.Deserialize(RequestHelper.Delete(url));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = $"/Content/VideoFiles/runcommand";
            // One POST sends all ids together with a single command key.
            var postData = Serializer<object>.Serialize(new { Ids = ints, CommandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, postData));
        } // RunAction

        #region URL Filter Helper
        /// <summary>
        /// Helper function to add all the non null fields as a valid URL filter
        /// </summary>
        /// <returns>The filters.</returns>
        private static string AddFilters(int? business = null, string name = null, string description = null, DateTime? from_VideoFile_CreatedOn = null, DateTime? from_VideoFile_UpdatedOn = null, DateTime? to_VideoFile_CreatedOn = null, DateTime? to_VideoFile_UpdatedOn = null)
        {
            // Builds only the pairs for set values, each ending in '&'. For example, business 3
            // alone gives VideoFile_business=3&.
            var f = new StringBuilder("");

            if (business.HasValue)
            {
                f.Append("VideoFile_business=" + business + "&");
            };

            if (name != null)
            {
                f.Append("VideoFile_name=" + UrlUtils.UrlEncode(name) + "&");
            };

            if (description != null)
            {
                f.Append("VideoFile_description=" + UrlUtils.UrlEncode(description) + "&");
            };

            if(from_VideoFile_CreatedOn.HasValue)
            {
                // Invariant culture and seconds precision, with a literal T and no offset. The
                // appended order, created before updated, need not match the parameter order.
                f.Append("from_VideoFile_CreatedOn=" + from_VideoFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(to_VideoFile_CreatedOn.HasValue)
            {
                f.Append("to_VideoFile_CreatedOn=" + to_VideoFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(from_VideoFile_UpdatedOn.HasValue)
            {
                f.Append("from_VideoFile_UpdatedOn=" + from_VideoFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(to_VideoFile_UpdatedOn.HasValue)
            {
                f.Append("to_VideoFile_UpdatedOn=" + to_VideoFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            return f.ToString();
        }
        #endregion

    } // VideoFiles
}
