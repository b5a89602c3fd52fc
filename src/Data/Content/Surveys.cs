/*
 * Gives static access to the survey endpoints of the remote API. Each method forms a URL,
 * serializes the record for Create and Update, sends the request through RequestHelper and
 * deserializes the reply. Get and Delete address a single survey by id in the path. List sends
 * paging and sorting values plus any of fourteen optional filters, which AddFilters turns into
 * query pairs. The calls share no state and may be made in any order.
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
    public class Surveys
    {
        public static ActionConfirmation<Survey> Create(Survey newApiRecord)
        {
            var url = $"/Content/Surveys";
            var postData = Serializer<Survey>.Serialize(newApiRecord);
            // Posts the serialized newApiRecord to the collection path; the reply is read as a
            // confirmation typed on Survey.
            return Deserializer<ActionConfirmation<Survey>>.Deserialize(RequestHelper.Post(url, postData));
        }

        public static ActionConfirmation<Survey> Update(Survey existingRecord)
        {
            var url = $"/Content/Surveys/";
            var postData = Serializer<Survey>.Serialize(existingRecord);
            // Sends the PUT without an id in the path, so the serialized existingRecord alone
            // tells which survey changes.
            return Deserializer<ActionConfirmation<Survey>>.Deserialize(RequestHelper.Put(url, postData));
        }

        // current page, page size, sort field, sort direction, filters...
        public static BaseList<Survey> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string description = null, bool? active = null, DateTime? nextdeliverydate = null, DateTime? from_Survey_nextdeliverydate = null, DateTime? to_Survey_nextdeliverydate = null, int? deliveryrate = null, string deliveryfrequency = null, string scheduledjobid = null, DateTime? from_Survey_CreatedOn = null, DateTime? from_Survey_UpdatedOn = null, DateTime? to_Survey_CreatedOn = null, DateTime? to_Survey_UpdatedOn = null)
        {
                        // With defaults this starts
                        // /Content/Surveys?page=1&size=25&dir=Ascending&orderBy=Id&. The fourteen
                        // filters go to AddFilters by position, and many share types such as
                        // string, DateTime? or int?, so any reordering must be made in both
                        // signatures together or values land under the wrong keys.
                        var url = $"/Content/Surveys?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, name, description, active, nextdeliverydate, from_Survey_nextdeliverydate, to_Survey_nextdeliverydate, deliveryrate, deliveryfrequency, scheduledjobid, from_Survey_CreatedOn, from_Survey_UpdatedOn, to_Survey_CreatedOn, to_Survey_UpdatedOn);
            return Deserializer<BaseList<Survey>>.Deserialize(RequestHelper.Get(url));
        }

        public static Survey Get(int id)
        {
            var url = $"/Content/Surveys/{id}";
            return Deserializer<Survey>.Deserialize(RequestHelper.Get(url));
        }

        /// <summary>
        /// A null record throws NullReferenceException on record.Id before anything is sent.
        /// </summary>
        public static ActionConfirmation<Survey> Delete(Survey record) => Delete(record.Id);

        public static ActionConfirmation<Survey> Delete(int id)
        {
            var url = $"/Content/Surveys/{id}";
            return Deserializer<ActionConfirmation<Survey>>.Deserialize(RequestHelper.Delete(url));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = $"/Content/Surveys/runcommand";
            // A single POST carries the full id array with one command key.
            var postData = Serializer<object>.Serialize(new { Ids = ints, CommandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, postData));
        } // RunAction

        #region URL Filter Helper
        /// <summary>
        /// Helper function to add all the non null fields as a valid URL filter
        /// </summary>
        /// <returns>The filters.</returns>
        private static string AddFilters(int? business = null, string name = null, string description = null, bool? active = null, DateTime? nextdeliverydate = null, DateTime? from_Survey_nextdeliverydate = null, DateTime? to_Survey_nextdeliverydate = null, int? deliveryrate = null, string deliveryfrequency = null, string scheduledjobid = null, DateTime? from_Survey_CreatedOn = null, DateTime? from_Survey_UpdatedOn = null, DateTime? to_Survey_CreatedOn = null, DateTime? to_Survey_UpdatedOn = null)
        {
            // Every set argument adds one name=value pair ending in '&'; with no filters the
            // result is the empty string.
            var f = new StringBuilder("");

            if (business.HasValue)
            {
                f.Append("Survey_business=" + business + "&");
            };

            if (name != null)
            {
                f.Append("Survey_name=" + UrlUtils.UrlEncode(name) + "&");
            };

            if (description != null)
            {
                f.Append("Survey_description=" + UrlUtils.UrlEncode(description) + "&");
            };

            if (active.HasValue)
            {
                // bool renders as True or False, so active false is sent as Survey_active=False.
                f.Append("Survey_active=" + active + "&");
            };

            if(nextdeliverydate.HasValue)
            {
                // Next-delivery filters use minute precision, so 08:30:45 becomes T08:30 and the
                // seconds are dropped before the server sees them.
                f.Append("Survey_nextdeliverydate=" + nextdeliverydate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(from_Survey_nextdeliverydate.HasValue)
            {
                f.Append("from_Survey_nextdeliverydate=" + from_Survey_nextdeliverydate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(to_Survey_nextdeliverydate.HasValue)
            {
                f.Append("to_Survey_nextdeliverydate=" + to_Survey_nextdeliverydate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if (deliveryrate.HasValue)
            {
                f.Append("Survey_deliveryrate=" + deliveryrate + "&");
            };

            if (deliveryfrequency != null)
            {
                f.Append("Survey_deliveryfrequency=" + deliveryfrequency + "&");
            };

            if (scheduledjobid != null)
            {
                // scheduledjobid is passed through UrlUtils.UrlEncode before it is appended.
                f.Append("Survey_scheduledjobid=" + UrlUtils.UrlEncode(scheduledjobid) + "&");
            };

            if(from_Survey_CreatedOn.HasValue)
            {
                // Created and updated bounds keep seconds, using the invariant culture with no
                // offset written.
                f.Append("from_Survey_CreatedOn=" + from_Survey_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(to_Survey_CreatedOn.HasValue)
            {
                f.Append("to_Survey_CreatedOn=" + to_Survey_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(from_Survey_UpdatedOn.HasValue)
            {
                f.Append("from_Survey_UpdatedOn=" + from_Survey_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(to_Survey_UpdatedOn.HasValue)
            {
                f.Append("to_Survey_UpdatedOn=" + to_Survey_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            return f.ToString();
        }
        #endregion

    } // Surveys
}
