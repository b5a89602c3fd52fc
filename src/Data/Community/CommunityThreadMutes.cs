/*
 * Gives static access to the /Community/CommunityThreadMutes endpoints. Each call builds a
 * relative URI, serializes the mute where the request needs a body, and turns the reply from
 * RequestHelper back into a model through Deserializer. Nothing is cached or shared, so the calls
 * are independent. List pairs the fixed page, size, direction and sort key with the optional
 * filters assembled by AddFilters.
 */
using Telmera.Coworking.API.Connector.Exceptions;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Community
{
    public class CommunityThreadMutes
    {

        public static Model.ActionConfirmation<Model.Community.CommunityThreadMute> Create(
            Model.Community.CommunityThreadMute newApiRecord)
        {
            string uri = $"/Community/CommunityThreadMutes";

            string jsonPayload = Serializer<Model.Community.CommunityThreadMute>.Serialize(newApiRecord);

            return Deserializer<Model.ActionConfirmation<Model.Community.CommunityThreadMute>>.Deserialize(RequestHelper.Post(uri, jsonPayload));
        }

        public static Model.ActionConfirmation<Model.Community.CommunityThreadMute> Update(
            Model.Community.CommunityThreadMute existingRecord)
        {
            // The PUT targets the collection path with no id, so the serialized mute in the body
            // is the only thing that can tell the server which record to change.
            string uri = $"/Community/CommunityThreadMutes/";

            string jsonPayload = Serializer<Model.Community.CommunityThreadMute>.Serialize(existingRecord);

            return Deserializer<Model.ActionConfirmation<Model.Community.CommunityThreadMute>>.Deserialize(RequestHelper.Put(uri, jsonPayload));
        }

        /// <summary>
        /// With only defaults, this returns the first 25 mutes ordered by Id ascending. Each
        /// nullable filter is sent only if given.
        /// </summary>
        public static Model.BaseList<Model.Community.CommunityThreadMute> List(int p = 1, int s = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending, int? thread = null, int? user = null, System.DateTime? from_CommunityThreadMute_CreatedOn = null, System.DateTime? from_CommunityThreadMute_UpdatedOn = null, System.DateTime? to_CommunityThreadMute_CreatedOn = null, System.DateTime? to_CommunityThreadMute_UpdatedOn = null)
        {
            // If user=3 and p=4, the request is
            // /Community/CommunityThreadMutes?page=4&size=25&dir=Ascending&orderBy=Id&CommunityThreadMute_user=3&.
            // The filters are forwarded by position, so both parameter lists must stay in the same
            // order.
            return Deserializer<Model.BaseList<Model.Community.CommunityThreadMute>>.Deserialize(RequestHelper.Get($"/Community/CommunityThreadMutes?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(thread, user, from_CommunityThreadMute_CreatedOn, from_CommunityThreadMute_UpdatedOn, to_CommunityThreadMute_CreatedOn, to_CommunityThreadMute_UpdatedOn)));
        }

        public static Model.Community.CommunityThreadMute Get(int id)
        {
            return Deserializer<Model.Community.CommunityThreadMute>.Deserialize(RequestHelper.Get($"/Community/CommunityThreadMutes/{id}"));
        }

        public static Model.ActionConfirmation<Model.Community.CommunityThreadMute> Delete(Model.Community.CommunityThreadMute  record)
        {
            // record must not be null, because its Id is read before the id overload is called.
            return Delete(record.Id);
        }
        public static Model.ActionConfirmation<Model.Community.CommunityThreadMute> Delete(int id)
        {
            return Deserializer<Model.ActionConfirmation<Model.Community.CommunityThreadMute>>.Deserialize(RequestHelper.Delete($"/Community/CommunityThreadMutes/{id}"));
        }

        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string uri = $"/Community/CommunityThreadMutes/runcommand";

            // One POST names the command and all of its ids. An empty array is still sent as a
            // request.
            string jsonPayload = Serializer<object>.Serialize(new { IDs = ints, CommandKey = commandKey });

            return Deserializer<Model.ActionConfirmation>.Deserialize(RequestHelper.Post(uri, jsonPayload));
        }

        /// <summary>
        /// Produces key=value&amp; pairs for the filters that have values, in a fixed order. The
        /// result is empty when none are set.
        /// </summary>
        private static string AddFilters(int? thread = null, int? user = null, System.DateTime? from_CommunityThreadMute_CreatedOn = null, System.DateTime? from_CommunityThreadMute_UpdatedOn = null, System.DateTime? to_CommunityThreadMute_CreatedOn = null, System.DateTime? to_CommunityThreadMute_UpdatedOn = null)
        {
            var uri = new System.Text.StringBuilder("");
            if (thread.HasValue)
            {
                uri.Append("CommunityThreadMute_thread=" + thread + "&");
            }
            if (user.HasValue)
            {
                uri.Append("CommunityThreadMute_user=" + user + "&");
            }
            if (from_CommunityThreadMute_CreatedOn.HasValue)
            {
                // The date is written in invariant culture as year-month-day, a literal T, then
                // hours, minutes and seconds. Fractions of a second and any time-zone offset are
                // dropped.
                uri.Append("from_CommunityThreadMute_CreatedOn=" + from_CommunityThreadMute_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CommunityThreadMute_CreatedOn.HasValue)
            {
                uri.Append("to_CommunityThreadMute_CreatedOn=" + to_CommunityThreadMute_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CommunityThreadMute_UpdatedOn.HasValue)
            {
                uri.Append("from_CommunityThreadMute_UpdatedOn=" + from_CommunityThreadMute_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CommunityThreadMute_UpdatedOn.HasValue)
            {
                uri.Append("to_CommunityThreadMute_UpdatedOn=" + to_CommunityThreadMute_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return uri.ToString();
        }
    }
}
