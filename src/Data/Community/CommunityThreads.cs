/*
 * Wraps the /Community/CommunityThreads endpoints in static request methods. Each method
 * serializes its input with Serializer when there is a body, calls RequestHelper, and deserializes
 * the reply into a thread, a BaseList page of threads, or an ActionConfirmation. The methods hold
 * no shared state. List offers the widest filtering among these endpoints: ids, encoded text
 * fields, flags, an exact last-message time and ranges over three dates. AddFilters writes the
 * last-message times to the minute but the CreatedOn and UpdatedOn bounds to the second.
 */
using Telmera.Coworking.API.Connector.Exceptions;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Community
{
    public class CommunityThreads
    {

        public static Model.ActionConfirmation<Model.Community.CommunityThread> Create(
            Model.Community.CommunityThread newApiRecord)
        {
            string uri = $"/Community/CommunityThreads";

            string jsonPayload = Serializer<Model.Community.CommunityThread>.Serialize(newApiRecord);

            return Deserializer<Model.ActionConfirmation<Model.Community.CommunityThread>>.Deserialize(RequestHelper.Post(uri, jsonPayload));
        }

        public static Model.ActionConfirmation<Model.Community.CommunityThread> Update(
            Model.Community.CommunityThread existingRecord)
        {
            // The id is not part of the URI; the server can only learn which thread to update from
            // the serialized body.
            string uri = $"/Community/CommunityThreads/";

            string jsonPayload = Serializer<Model.Community.CommunityThread>.Serialize(existingRecord);

            return Deserializer<Model.ActionConfirmation<Model.Community.CommunityThread>>.Deserialize(RequestHelper.Put(uri, jsonPayload));
        }

        public static Model.BaseList<Model.Community.CommunityThread> List(int p = 1, int s = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending, int? business = null, int? communitygroup = null, int? user = null, string subject = null, string message = null, bool? instantdelivery = null, string tags = null, bool? @private = null, int? guests = null, System.DateTime? lastmessagedate = null, System.DateTime? from_CommunityThread_lastmessagedate = null, System.DateTime? to_CommunityThread_lastmessagedate = null, System.DateTime? from_CommunityThread_CreatedOn = null, System.DateTime? from_CommunityThread_UpdatedOn = null, System.DateTime? to_CommunityThread_CreatedOn = null, System.DateTime? to_CommunityThread_UpdatedOn = null)
        {
            // All sixteen filters are forwarded positionally to AddFilters, so adding or
            // reordering one requires the same change in both signatures. For example,
            // communitygroup=2 with defaults gives
            // /Community/CommunityThreads?page=1&size=25&dir=Ascending&orderBy=Id&CommunityThread_communitygroup=2&.
            return Deserializer<Model.BaseList<Model.Community.CommunityThread>>.Deserialize(RequestHelper.Get($"/Community/CommunityThreads?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, communitygroup, user, subject, message, instantdelivery, tags, @private, guests, lastmessagedate, from_CommunityThread_lastmessagedate, to_CommunityThread_lastmessagedate, from_CommunityThread_CreatedOn, from_CommunityThread_UpdatedOn, to_CommunityThread_CreatedOn, to_CommunityThread_UpdatedOn)));
        }

        public static Model.Community.CommunityThread Get(int id)
        {
            return Deserializer<Model.Community.CommunityThread>.Deserialize(RequestHelper.Get($"/Community/CommunityThreads/{id}"));
        }

        public static Model.ActionConfirmation<Model.Community.CommunityThread> Delete(Model.Community.CommunityThread  record)
        {
            // A null record throws NullReferenceException on record.Id before any request is sent.
            return Delete(record.Id);
        }
        public static Model.ActionConfirmation<Model.Community.CommunityThread> Delete(int id)
        {
            return Deserializer<Model.ActionConfirmation<Model.Community.CommunityThread>>.Deserialize(RequestHelper.Delete($"/Community/CommunityThreads/{id}"));
        }

        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string uri = $"/Community/CommunityThreads/runcommand";

            // The anonymous body holds the id array and the command key. The result is
            // deserialized as the untyped ActionConfirmation.
            string jsonPayload = Serializer<object>.Serialize(new { IDs = ints, CommandKey = commandKey });

            return Deserializer<Model.ActionConfirmation>.Deserialize(RequestHelper.Post(uri, jsonPayload));
        }

        /// <summary>
        /// Each argument that is set yields one key=value&amp; pair, in the order of the checks
        /// below. The method returns an empty string when nothing is set.
        /// </summary>
        private static string AddFilters(int? business = null, int? communitygroup = null, int? user = null, string subject = null, string message = null, bool? instantdelivery = null, string tags = null, bool? @private = null, int? guests = null, System.DateTime? lastmessagedate = null, System.DateTime? from_CommunityThread_lastmessagedate = null, System.DateTime? to_CommunityThread_lastmessagedate = null, System.DateTime? from_CommunityThread_CreatedOn = null, System.DateTime? from_CommunityThread_UpdatedOn = null, System.DateTime? to_CommunityThread_CreatedOn = null, System.DateTime? to_CommunityThread_UpdatedOn = null)
        {
            var uri = new System.Text.StringBuilder("");
            if (business.HasValue)
            {
                uri.Append("CommunityThread_business=" + business + "&");
            }
            if (communitygroup.HasValue)
            {
                uri.Append("CommunityThread_communitygroup=" + communitygroup + "&");
            }
            if (user.HasValue)
            {
                uri.Append("CommunityThread_user=" + user + "&");
            }
            // subject, message and tags are free text, so each is URL-encoded. An empty but
            // non-null string still adds its key with an empty value.
            if (subject != null)
            {
                uri.Append("CommunityThread_subject=" + Utils.UrlUtils.UrlEncode(subject) + "&");
            }
            if (message != null)
            {
                uri.Append("CommunityThread_message=" + Utils.UrlUtils.UrlEncode(message) + "&");
            }
            if (instantdelivery.HasValue)
            {
                uri.Append("CommunityThread_instantdelivery=" + instantdelivery + "&");
            }
            if (tags != null)
            {
                uri.Append("CommunityThread_tags=" + Utils.UrlUtils.UrlEncode(tags) + "&");
            }
            // The query key is written as CommunityThread_private; the @ exists only in the C#
            // parameter name.
            if (@private.HasValue)
            {
                uri.Append("CommunityThread_private=" + @private + "&");
            }
            if (guests.HasValue)
            {
                uri.Append("CommunityThread_guests=" + guests + "&");
            }
            // This exact-value key has no from_ or to_ prefix and is independent of the range
            // bounds below. Its format stops at minutes, so a time of 14:07:59 is sent as 14:07.
            if (lastmessagedate.HasValue)
            {
                uri.Append("CommunityThread_lastmessagedate=" + lastmessagedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CommunityThread_lastmessagedate.HasValue)
            {
                // Both last-message bounds use the same minute-precision format, so their seconds
                // are dropped just as for the exact value.
                uri.Append("from_CommunityThread_lastmessagedate=" + from_CommunityThread_lastmessagedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CommunityThread_lastmessagedate.HasValue)
            {
                uri.Append("to_CommunityThread_lastmessagedate=" + to_CommunityThread_lastmessagedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // CreatedOn and UpdatedOn keep seconds, unlike the last-message dates. With invariant
            // culture the output is always year-month-day, a literal T, then 24-hour time.
            if (from_CommunityThread_CreatedOn.HasValue)
            {
                uri.Append("from_CommunityThread_CreatedOn=" + from_CommunityThread_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_CommunityThread_CreatedOn.HasValue)
            {
                uri.Append("to_CommunityThread_CreatedOn=" + to_CommunityThread_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_CommunityThread_UpdatedOn.HasValue)
            {
                uri.Append("from_CommunityThread_UpdatedOn=" + from_CommunityThread_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // This is the last filter checked. Its pair, like every other, ends in '&', and the
            // finished string is appended after the fixed query in List.
            if (to_CommunityThread_UpdatedOn.HasValue)
            {
                uri.Append("to_CommunityThread_UpdatedOn=" + to_CommunityThread_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return uri.ToString();
        }
    }
}
