/*
 * Exposes create, update, list, get, delete and command calls for survey answers under
 * /Content/SurveyAnswers. Each call turns its arguments into a relative URL and optional JSON body
 * for RequestHelper, then deserializes the reply with Deserializer. List combines paging and sort
 * text with the filter text from AddFilters. Nothing is cached or shared between calls.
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

    public class SurveyAnswers
    {
        /// <summary>
        /// Posts the serialized answer and returns the confirmation typed with the answer model.
        /// </summary>
        public static ActionConfirmation<Model.Content.SurveyAnswer> Create(Model.Content.SurveyAnswer newApiRecord)
        {
            var url = $"/Content/SurveyAnswers";

            var responseData = RequestHelper.Post(url, Serializer<Model.Content.SurveyAnswer>.Serialize(newApiRecord));

            return Deserializer<ActionConfirmation<Model.Content.SurveyAnswer>>.Deserialize(responseData);
        }

        /// <summary>
        /// PUTs the whole answer to the collection URL; no id is added to the path.
        /// </summary>
        public static ActionConfirmation<Model.Content.SurveyAnswer> Update(Model.Content.SurveyAnswer existingRecord)
        {
            var url = $"/Content/SurveyAnswers/";

            var responseData = RequestHelper.Put(url, Serializer<Model.Content.SurveyAnswer>.Serialize(existingRecord));

            return Deserializer<ActionConfirmation<Model.Content.SurveyAnswer>>.Deserialize(responseData);
        }

        /// <summary>
        /// surveyrun and surveyquestion filter by number and value by text. Each date range is
        /// given as separate from and to bounds, and either bound can be left null.
        /// </summary>
        public static BaseList<Model.Content.SurveyAnswer> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? surveyrun = null, int? surveyquestion = null, string value = null, DateTime? from_SurveyAnswer_CreatedOn = null, DateTime? from_SurveyAnswer_UpdatedOn = null, DateTime? to_SurveyAnswer_CreatedOn = null, DateTime? to_SurveyAnswer_UpdatedOn = null)
        {
            // Ends in an ampersand so that AddFilters output joins directly. With defaults and
            // surveyrun 7 the request is
            // ?page=1&size=25&dir=Ascending&orderBy=Id&SurveyAnswer_surveyrun=7&.
            var url = $"/Content/SurveyAnswers?page={p}&size={s}&dir={dir}&orderBy={sortField}&";

            url += AddFilters(surveyrun, surveyquestion, value, from_SurveyAnswer_CreatedOn, from_SurveyAnswer_UpdatedOn, to_SurveyAnswer_CreatedOn, to_SurveyAnswer_UpdatedOn);

            var responseData = RequestHelper.Get(url);

            return Deserializer<BaseList<Model.Content.SurveyAnswer>>.Deserialize(responseData);
        }

        /// <summary>
        /// Deserializes straight into the answer model rather than a confirmation.
        /// </summary>
        public static Model.Content.SurveyAnswer Get(int id)
        {
            var url = $"/Content/SurveyAnswers/{id}";
            var responseData = RequestHelper.Get(url);
            return Deserializer<Model.Content.SurveyAnswer>.Deserialize(responseData);
        }

        /// <summary>
        /// Delegates to the id overload; a null record throws before any request.
        /// </summary>
        public static ActionConfirmation<Model.Content.SurveyAnswer> Delete(Model.Content.SurveyAnswer record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<Model.Content.SurveyAnswer> Delete(int id)
        {
            var url = $"/Content/SurveyAnswers/{id}";
            var responseData = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<Model.Content.SurveyAnswer>>.Deserialize(responseData);
        }

        /// <summary>
        /// Posts the command key and id array to runcommand and returns a non-generic confirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = $"/Content/SurveyAnswers/runcommand";

            var responseData = RequestHelper.Post(url, Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey }));

            return Json.Deserializer<ActionConfirmation>.Deserialize(responseData);
        }

        /// <summary>
        /// Produces the filter query fragment; a null argument adds nothing, and each pair ends
        /// with an ampersand.
        /// </summary>
        private static string AddFilters(int? surveyrun = null, int? surveyquestion = null, string value = null, DateTime? from_SurveyAnswer_CreatedOn = null, DateTime? from_SurveyAnswer_UpdatedOn = null, DateTime? to_SurveyAnswer_CreatedOn = null, DateTime? to_SurveyAnswer_UpdatedOn = null)
        {
            var urlFilters = new StringBuilder("");
            if (surveyrun != null)
            {
                urlFilters.Append("SurveyAnswer_surveyrun=" + surveyrun + "&");
            }
            if (surveyquestion != null)
            {
                urlFilters.Append("SurveyAnswer_surveyquestion=" + surveyquestion + "&");
            }
            if (value != null)
            {
                // The answer value is free text, so it is URL-encoded; the two numeric filters are
                // not.
                urlFilters.Append("SurveyAnswer_value=" + UrlUtils.UrlEncode(value) + "&");
            }
            if (from_SurveyAnswer_CreatedOn != null)
            {
                // Dates are written with the invariant culture as year-month-day, T, then 24-hour
                // time to the second.
                urlFilters.Append("from_SurveyAnswer_CreatedOn=" + from_SurveyAnswer_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_SurveyAnswer_CreatedOn != null)
            {
                urlFilters.Append("to_SurveyAnswer_CreatedOn=" + to_SurveyAnswer_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_SurveyAnswer_UpdatedOn != null)
            {
                urlFilters.Append("from_SurveyAnswer_UpdatedOn=" + from_SurveyAnswer_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_SurveyAnswer_UpdatedOn != null)
            {
                urlFilters.Append("to_SurveyAnswer_UpdatedOn=" + to_SurveyAnswer_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Returns an empty string when no filter was given, leaving the URL's trailing
            // ampersand as its last character.
            return urlFilters.ToString();
        }
    }
}
