/*
 * Extension that loads the form page a question belongs to, from FormPageId.
 */
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class FormPageQuestionExtensions
    {
        public static FormPage GetFormPage(this FormPageQuestion entity)
        {
            return Data.Content.FormPages.Get(entity.FormPageId);
        }

    }
}
