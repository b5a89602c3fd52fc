/*
 * Extends BlogCategory with two navigation helpers: one lists the blog posts tied to the
 * category's Id, and the other resolves its owning Business from BusinessId.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class BlogCategoryExtensions
    {
        public static BaseList<BlogPost> GetBlogPosts(this BlogCategory entity)
        {
            // The category Id is the seventeenth argument, after twelve nulls, and follows the
            // fixed leading values 1, 25, sort on "Id", ascending, so callers cannot change those.
            return BlogPosts.List(1, 25, "Id", eSortDirection.Ascending,
                null, null, null, null, null, null, null, null, null, null, null, null, entity.Id);
        }
        public static Business GetBusiness(this BlogCategory entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }

}
