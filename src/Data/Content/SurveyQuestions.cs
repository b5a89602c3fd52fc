/*
 * Gives static access to survey questions at /Content/SurveyQuestions. Create, Update and
 * RunAction send a JSON body; Get, List and Delete send only a URL. Every reply is deserialized
 * into the question model, a paged BaseList, or a confirmation. List relies on AddFilters to turn
 * up to twelve optional filters into query pairs. The class holds no fields, so calls are
 * independent.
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

    public class SurveyQuestions
    {
        /// <summary>
        /// Posts the serialized question and returns the confirmation typed with the question
        /// model.
        /// </summary>
        public static ActionConfirmation<Model.Content.SurveyQuestion> Create(Model.Content.SurveyQuestion newApiRecord)
        {
            var url = $"/Content/SurveyQuestions";

            var responseData = RequestHelper.Post(url, Serializer<Model.Content.SurveyQuestion>.Serialize(newApiRecord));

            return Deserializer<ActionConfirmation<Model.Content.SurveyQuestion>>.Deserialize(responseData);
        }

        /// <summary>
        /// PUTs the full question to the collection URL with a trailing slash; the path carries no
        /// id.
        /// </summary>
        public static ActionConfirmation<Model.Content.SurveyQuestion> Update(Model.Content.SurveyQuestion existingRecord)
        {
            var url = $"/Content/SurveyQuestions/";

            var responseData = RequestHelper.Put(url, Serializer<Model.Content.SurveyQuestion>.Serialize(existingRecord));

            return Deserializer<ActionConfirmation<Model.Content.SurveyQuestion>>.Deserialize(responseData);
        }

        /// <summary>
        /// Filters cover the parent survey, text fields, flags, display order, question type and
        /// creation and update date ranges; any left null is omitted.
        /// </summary>
        public static BaseList<Model.Content.SurveyQuestion> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? survey = null, string text = null, string description = null, string availableoptions = null, bool? active = null, int? displayorder = null, bool? allowmultipleoptions = null, string questiontype = null, DateTime? from_SurveyQuestion_CreatedOn = null, DateTime? from_SurveyQuestion_UpdatedOn = null, DateTime? to_SurveyQuestion_CreatedOn = null, DateTime? to_SurveyQuestion_UpdatedOn = null)
        {
            // sortField and dir go in unencoded. dir renders by enum name, so the default gives
            // dir=Ascending.
            var url = $"/Content/SurveyQuestions?page={p}&size={s}&dir={dir}&orderBy={sortField}&";

            // Passed by position, so this order must stay aligned with the AddFilters parameters.
            url += AddFilters(survey, text, description, availableoptions, active, displayorder, allowmultipleoptions, questiontype, from_SurveyQuestion_CreatedOn, from_SurveyQuestion_UpdatedOn, to_SurveyQuestion_CreatedOn, to_SurveyQuestion_UpdatedOn);

            var responseData = RequestHelper.Get(url);

            return Deserializer<BaseList<Model.Content.SurveyQuestion>>.Deserialize(responseData);
        }

        /// <summary>
        /// Returns the question model itself, without a confirmation wrapper.
        /// </summary>
        public static Model.Content.SurveyQuestion Get(int id)
        {
            var url = $"/Content/SurveyQuestions/{id}";
            var responseData = RequestHelper.Get(url);
            return Deserializer<Model.Content.SurveyQuestion>.Deserialize(responseData);
        }

        /// <summary>
        /// Uses record.Id, so passing null throws NullReferenceException before any call.
        /// </summary>
        public static ActionConfirmation<Model.Content.SurveyQuestion> Delete(Model.Content.SurveyQuestion record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<Model.Content.SurveyQuestion> Delete(int id)
        {
            var url = $"/Content/SurveyQuestions/{id}";
            var responseData = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<Model.Content.SurveyQuestion>>.Deserialize(responseData);
        }

        /// <summary>
        /// Wraps the key and ids in an anonymous object with Ints and CommandKey members and posts
        /// it to runcommand.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = $"/Content/SurveyQuestions/runcommand";

            var responseData = RequestHelper.Post(url, Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey }));

            return Json.Deserializer<ActionConfirmation>.Deserialize(responseData);
        }

        /// <summary>
        /// Builds name=value&amp; pairs in a fixed order, skipping null arguments, so all-null
        /// input gives an empty string.
        /// </summary>
        private static string AddFilters(int? survey = null, string text = null, string description = null, string availableoptions = null, bool? active = null, int? displayorder = null, bool? allowmultipleoptions = null, string questiontype = null, DateTime? from_SurveyQuestion_CreatedOn = null, DateTime? from_SurveyQuestion_UpdatedOn = null, DateTime? to_SurveyQuestion_CreatedOn = null, DateTime? to_SurveyQuestion_UpdatedOn = null)
        {
            var urlFilters = new StringBuilder("");
            if (survey != null)
            {
                urlFilters.Append("SurveyQuestion_survey=" + survey + "&");
            }
            if (text != null)
            {
                // text, description and availableoptions are URL-encoded before appending.
                urlFilters.Append("SurveyQuestion_text=" + UrlUtils.UrlEncode(text) + "&");
            }
            if (description != null)
            {
                urlFilters.Append("SurveyQuestion_description=" + UrlUtils.UrlEncode(description) + "&");
            }
            if (availableoptions != null)
            {
                urlFilters.Append("SurveyQuestion_availableoptions=" + UrlUtils.UrlEncode(availableoptions) + "&");
            }
            if (active != null)
            {
                // Concatenating a bool? writes True or False, so the query carries those
                // spellings.
                urlFilters.Append("SurveyQuestion_active=" + active + "&");
            }
            if (displayorder != null)
            {
                urlFilters.Append("SurveyQuestion_displayorder=" + displayorder + "&");
            }
            if (allowmultipleoptions != null)
            {
                urlFilters.Append("SurveyQuestion_allowmultipleoptions=" + allowmultipleoptions + "&");
            }
            if (questiontype != null)
            {
                urlFilters.Append("SurveyQuestion_questiontype=" + questiontype + "&");
            }
            if (from_SurveyQuestion_CreatedOn != null)
            {
                // The invariant-culture pattern writes whole seconds with a T separator,
                // independent of locale; the DateTime kind is not included.
                urlFilters.Append("from_SurveyQuestion_CreatedOn=" + from_SurveyQuestion_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_SurveyQuestion_CreatedOn != null)
            {
                urlFilters.Append("to_SurveyQuestion_CreatedOn=" + to_SurveyQuestion_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_SurveyQuestion_UpdatedOn != null)
            {
                urlFilters.Append("from_SurveyQuestion_UpdatedOn=" + from_SurveyQuestion_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_SurveyQuestion_UpdatedOn != null)
            {
                urlFilters.Append("to_SurveyQuestion_UpdatedOn=" + to_SurveyQuestion_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The result is appended after List's trailing ampersand, so every pair stays
            // separated.
            return urlFilters.ToString();
        }
    }
}
