/*
 * Gives BlogPostComment three navigation helpers, each turning one stored ID (BusinessId,
 * BlogPostId or PostedById) into its full object through the matching Get method. Every call does
 * its own lookup and nothing is cached here.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class BlogPostCommentExtensions
    {
        public static Business GetBusiness(this BlogPostComment entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
        public static BlogPost GetBlogPost(this BlogPostComment entity)
        {
            return BlogPosts.Get(entity.BlogPostId);
        }
        public static User GetPostedBy(this BlogPostComment entity)
        {
            return Users.Get(entity.PostedById);
        }
    }

}
