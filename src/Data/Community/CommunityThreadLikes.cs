/*
 * Maps the /Community/CommunityThreadLikes endpoints onto static calls. Each call serializes a
 * body where one is needed, sends it through RequestHelper, and deserializes the reply into a
 * single like, a BaseList page of likes, or an ActionConfirmation. The calls share no state. List
 * joins fixed paging and sorting parameters to the optional thread, user and date-range filters
 * that AddFilters turns into query pairs.
 */
using Telmera.Coworking.API.Connector.Exceptions;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Community
{
    public class CommunityThreadLikes
    {

        public static Model.ActionConfirmation<Model.Community.CommunityThreadLike> Create(
            Model.Community.CommunityThreadLike newApiRecord)
        {
            string uri = $"/Community/CommunityThreadLikes";

            string jsonPayload = Serializer<Model.Community.CommunityThreadLike>.Serialize(newApiRecord);

            return Deserializer<Model.ActionConfirmation<Model.Community.CommunityThreadLike>>.Deserialize(RequestHelper.Post(uri, jsonPayload));
        }

        public static Model.ActionConfirmation<Model.Community.CommunityThreadLike> Update(
            Model.Community.CommunityThreadLike existingRecord)
        {
            // No id appears in this URI; the PUT body carries the whole serialized like, which is
            // all the server receives to locate it.
            string uri = $"/Community/CommunityThreadLikes/";

            string jsonPayload = Serializer<Model.Community.CommunityThreadLike>.Serialize(existingRecord);

            return Deserializer<Model.ActionConfirmation<Model.Community.CommunityThreadLike>>.Deserialize(RequestHelper.Put(uri, jsonPayload));
        }

        /// <summary>
        /// Defaults give page 1 of 25 likes by ascending Id. The CreatedOn and UpdatedOn bounds
        /// take effect only when the argument has a value.
        /// </summary>
        public static Model.BaseList<Model.Community.CommunityThreadLike> List(int p = 1, int s = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending, int? thread = null, int? user = null, System.DateTime? from_CommunityThreadLike_CreatedOn = null, System.DateTime? from_CommunityThreadLike_UpdatedOn = null, System.DateTime? to_CommunityThreadLike_CreatedOn = null, System.DateTime? to_CommunityThreadLike_UpdatedOn = null)
        {
            // For example, thread=7 with the other defaults requests
            // /Community/CommunityThreadLikes?page=1&size=25&dir=Ascending&orderBy=Id&CommunityThreadLike_thread=7&.
            // The trailing '&' is always present, even when no filters are set.
            return Deserializer<Model.BaseList<Model.Community.CommunityThreadLike>>.Deserialize(RequestHelper.Get($"/Community/CommunityThreadLikes?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(thread, user, from_CommunityThreadLike_CreatedOn, from_CommunityThreadLike_UpdatedOn, to_CommunityThreadLike_CreatedOn, to_CommunityThreadLike_UpdatedOn)));
        }

        public static Model.Community.CommunityThreadLike Get(int id)
        {
            return Deserializer<Model.Community.CommunityThreadLike>.Deserialize(RequestHelper.Get($"/Community/CommunityThreadLikes/{id}"));
        }

        public static Model.ActionConfirmation<Model.Community.CommunityThreadLike> Delete(Model.Community.CommunityThreadLike  record)
        {
            // Passing null fails with NullReferenceException on record.Id; otherwise this is the
            // same as the id overload.
            return Delete(record.Id);
        }
        public static Model.ActionConfirmation<Model.Community.CommunityThreadLike> Delete(int id)
        {
            return Deserializer<Model.ActionConfirmation<Model.Community.CommunityThreadLike>>.Deserialize(RequestHelper.Delete($"/Community/CommunityThreadLikes/{id}"));
        }

        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string uri = $"/Community/CommunityThreadLikes/runcommand";

            // IDs and CommandKey travel together in one anonymous object. The reply is the untyped
            // ActionConfirmation, not one typed to likes.
            string jsonPayload = Serializer<object>.Serialize(new { IDs = ints, CommandKey = commandKey });

            return Deserializer<Model.ActionConfirmation>.Deserialize(RequestHelper.Post(uri, jsonPayload));
        }

        /// <summary>
        /// Every filter here is an int or a DateTime, so no value goes through UrlEncode. A filter
        /// that is null adds nothing to the string.
        /// </summary>
        private static string AddFilters(int? thread = null, int? user = null, System.DateTime? from_CommunityThreadLike_CreatedOn = null, System.DateTime? from_CommunityThreadLike_UpdatedOn = null, System.DateTime? to_CommunityThreadLike_CreatedOn = null, System.DateTime? to_CommunityThreadLike_UpdatedOn = null)
        {
            var uri = new System.Text.StringBuilder("");
            if (thread.HasValue)
            {
                uri.Append("CommunityThreadLike_thread=" + thread + "&");
            }
            if (user.HasValue)
            {
                uri.Append("CommunityThreadLike_user=" + user + "&");
            }
            if (from_CommunityThreadLike_CreatedOn.HasValue)
            {
                // The format uses invariant culture and second precision with a literal T between
                // date and time. No zone is written, so local and UTC values with the same clock
                // reading produce the same text.
                uri.Append("from_CommunityThreadLike_CreatedOn=" + from_CommunityThreadLike_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CommunityThreadLike_CreatedOn.HasValue)
            {
                uri.Append("to_CommunityThreadLike_CreatedOn=" + to_CommunityThreadLike_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CommunityThreadLike_UpdatedOn.HasValue)
            {
                uri.Append("from_CommunityThreadLike_UpdatedOn=" + from_CommunityThreadLike_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CommunityThreadLike_UpdatedOn.HasValue)
            {
                uri.Append("to_CommunityThreadLike_UpdatedOn=" + to_CommunityThreadLike_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return uri.ToString();
        }
    }
}
