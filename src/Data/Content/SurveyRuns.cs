/*
 * Exposes the survey-run endpoints of the remote API as static calls that each build a URL,
 * serialize where needed, send through RequestHelper and deserialize the reply. Create and Update
 * send the whole record as the body, while Get and Delete put the id in the path. List combines
 * paging, sorting and the optional filters from AddFilters into one GET. Nothing is cached or
 * shared between calls.
 */
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Data.Content
{
    public class SurveyRuns
    {
        public static ActionConfirmation<SurveyRun> Create(SurveyRun newApiRecord)
        {
            var url = $"/Content/SurveyRuns";
            var postData = Serializer<SurveyRun>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<SurveyRun>>.Deserialize(RequestHelper.Post(url, postData));
        }

        public static ActionConfirmation<SurveyRun> Update(SurveyRun existingRecord)
        {
            var url = $"/Content/SurveyRuns/";
            var postData = Serializer<SurveyRun>.Serialize(existingRecord);
            // No id is placed in the PUT URL, so the run to update is identified only by the
            // serialized existingRecord.
            return Deserializer<ActionConfirmation<SurveyRun>>.Deserialize(RequestHelper.Put(url, postData));
        }

        // current page, page size, sort field, sort direction, filters...
        public static BaseList<SurveyRun> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? coworker = null, int? survey = null, DateTime? mailingdate = null, DateTime? from_SurveyRun_mailingdate = null, DateTime? to_SurveyRun_mailingdate = null, bool? submitted = null, DateTime? from_SurveyRun_CreatedOn = null, DateTime? from_SurveyRun_UpdatedOn = null, DateTime? to_SurveyRun_CreatedOn = null, DateTime? to_SurveyRun_UpdatedOn = null)
        {
                        // Defaults give
                        // /Content/SurveyRuns?page=1&size=25&dir=Ascending&orderBy=Id& before any
                        // filters. Seven of the ten filter arguments are DateTime?, and they are
                        // matched to AddFilters purely by position, so their order in both
                        // signatures must stay aligned.
                        var url = $"/Content/SurveyRuns?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(coworker, survey, mailingdate, from_SurveyRun_mailingdate, to_SurveyRun_mailingdate, submitted, from_SurveyRun_CreatedOn, from_SurveyRun_UpdatedOn, to_SurveyRun_CreatedOn, to_SurveyRun_UpdatedOn);
            return Deserializer<BaseList<SurveyRun>>.Deserialize(RequestHelper.Get(url));
        }

        public static SurveyRun Get(int id)
        {
            var url = $"/Content/SurveyRuns/{id}";
            return Deserializer<SurveyRun>.Deserialize(RequestHelper.Get(url));
        }

        /// <summary>
        /// Dereferences record before calling the id overload, so a null record throws before any
        /// request.
        /// </summary>
        public static ActionConfirmation<SurveyRun> Delete(SurveyRun record) => Delete(record.Id);

        public static ActionConfirmation<SurveyRun> Delete(int id)
        {
            var url = $"/Content/SurveyRuns/{id}";
            return Deserializer<ActionConfirmation<SurveyRun>>.Deserialize(RequestHelper.Delete(url));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = $"/Content/SurveyRuns/runcommand";
            // The anonymous type fixes the body to two members, the id array and the command key,
            // sent in a single POST.
            var postData = Serializer<object>.Serialize(new { Ids = ints, CommandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, postData));
        } // RunAction

        #region URL Filter Helper
        /// <summary>
        /// Helper function to add all the non null fields as a valid URL filter
        /// </summary>
        /// <returns>The filters.</returns>
        private static string AddFilters(int? coworker = null, int? survey = null, DateTime? mailingdate = null, DateTime? from_SurveyRun_mailingdate = null, DateTime? to_SurveyRun_mailingdate = null, bool? submitted = null, DateTime? from_SurveyRun_CreatedOn = null, DateTime? from_SurveyRun_UpdatedOn = null, DateTime? to_SurveyRun_CreatedOn = null, DateTime? to_SurveyRun_UpdatedOn = null)
        {
            // Pairs are emitted only for set values, each followed by '&', so the string is empty
            // or ends with '&'.
            var f = new StringBuilder("");

            if (coworker.HasValue)
            {
                f.Append("SurveyRun_coworker=" + coworker + "&");
            };

            if (survey.HasValue)
            {
                f.Append("SurveyRun_survey=" + survey + "&");
            };

            if(mailingdate.HasValue)
            {
                // Mailing-date filters are cut to minutes, so 21:05:59 is sent as T21:05 and its
                // seconds are lost. This differs from the CreatedOn and UpdatedOn filters below,
                // which keep seconds.
                f.Append("SurveyRun_mailingdate=" + mailingdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(from_SurveyRun_mailingdate.HasValue)
            {
                f.Append("from_SurveyRun_mailingdate=" + from_SurveyRun_mailingdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(to_SurveyRun_mailingdate.HasValue)
            {
                f.Append("to_SurveyRun_mailingdate=" + to_SurveyRun_mailingdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if (submitted.HasValue)
            {
                // A bool concatenates as True or False with a capital letter, so submitted true
                // becomes SurveyRun_submitted=True.
                f.Append("SurveyRun_submitted=" + submitted + "&");
            };

            if(from_SurveyRun_CreatedOn.HasValue)
            {
                // Invariant culture with seconds precision; the literal T separates date and time,
                // and no offset is appended.
                f.Append("from_SurveyRun_CreatedOn=" + from_SurveyRun_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(to_SurveyRun_CreatedOn.HasValue)
            {
                f.Append("to_SurveyRun_CreatedOn=" + to_SurveyRun_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(from_SurveyRun_UpdatedOn.HasValue)
            {
                f.Append("from_SurveyRun_UpdatedOn=" + from_SurveyRun_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(to_SurveyRun_UpdatedOn.HasValue)
            {
                f.Append("to_SurveyRun_UpdatedOn=" + to_SurveyRun_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            return f.ToString();
        }
        #endregion

    } // SurveyRuns
}
