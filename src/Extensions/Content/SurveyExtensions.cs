/*
 * Navigation from a Survey. GetSurveyQuestions lists the questions tied to the survey's Id, and
 * GetBusiness follows BusinessId to its owner with a single Get call.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class SurveyExtensions
    {
        public static BaseList<SurveyQuestion> GetSurveyQuestions(this Survey entity)
        {
            // entity.Id is the fifth argument, after the fixed 1, 25, "Id" and ascending values,
            // with eleven nulls after it. Only the survey's Id comes from the entity.
            return SurveyQuestions.List(1, 25, "Id", eSortDirection.Ascending, entity.Id, null, null, null, null, null, null, null, null, null, null, null);
        }

        public static Business GetBusiness(this Survey entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
