/*
 * Resolves a SurveyRun to the Survey it runs through SurveyId, and to the Coworker who took it
 * through CoworkerId, with one Get call each.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class SurveyRunExtensions
    {
        public static Survey GetSurvey(this SurveyRun entity)
        {
            return Surveys.Get(entity.SurveyId);
        }

        public static Coworker GetCoworker(this SurveyRun entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }
    }
}
