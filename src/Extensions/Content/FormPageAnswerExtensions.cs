/*
 * Extensions that fetch the request and the question a form answer belongs to.
 */
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class FormPageAnswerExtensions
    {
        public static FormPageRequest GetFormPageRequest(this FormPageAnswer entity)
        {
            // A missing FormPageRequestId becomes 0 through GetValueOrDefault, and a Get call for
            // id 0 is still made.
            return Data.Content.FormPageRequests.Get(entity.FormPageRequestId.GetValueOrDefault());
        }

        public static FormPageQuestion GetFormPageQuestion(this FormPageAnswer entity)
        {
            return Data.Content.FormPageQuestions.Get(entity.FormPageQuestionId);
        }

    }
}
