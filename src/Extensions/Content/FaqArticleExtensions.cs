/*
 * Extension that resolves an FAQ article's BusinessId into its Business record through the
 * Businesses repository.
 */
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class FaqArticleExtensions
    {
        public static Model.Sys.Business GetBusiness(this FaqArticle entity)
        {
            return Data.Sys.Businesses.Get(entity.BusinessId);
        }

    }
}
