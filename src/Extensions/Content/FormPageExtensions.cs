/*
 * Extensions that list a form page's questions and load its business.
 */
using Telmera.Coworking.API.Connector.Model.Content;

using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class FormPageExtensions
    {
        /// <summary>
        /// Filters the question list by this page's Id. The method returns only the single page
        /// that List produces with its default paging, not every question.
        /// </summary>
        public static BaseList<FormPageQuestion> GetFormPageQuestions(this FormPage entity)
        {
            return Data.Content.FormPageQuestions.List(formpage: entity.Id);
        }

        public static Model.Sys.Business GetBusiness(this FormPage entity)
        {
            return Data.Sys.Businesses.Get(entity.BusinessId);
        }

    }
}
