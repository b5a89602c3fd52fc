/*
 * Maps the CoworkerReminderAudits resource onto static calls. Each call builds a URL, moves a
 * model through Serializer and RequestHelper, and reads the JSON reply back with Deserializer.
 * List can filter by coworker id, by reminder id and by bounds on creation and update time.
 * AddFilters turns these into "&"-ended query pairs that are appended after the paging and sort
 * settings. The calls share no state.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Crm;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Crm
{
    public class CoworkerReminderAudits
    {
        public static ActionConfirmation<CoworkerReminderAudit> Create(CoworkerReminderAudit newApiRecord)
        {
            string url = string.Format("/Crm/CoworkerReminderAudits");
            string newData = Serializer<CoworkerReminderAudit>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<CoworkerReminderAudit>>.Deserialize(RequestHelper.Post(url, newData));
        }

        /// <summary>
        /// The PUT URL carries no id, so the record that changes is whatever the serialized body
        /// identifies.
        /// </summary>
        public static ActionConfirmation<CoworkerReminderAudit> Update(CoworkerReminderAudit existingRecord)
        {
            string url = string.Format("/Crm/CoworkerReminderAudits/");
            string updatedData = Serializer<CoworkerReminderAudit>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<CoworkerReminderAudit>>.Deserialize(RequestHelper.Put(url, updatedData));
        }

        /// <summary>
        /// The defaults give page 1 of 25, sorted by Id in ascending order. Example: List(coworker:
        /// 7) requests
        /// "/Crm/CoworkerReminderAudits?page=1&amp;size=25&amp;dir=Ascending&amp;orderBy=Id&amp;CoworkerReminderAudit_coworker=7&amp;".
        /// </summary>
        public static BaseList<CoworkerReminderAudit> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? coworker = null,
                                    int? reminder = null,
                        DateTime? from_CoworkerReminderAudit_CreatedOn = null,
            DateTime? from_CoworkerReminderAudit_UpdatedOn = null,
            DateTime? to_CoworkerReminderAudit_CreatedOn = null,
            DateTime? to_CoworkerReminderAudit_UpdatedOn = null
            )
        {
            // Arguments reach AddFilters by position. Coworker and reminder are both int?, and the
            // four dates are all DateTime?, so swapping any pair still compiles but filters on the
            // wrong key.
            return Deserializer<BaseList<CoworkerReminderAudit>>.Deserialize(
                RequestHelper.Get(
                    string.Format($"/Crm/CoworkerReminderAudits?page={p}&size={s}&dir={dir}&orderBy={sortField}&") +
                    AddFilters(coworker,reminder,
                            from_CoworkerReminderAudit_CreatedOn, from_CoworkerReminderAudit_UpdatedOn,
                            to_CoworkerReminderAudit_CreatedOn, to_CoworkerReminderAudit_UpdatedOn)));
        }

        public static CoworkerReminderAudit Get(int id)
        {
            return Deserializer<CoworkerReminderAudit>.Deserialize(RequestHelper.Get($"/Crm/CoworkerReminderAudits/{id}"));
        }

        /// <summary>
        /// Needs a non-null record, because its Id is read before any request is sent.
        /// </summary>
        public static ActionConfirmation<CoworkerReminderAudit> Delete(CoworkerReminderAudit record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<CoworkerReminderAudit> Delete(int id)
        {
            return Deserializer<ActionConfirmation<CoworkerReminderAudit>>.Deserialize(RequestHelper.Delete($"/Crm/CoworkerReminderAudits/{id}"));
        }

        /// <summary>
        /// A single POST runs commandKey over every id in ints, with the optional parameters sent
        /// under param. The result is a plain confirmation that holds no record.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints,ActionParameter[] parameters = null)
        {
           string commandUrl = string.Format("/Crm/CoworkerReminderAudits/runcommand");
           string commandparams = Serializer<dynamic>.Serialize(new { ids = ints, command = commandKey, param = parameters });
           return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(commandUrl, commandparams));
        }

        /// <summary>
        /// Returns "" when every argument is null, and otherwise the joined key=value&amp; pairs.
        /// The ids are written with ToString and are not encoded.
        /// </summary>
        private static string AddFilters(
            int? coworker = null,
            int? reminder = null,
            DateTime? from_CoworkerReminderAudit_CreatedOn = null,
            DateTime? from_CoworkerReminderAudit_UpdatedOn = null,
            DateTime? to_CoworkerReminderAudit_CreatedOn = null,
            DateTime? to_CoworkerReminderAudit_UpdatedOn = null
            )
        {
            StringBuilder Filters = new StringBuilder("");

            if(coworker.HasValue)
            {
               Filters.Append("CoworkerReminderAudit_coworker=" + coworker.ToString() + "&");
            }
            if(reminder.HasValue)
            {
               Filters.Append("CoworkerReminderAudit_reminder=" + reminder.ToString() + "&");
            }
            // Bounds are written with the invariant culture as "yyyy-MM-ddTHH:mm:ss", which drops
            // fractions of a second and the DateTime kind. A local value and a UTC value with the
            // same clock reading therefore produce the same text.
            if (from_CoworkerReminderAudit_CreatedOn != null && from_CoworkerReminderAudit_CreatedOn.HasValue)
            {
                Filters.Append("from_CoworkerReminderAudit_CreatedOn=" + from_CoworkerReminderAudit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerReminderAudit_CreatedOn != null && to_CoworkerReminderAudit_CreatedOn.HasValue)
            {
                Filters.Append("to_CoworkerReminderAudit_CreatedOn=" + to_CoworkerReminderAudit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerReminderAudit_UpdatedOn != null && from_CoworkerReminderAudit_UpdatedOn.HasValue)
            {
                Filters.Append("from_CoworkerReminderAudit_UpdatedOn=" + from_CoworkerReminderAudit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerReminderAudit_UpdatedOn != null && to_CoworkerReminderAudit_UpdatedOn.HasValue)
            {
                Filters.Append("to_CoworkerReminderAudit_UpdatedOn=" + to_CoworkerReminderAudit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return Filters.ToString();
        }
    }
}
