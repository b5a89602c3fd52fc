/*
 * Resolves a SurveyQuestion's SurveyId into its Survey through Surveys.Get, once per call.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class SurveyQuestionExtensions
    {
        public static Survey GetSurvey(this SurveyQuestion entity)
        {
            return Surveys.Get(entity.SurveyId);
        }
    }

}
