/*
 * Maps the MsOfficeAdminCalendars resource onto static create, update, list, get, delete and
 * command calls. Each call builds a URL, moves a model through Serializer and RequestHelper, and
 * reads the JSON reply with Deserializer. List pages and sorts through fixed query keys and passes
 * its optional filters to AddFilters, which appends a "key=value&" pair for each supplied value.
 * The subscription expiry date has its own key plus from/to bounds, and it is written to the
 * minute, while the creation and update bounds are written to the second. The calls share no
 * state.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class MsOfficeAdminCalendars
    {
        /// <summary>
        /// Posts the serialized record, and the reply is read as a confirmation that wraps the
        /// record.
        /// </summary>
        public static ActionConfirmation<MsOfficeAdminCalendar> Create(MsOfficeAdminCalendar newApiRecord)
        {
            string url = string.Format("/Spaces/MsOfficeAdminCalendars");
            string newData = Serializer<MsOfficeAdminCalendar>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<MsOfficeAdminCalendar>>.Deserialize(RequestHelper.Post(url, newData));
        }

        /// <summary>
        /// The PUT URL carries no id, so the record that changes is decided only by the serialized
        /// body.
        /// </summary>
        public static ActionConfirmation<MsOfficeAdminCalendar> Update(MsOfficeAdminCalendar existingRecord)
        {
            string url = string.Format("/Spaces/MsOfficeAdminCalendars/");
            string updatedData = Serializer<MsOfficeAdminCalendar>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<MsOfficeAdminCalendar>>.Deserialize(RequestHelper.Put(url, updatedData));
        }

        /// <summary>
        /// Example: List(resource: 3, name: "Room A") requests
        /// "/Spaces/MsOfficeAdminCalendars?page=1&amp;size=25&amp;dir=Ascending&amp;orderBy=Id&amp;MsOfficeAdminCalendar_resource=3&amp;MsOfficeAdminCalendar_name="
        /// followed by the encoded name and "&amp;". Null filters add nothing.
        /// </summary>
        public static BaseList<MsOfficeAdminCalendar> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? resource = null,
                                    int? business = null,
                                    string name = null,
                                    string subscriptionid = null,
                                    string calendarid = null,
                                    DateTime? subscriptionexpiredate = null,
                        DateTime? from_MsOfficeAdminCalendar_subscriptionexpiredate = null,
            DateTime? to_MsOfficeAdminCalendar_subscriptionexpiredate = null,
DateTime? from_MsOfficeAdminCalendar_CreatedOn = null,
            DateTime? from_MsOfficeAdminCalendar_UpdatedOn = null,
            DateTime? to_MsOfficeAdminCalendar_CreatedOn = null,
            DateTime? to_MsOfficeAdminCalendar_UpdatedOn = null
            )
        {
            // Arguments reach AddFilters by position. Three of them are strings and seven are
            // DateTime?, so reordering either group still compiles but sends values under the
            // wrong keys.
            return Deserializer<BaseList<MsOfficeAdminCalendar>>.Deserialize(
                RequestHelper.Get(
                    string.Format($"/Spaces/MsOfficeAdminCalendars?page={p}&size={s}&dir={dir}&orderBy={sortField}&") +
                    AddFilters(resource,business,
                            name,
                            subscriptionid,
                            calendarid,
                            subscriptionexpiredate,
                            from_MsOfficeAdminCalendar_subscriptionexpiredate, to_MsOfficeAdminCalendar_subscriptionexpiredate,
                            from_MsOfficeAdminCalendar_CreatedOn, from_MsOfficeAdminCalendar_UpdatedOn,
                            to_MsOfficeAdminCalendar_CreatedOn, to_MsOfficeAdminCalendar_UpdatedOn)));
        }

        public static MsOfficeAdminCalendar Get(int id)
        {
            return Deserializer<MsOfficeAdminCalendar>.Deserialize(RequestHelper.Get($"/Spaces/MsOfficeAdminCalendars/{id}"));
        }

        /// <summary>
        /// Reads record.Id, so a null record throws NullReferenceException before any request.
        /// </summary>
        public static ActionConfirmation<MsOfficeAdminCalendar> Delete(MsOfficeAdminCalendar record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<MsOfficeAdminCalendar> Delete(int id)
        {
            return Deserializer<ActionConfirmation<MsOfficeAdminCalendar>>.Deserialize(RequestHelper.Delete($"/Spaces/MsOfficeAdminCalendars/{id}"));
        }

        /// <summary>
        /// The posted body holds only the ids and the command name. This overload has no way to
        /// send command parameters.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
           string commandUrl = string.Format("/Spaces/MsOfficeAdminCalendars/runcommand");
           string commandparams = Serializer<dynamic>.Serialize(new { ids = ints, command = commandKey });
           return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(commandUrl, commandparams));
        }

        /// <summary>
        /// Returns "" when every argument is null. The name, subscription id and calendar id pass
        /// through UrlUtils.UrlEncode, and the numeric ids are written with ToString.
        /// </summary>
        private static string AddFilters(
            int? resource = null,
            int? business = null,
            string name = null,
            string subscriptionid = null,
            string calendarid = null,
            DateTime? subscriptionexpiredate = null,
            DateTime? from_MsOfficeAdminCalendar_subscriptionexpiredate = null,
            DateTime? to_MsOfficeAdminCalendar_subscriptionexpiredate = null,
            DateTime? from_MsOfficeAdminCalendar_CreatedOn = null,
            DateTime? from_MsOfficeAdminCalendar_UpdatedOn = null,
            DateTime? to_MsOfficeAdminCalendar_CreatedOn = null,
            DateTime? to_MsOfficeAdminCalendar_UpdatedOn = null
            )
        {
            StringBuilder Filters = new StringBuilder("");

            if(resource.HasValue)
            {
               Filters.Append("MsOfficeAdminCalendar_resource=" + resource.ToString() + "&");
            }
            if(business.HasValue)
            {
               Filters.Append("MsOfficeAdminCalendar_business=" + business.ToString() + "&");
            }
            if (name != null)
            {
                Filters.Append("MsOfficeAdminCalendar_name=" + Utils.UrlUtils.UrlEncode(name) + "&");
            }
            if (subscriptionid != null)
            {
                Filters.Append("MsOfficeAdminCalendar_subscriptionid=" + Utils.UrlUtils.UrlEncode(subscriptionid) + "&");
            }
            if (calendarid != null)
            {
                Filters.Append("MsOfficeAdminCalendar_calendarid=" + Utils.UrlUtils.UrlEncode(calendarid) + "&");
            }
            // The expiry value and its bounds use "yyyy-MM-ddTHH:mm" in the invariant culture, so
            // seconds and anything smaller are dropped: a value at 10:30:45 is sent as "T10:30".
            // The plain expiry value goes under its own key, separate from the from_ and to_ keys.
            if (subscriptionexpiredate.HasValue)
            {
                Filters.Append("MsOfficeAdminCalendar_subscriptionexpiredate=" + subscriptionexpiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_MsOfficeAdminCalendar_subscriptionexpiredate != null && from_MsOfficeAdminCalendar_subscriptionexpiredate.HasValue)
            {
                Filters.Append("from_MsOfficeAdminCalendar_subscriptionexpiredate=" + from_MsOfficeAdminCalendar_subscriptionexpiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_MsOfficeAdminCalendar_subscriptionexpiredate != null && to_MsOfficeAdminCalendar_subscriptionexpiredate.HasValue)
            {
                Filters.Append("to_MsOfficeAdminCalendar_subscriptionexpiredate=" + to_MsOfficeAdminCalendar_subscriptionexpiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The creation and update bounds keep seconds with "yyyy-MM-ddTHH:mm:ss". The DateTime
            // kind is not written, so a local value and a UTC value with the same clock reading
            // produce the same text.
            if (from_MsOfficeAdminCalendar_CreatedOn != null && from_MsOfficeAdminCalendar_CreatedOn.HasValue)
            {
                Filters.Append("from_MsOfficeAdminCalendar_CreatedOn=" + from_MsOfficeAdminCalendar_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_MsOfficeAdminCalendar_CreatedOn != null && to_MsOfficeAdminCalendar_CreatedOn.HasValue)
            {
                Filters.Append("to_MsOfficeAdminCalendar_CreatedOn=" + to_MsOfficeAdminCalendar_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_MsOfficeAdminCalendar_UpdatedOn != null && from_MsOfficeAdminCalendar_UpdatedOn.HasValue)
            {
                Filters.Append("from_MsOfficeAdminCalendar_UpdatedOn=" + from_MsOfficeAdminCalendar_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_MsOfficeAdminCalendar_UpdatedOn != null && to_MsOfficeAdminCalendar_UpdatedOn.HasValue)
            {
                Filters.Append("to_MsOfficeAdminCalendar_UpdatedOn=" + to_MsOfficeAdminCalendar_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return Filters.ToString();
        }
    }
}
