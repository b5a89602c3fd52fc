/*
 * Extends BlogPost with helpers that reach related records: two list methods return the comments
 * and the categories linked by the post's Id, and two single lookups return the owning Business
 * and the posting User.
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
    public static class BlogPostExtensions
    {
        public static BaseList<BlogPostComment> GetComments(this BlogPost entity)
        {
            // The post Id is the sixth argument, after one null.
            return BlogPostComments.List(1, 25, "Id", eSortDirection.Ascending, null, entity.Id);
        }
        public static BaseList<BlogCategory> GetBlogCategories(this BlogPost entity)
        {
            // Here the post Id sits eighth, after three nulls, because each List signature has its
            // own parameter order.
            return BlogCategories.List(1, 25, "Id", eSortDirection.Ascending, null, null, null, entity.Id);
        }
        public static Business GetBusiness(this BlogPost entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
        public static User GetPostedBy(this BlogPost entity)
        {
            return Users.Get(entity.PostedById);
        }
    }

}
