/*
 * Wraps the check-in REST resource with the same static create, update, list, get, delete and
 * command calls as the other Spaces resources: each builds a path under /Spaces/Checkins,
 * serializes the body, sends it through RequestHelper and deserializes the reply. List appends the
 * query pairs AddFilters builds for exact values, range bounds, free text, flags and GUIDs.
 * Checkin and Checkout take a second path. They post to /Public/CheckIn on a chosen space by
 * pointing the shared Settings.BaseLiveURL at that space for one request and then restoring it,
 * with baseUrlLock keeping these swaps from overlapping.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class Checkins
    {
        /// <summary>
        /// Guards the swap and restore of the process-wide Settings.BaseLiveURL in Checkin. It is
        /// private, so it orders Checkin calls only against each other; code elsewhere that reads
        /// Settings.BaseLiveURL does not take this lock.
        /// </summary>
        private static readonly object baseUrlLock = new object();
        public static ActionConfirmation<Checkin> Create(Checkin newApiRecord)
        {
            var resource = String.Format("/Spaces/Checkins");
            var payload = Serializer<Checkin>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<Checkin>>.Deserialize(RequestHelper.Post(resource, payload));
        }
        public static ActionConfirmation<Checkin> Update(Checkin existingRecord)
        {
            // The path carries no id, so the record is identified only by the serialized body.
            var resource = String.Format("/Spaces/Checkins/");
            var payload = Serializer<Checkin>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<Checkin>>.Deserialize(RequestHelper.Put(resource, payload));
        }
        /// <summary>
        /// Each time field is offered as an exact value and as from_ and to_ bounds, next to
        /// exact-match ids, flags, text fields and a GUID; every filter defaults to null and is
        /// then left out of the query.
        /// </summary>
        public static BaseList<Checkin> List(int page = 1, int size = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? coworker = null, int? business = null, string source = null, DateTime? fromtime = null, DateTime? from_Checkin_fromtime = null, DateTime? to_Checkin_fromtime = null, DateTime? totime = null, DateTime? from_Checkin_totime = null, DateTime? to_Checkin_totime = null, bool? countstowardsplanlimits = null, Guid? coworkertimepassguid = null, bool? autocheckout = null, DateTime? lastactivity = null, DateTime? from_Checkin_lastactivity = null, DateTime? to_Checkin_lastactivity = null, string macaddresses = null, string teamsatthetimeofcheckin = null, string tariffatthetimeofcheckin = null, string validatecheckinjobid = null, DateTime? fromtimelocal = null, DateTime? from_Checkin_fromtimelocal = null, DateTime? to_Checkin_fromtimelocal = null, DateTime? totimelocal = null, DateTime? from_Checkin_totimelocal = null, DateTime? to_Checkin_totimelocal = null, DateTime? from_Checkin_CreatedOn = null, DateTime? from_Checkin_UpdatedOn = null, DateTime? to_Checkin_CreatedOn = null, DateTime? to_Checkin_UpdatedOn = null)
        {
            // AddFilters takes its arguments by position and many share the type DateTime?, so
            // this call must keep the parameter order exactly. A swapped pair still compiles and
            // sends a value under the wrong key.
            return Deserializer<BaseList<Checkin>>.Deserialize(
                RequestHelper.Get(String.Format("/Spaces/Checkins?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField) +
                    AddFilters(coworker, business, source, fromtime, from_Checkin_fromtime, to_Checkin_fromtime, totime, from_Checkin_totime, to_Checkin_totime, countstowardsplanlimits, coworkertimepassguid, autocheckout, lastactivity, from_Checkin_lastactivity, to_Checkin_lastactivity, macaddresses, teamsatthetimeofcheckin, tariffatthetimeofcheckin, validatecheckinjobid, fromtimelocal, from_Checkin_fromtimelocal, to_Checkin_fromtimelocal, totimelocal, from_Checkin_totimelocal, to_Checkin_totimelocal, from_Checkin_CreatedOn, from_Checkin_UpdatedOn, to_Checkin_CreatedOn, to_Checkin_UpdatedOn)));
        }
        public static Checkin Get(int id)
        {
            return Deserializer<Checkin>.Deserialize(RequestHelper.Get(String.Format("/Spaces/Checkins/{0}", id)));
        }
        public static ActionConfirmation<Checkin> Delete(Checkin record)
        {
            // A null record throws NullReferenceException before any request is made.
            return Delete(record.Id);
        }
         public static ActionConfirmation<Checkin> Delete(int id)
        {
            return Deserializer<ActionConfirmation<Checkin>>.Deserialize(RequestHelper.Delete(String.Format("/Spaces/Checkins/{0}",id)));
        }
         public static ActionConfirmation RunAction(String commandKey, int[] ints)
        {
            var resource = String.Format("/Spaces/Checkins/runcommand");
            // One request applies commandKey to every id in the array, which is sent whole as the
            // Id property.
            var payload = Serializer<object>.Serialize(new { Id = ints, CommandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(resource, payload));
        }
        private static string AddFilters(int? coworker = null, int? business = null, string source = null, DateTime? fromtime = null, DateTime? from_Checkin_fromtime = null, DateTime? to_Checkin_fromtime = null, DateTime? totime = null, DateTime? from_Checkin_totime = null, DateTime? to_Checkin_totime = null, bool? countstowardsplanlimits = null, Guid? coworkertimepassguid = null, bool? autocheckout = null, DateTime? lastactivity = null, DateTime? from_Checkin_lastactivity = null, DateTime? to_Checkin_lastactivity = null, string macaddresses = null, string teamsatthetimeofcheckin = null, string tariffatthetimeofcheckin = null, string validatecheckinjobid = null, DateTime? fromtimelocal = null, DateTime? from_Checkin_fromtimelocal = null, DateTime? to_Checkin_fromtimelocal = null, DateTime? totimelocal = null, DateTime? from_Checkin_totimelocal = null, DateTime? to_Checkin_totimelocal = null, DateTime? from_Checkin_CreatedOn = null, DateTime? from_Checkin_UpdatedOn = null, DateTime? to_Checkin_CreatedOn = null, DateTime? to_Checkin_UpdatedOn = null)
        {
            // Exact values are keyed Checkin_<field> and range bounds from_Checkin_<field> or
            // to_Checkin_<field>. A filter is skipped only when null, so false, zero or an empty
            // string are still sent. Pairs come out in the order of the statements below, not the
            // parameter order, and each ends in "&".
            StringBuilder p = new StringBuilder("");
            if (coworker != null) { p.Append("Checkin_coworker=" + coworker + "&"); }
            if (business != null) { p.Append("Checkin_business=" + business + "&"); }
            if (source != null) { p.Append("Checkin_source=" + source + "&"); }
            // Check-in times are sent to the minute in the invariant culture, so seconds are
            // dropped: a time of 14:07:59 is sent as T14:07.
            if (fromtime != null) { p.Append("Checkin_fromtime=" + ((DateTime)fromtime).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_Checkin_fromtime != null) { p.Append("from_Checkin_fromtime=" + ((DateTime)from_Checkin_fromtime).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Checkin_fromtime != null) { p.Append("to_Checkin_fromtime=" + ((DateTime)to_Checkin_fromtime).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (totime != null) { p.Append("Checkin_totime=" + ((DateTime)totime).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_Checkin_totime != null) { p.Append("from_Checkin_totime=" + ((DateTime)from_Checkin_totime).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Checkin_totime != null) { p.Append("to_Checkin_totime=" + ((DateTime)to_Checkin_totime).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            // bool? and Guid? values are joined through their default ToString, giving True or
            // False and the hyphenated GUID form.
            if (countstowardsplanlimits != null) { p.Append("Checkin_countstowardsplanlimits=" + countstowardsplanlimits + "&"); }
            if (coworkertimepassguid != null) { p.Append("Checkin_coworkertimepassguid=" + coworkertimepassguid + "&"); }
            if (autocheckout != null) { p.Append("Checkin_autocheckout=" + autocheckout + "&"); }
            if (lastactivity != null) { p.Append("Checkin_lastactivity=" + ((DateTime)lastactivity).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_Checkin_lastactivity != null) { p.Append("from_Checkin_lastactivity=" + ((DateTime)from_Checkin_lastactivity).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Checkin_lastactivity != null) { p.Append("to_Checkin_lastactivity=" + ((DateTime)to_Checkin_lastactivity).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            // These free-text values pass through UrlUtils.UrlEncode before joining the query,
            // while ids, flags and fixed-format dates are appended as they stand.
            if (macaddresses != null) { p.Append("Checkin_macaddresses=" + UrlUtils.UrlEncode(macaddresses) + "&"); }
            if (teamsatthetimeofcheckin != null) { p.Append("Checkin_teamsatthetimeofcheckin=" + UrlUtils.UrlEncode(teamsatthetimeofcheckin) + "&"); }
            if (tariffatthetimeofcheckin != null) { p.Append("Checkin_tariffatthetimeofcheckin=" + UrlUtils.UrlEncode(tariffatthetimeofcheckin) + "&"); }
            if (validatecheckinjobid != null) { p.Append("Checkin_validatecheckinjobid=" + UrlUtils.UrlEncode(validatecheckinjobid) + "&"); }
            if (fromtimelocal != null) { p.Append("Checkin_fromtimelocal=" + ((DateTime)fromtimelocal).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_Checkin_fromtimelocal != null) { p.Append("from_Checkin_fromtimelocal=" + ((DateTime)from_Checkin_fromtimelocal).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Checkin_fromtimelocal != null) { p.Append("to_Checkin_fromtimelocal=" + ((DateTime)to_Checkin_fromtimelocal).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (totimelocal != null) { p.Append("Checkin_totimelocal=" + ((DateTime)totimelocal).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_Checkin_totimelocal != null) { p.Append("from_Checkin_totimelocal=" + ((DateTime)from_Checkin_totimelocal).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Checkin_totimelocal != null) { p.Append("to_Checkin_totimelocal=" + ((DateTime)to_Checkin_totimelocal).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            // Creation and update bounds keep seconds, unlike the check-in time filters above,
            // which stop at minutes.
            if (from_Checkin_CreatedOn != null) { p.Append("from_Checkin_CreatedOn=" + ((DateTime)from_Checkin_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Checkin_CreatedOn != null) { p.Append("to_Checkin_CreatedOn=" + ((DateTime)to_Checkin_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_Checkin_UpdatedOn != null) { p.Append("from_Checkin_UpdatedOn=" + ((DateTime)from_Checkin_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_Checkin_UpdatedOn != null) { p.Append("to_Checkin_UpdatedOn=" + ((DateTime)to_Checkin_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            return p.ToString();
        }
        /// <summary>
        /// Sends a check-in request for a given coworker to the given space
        /// </summary>
        public static ActionConfirmation Checkin(Model.Spaces.Custom.CheckInRequest checkInRequest,string spaceUrl)
        {
            // Declared outside the lock so the reply can be deserialized after the lock is
            // released, keeping the lock held only while the request is made.
            String response;
            lock (baseUrlLock)
            {
                // The save and the replacement both happen inside the lock, so a second Checkin
                // cannot save this caller's spaceUrl as if it were the original value.
                var lastUrl = Settings.BaseLiveURL;
                Settings.BaseLiveURL = spaceUrl;
                try
                {
                    var resource = String.Format("/Public/CheckIn");

                    var payload = Serializer<Model.Spaces.Custom.CheckInRequest>.Serialize(checkInRequest);
                    // Goes through PostNotAuth rather than the Post used by Create and RunAction.
                    response = RequestHelper.PostNotAuth(resource, payload);
                }
                finally
                {
                    // Runs even when serialization or the post throws, so a failed check-in never
                    // leaves the shared base URL set to spaceUrl. The exception still propagates
                    // after the restore.
                    Settings.BaseLiveURL = lastUrl;
                }
            }
            // This line is reached only when the try block completed, so response is always
            // assigned here.
            return Deserializer<ActionConfirmation>.Deserialize(response);

        }
        /// <summary>
        /// Checks out a given coworker at the given space
        /// </summary>
        public static ActionConfirmation Checkout(Model.Spaces.Custom.CheckInRequest checkInRequest, string spaceUrl)
        {
            // Sets Disconnect on the caller's own object, so it stays true afterwards, and reusing
            // the same request for a later Checkin would send a checkout. A null request throws
            // here, before the lock is taken.
            checkInRequest.Disconnect = true;
            return Checkin(checkInRequest, spaceUrl);
        }
    }
}
