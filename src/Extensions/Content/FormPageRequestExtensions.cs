/*
 * Extension methods that turn a form page request's stored coworker and form page IDs into full
 * objects through the static Data lookups.
 */
using Telmera.Coworking.API.Connector.Model.Content;

using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class FormPageRequestExtensions
    {
        public static Coworker GetCoworker(this FormPageRequest entity)
        {
            // The lookup runs again on each call; the result is not stored on the request.
            return Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }

        public static FormPage GetFormPage(this FormPageRequest entity)
        {
            return Data.Content.FormPages.Get(entity.FormPageId);
        }

    }
}
