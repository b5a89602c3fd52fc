/*
 * Wraps the remote subscriber-group resource under /Content/SubscriberGroups in static calls. Each
 * call builds a relative URL, hands it and any JSON body to RequestHelper, and deserializes the
 * response text into a model or confirmation type. List assembles paging, sort and filter query
 * text, and AddFilters supplies the filter part. No state is kept between calls, so the methods
 * can be called in any order.
 */
namespace Telmera.Coworking.API.Connector.Data.Content
{
    using System;
    using System.Text;
    using Http;
    using Json;
    using Model;
    using Enums;
    using Utils;

    public class SubscriberGroups
    {
        /// <summary>
        /// Posts the serialized new record to the collection URL and returns the confirmation,
        /// typed with the group model as its payload.
        /// </summary>
        public static ActionConfirmation<Model.Content.SubscriberGroup> Create(Model.Content.SubscriberGroup newApiRecord)
        {
            var url = $"/Content/SubscriberGroups";

            var responseData = RequestHelper.Post(url, Serializer<Model.Content.SubscriberGroup>.Serialize(newApiRecord));

            return Deserializer<ActionConfirmation<Model.Content.SubscriberGroup>>.Deserialize(responseData);
        }

        /// <summary>
        /// The URL names no id, so the serialized record is the only part of the PUT that says
        /// which group is meant.
        /// </summary>
        public static ActionConfirmation<Model.Content.SubscriberGroup> Update(Model.Content.SubscriberGroup existingRecord)
        {
            var url = $"/Content/SubscriberGroups/";

            var responseData = RequestHelper.Put(url, Serializer<Model.Content.SubscriberGroup>.Serialize(existingRecord));

            return Deserializer<ActionConfirmation<Model.Content.SubscriberGroup>>.Deserialize(responseData);
        }

        /// <summary>
        /// p and s become page and size, dir is written by its enum name, and each filter left null
        /// is left out of the query.
        /// </summary>
        public static BaseList<Model.Content.SubscriberGroup> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, int? newslettersubscribers = null, bool? autoaddmembers = null, bool? autoaddcontacts = null, bool? autoaddbookings = null, bool? autoaddevents = null, bool? autoaddvisitors = null, bool? autoaddpayingmembers = null, DateTime? from_SubscriberGroup_CreatedOn = null, DateTime? from_SubscriberGroup_UpdatedOn = null, DateTime? to_SubscriberGroup_CreatedOn = null, DateTime? to_SubscriberGroup_UpdatedOn = null)
        {
            // The query already ends in an ampersand so filter pairs can be appended directly. For
            // example, p 2, s 10, sortField Name, default dir and business 5 give
            // ?page=2&size=10&dir=Ascending&orderBy=Name&SubscriberGroup_business=5&.
            var url = $"/Content/SubscriberGroups?page={p}&size={s}&dir={dir}&orderBy={sortField}&";

            // Arguments are positional, so this order must match the AddFilters parameter list.
            url += AddFilters(business, name, newslettersubscribers, autoaddmembers, autoaddcontacts, autoaddbookings, autoaddevents, autoaddvisitors, autoaddpayingmembers, from_SubscriberGroup_CreatedOn, from_SubscriberGroup_UpdatedOn, to_SubscriberGroup_CreatedOn, to_SubscriberGroup_UpdatedOn);

            var responseData = RequestHelper.Get(url);

            return Deserializer<BaseList<Model.Content.SubscriberGroup>>.Deserialize(responseData);
        }

        public static Model.Content.SubscriberGroup Get(int id)
        {
            var url = $"/Content/SubscriberGroups/{id}";
            var responseData = RequestHelper.Get(url);
            return Deserializer<Model.Content.SubscriberGroup>.Deserialize(responseData);
        }

        /// <summary>
        /// Forwards record.Id, so a null record throws NullReferenceException before any request is
        /// sent.
        /// </summary>
        public static ActionConfirmation<Model.Content.SubscriberGroup> Delete(Model.Content.SubscriberGroup record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<Model.Content.SubscriberGroup> Delete(int id)
        {
            var url = $"/Content/SubscriberGroups/{id}";
            var responseData = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<Model.Content.SubscriberGroup>>.Deserialize(responseData);
        }

        /// <summary>
        /// Sends the key and ids as an anonymous object with Ints and CommandKey members, and
        /// returns the untyped confirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = $"/Content/SubscriberGroups/runcommand";

            var responseData = RequestHelper.Post(url, Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey }));

            return Json.Deserializer<ActionConfirmation>.Deserialize(responseData);
        }

        /// <summary>
        /// Emits one name=value&amp; pair per non-null argument in this method's fixed order; when
        /// every argument is null the result is an empty string.
        /// </summary>
        private static string AddFilters(int? business = null, string name = null, int? newslettersubscribers = null, bool? autoaddmembers = null, bool? autoaddcontacts = null, bool? autoaddbookings = null, bool? autoaddevents = null, bool? autoaddvisitors = null, bool? autoaddpayingmembers = null, DateTime? from_SubscriberGroup_CreatedOn = null, DateTime? from_SubscriberGroup_UpdatedOn = null, DateTime? to_SubscriberGroup_CreatedOn = null, DateTime? to_SubscriberGroup_UpdatedOn = null)
        {
            var urlFilters = new StringBuilder("");
            if (business != null)
            {
                urlFilters.Append("SubscriberGroup_business=" + business + "&");
            }
            if (name != null)
            {
                // Only the free-text name is URL-encoded; the other values are appended as string
                // concatenation renders them.
                urlFilters.Append("SubscriberGroup_name=" + UrlUtils.UrlEncode(name) + "&");
            }
            if (newslettersubscribers != null)
            {
                urlFilters.Append("SubscriberGroup_newslettersubscribers=" + newslettersubscribers + "&");
            }
            if (autoaddmembers != null)
            {
                // Concatenating a bool? writes True or False, capitalised.
                urlFilters.Append("SubscriberGroup_autoaddmembers=" + autoaddmembers + "&");
            }
            if (autoaddcontacts != null)
            {
                urlFilters.Append("SubscriberGroup_autoaddcontacts=" + autoaddcontacts + "&");
            }
            if (autoaddbookings != null)
            {
                urlFilters.Append("SubscriberGroup_autoaddbookings=" + autoaddbookings + "&");
            }
            if (autoaddevents != null)
            {
                urlFilters.Append("SubscriberGroup_autoaddevents=" + autoaddevents + "&");
            }
            if (autoaddvisitors != null)
            {
                urlFilters.Append("SubscriberGroup_autoaddvisitors=" + autoaddvisitors + "&");
            }
            if (autoaddpayingmembers != null)
            {
                urlFilters.Append("SubscriberGroup_autoaddpayingmembers=" + autoaddpayingmembers + "&");
            }
            if (from_SubscriberGroup_CreatedOn != null)
            {
                // The invariant culture and fixed whole-second pattern keep the text independent
                // of the machine's locale; fractions of a second and the DateTime kind are not
                // written.
                urlFilters.Append("from_SubscriberGroup_CreatedOn=" + from_SubscriberGroup_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_SubscriberGroup_CreatedOn != null)
            {
                urlFilters.Append("to_SubscriberGroup_CreatedOn=" + to_SubscriberGroup_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_SubscriberGroup_UpdatedOn != null)
            {
                urlFilters.Append("from_SubscriberGroup_UpdatedOn=" + from_SubscriberGroup_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_SubscriberGroup_UpdatedOn != null)
            {
                urlFilters.Append("to_SubscriberGroup_UpdatedOn=" + to_SubscriberGroup_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return urlFilters.ToString();
        }
    }
}
