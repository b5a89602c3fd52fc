/*
 * Lets a SurveyAnswer reach the SurveyRun and the SurveyQuestion it points to, each through its
 * own Get call on the stored ID.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class SurveyAnswerExtensions
    {
        public static SurveyRun GetSurveyRun(this SurveyAnswer entity)
        {
            return SurveyRuns.Get(entity.SurveyRunId);
        }
        public static SurveyQuestion GetSurveyQuestion(this SurveyAnswer entity)
        {
            return SurveyQuestions.Get(entity.SurveyQuestionId);
        }
    }

}
