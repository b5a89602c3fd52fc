/*
 * Wraps the remote blog post endpoints under /Content/BlogPosts in static methods. Each method
 * builds a relative URL, serializes a record to JSON where the request has a body, sends it
 * through RequestHelper and deserializes the reply into a model type. Create and RunAction use
 * POST, Update uses PUT, and Get and Delete address one record by its id in the path. List sends a
 * paged GET whose query string is a fixed paging part followed by the fragment that AddFilters
 * builds. No state is kept between calls, so the methods can be called in any order.
 */
namespace Telmera.Coworking.API.Connector.Data.Content {
    using System.Runtime.CompilerServices;
    using Connector.Http;
    using Connector.Enums;
    using Connector.Json;
    using Connector.Model;
    using Connector.Model.Content;
    using Connector.Utils;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    
    
    /// <summary>
    /// Every member is static and the class holds no fields, so callers never need an instance.
    /// </summary>
    public class BlogPosts {
        
        /// <summary>
        /// Serializes the whole new record as the body of a POST to the collection URL and returns
        /// the server's confirmation wrapped around a BlogPost.
        /// </summary>
        public static ActionConfirmation<BlogPost> Create(BlogPost newApiRecord) {
            string relativeUrl = string.Format("/Content/BlogPosts");
            string postContent = Serializer<BlogPost>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<BlogPost>>.Deserialize(RequestHelper.Post(relativeUrl, postContent));
        }
        
        /// <summary>
        /// Sends the full record as a PUT body to the collection URL; no id goes in the path, so
        /// the server learns which post to change only from the serialized body.
        /// </summary>
        public static ActionConfirmation<BlogPost> Update(BlogPost existingRecord) {
            string relativeUrl = string.Format("/Content/BlogPosts/");
            string postContent = Serializer<BlogPost>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<BlogPost>>.Deserialize(RequestHelper.Put(relativeUrl, postContent));
        }
        
        /// <summary>
        /// Returns one page of posts: p and s are sent as page and size, and dir and sortField as
        /// dir and orderBy. Each filter left null is left out of the query, and AddFilters appends
        /// the ones that are set.
        /// </summary>
        public static BaseList<BlogPost> List(
                    int p = 1, 
                    int s = 25, 
                    string sortField = "Id", 
                    eSortDirection dir = eSortDirection.Ascending, 
                    int? business = default(int?), 
                    int? language = default(int?), 
                    int? postedby = default(int?), 
                    string title = null, 
                    string summarytext = null, 
                    string fulltext = null, 
                    DateTime? publishdate = default(DateTime?), 
                    DateTime? from_BlogPost_publishdate = default(DateTime?), 
                    DateTime? to_BlogPost_publishdate = default(DateTime?), 
                    bool? showinhomebanner = default(bool?), 
                    bool? showinhomepage = default(bool?), 
                    bool? allowcomments = default(bool?), 
                    int? blogcategories = default(int?), 
                    int? commentscount = default(int?), 
                    DateTime? from_BlogPost_CreatedOn = default(DateTime?), 
                    DateTime? from_BlogPost_UpdatedOn = default(DateTime?), 
                    DateTime? to_BlogPost_CreatedOn = default(DateTime?), 
                    DateTime? to_BlogPost_UpdatedOn = default(DateTime?)) {
            // The fixed part already ends in '&', so the filter fragment is appended straight
            // after it. For example, p=2 and s=10 with the other defaults give
            // page=2&size=10&dir=Ascending&orderBy=Id&, and postedby=7 then adds
            // BlogPost_postedby=7&. The arguments are passed by position and must keep AddFilters'
            // parameter order, which puts both from_ dates before both to_ dates.
            var resultList = Deserializer<BaseList<BlogPost>>.Deserialize(RequestHelper.Get(string.Format("/Content/BlogPosts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(business, language, postedby, title, summarytext, fulltext, publishdate, from_BlogPost_publishdate, to_BlogPost_publishdate, showinhomebanner, showinhomepage, allowcomments, blogcategories, commentscount, from_BlogPost_CreatedOn, from_BlogPost_UpdatedOn, to_BlogPost_CreatedOn, to_BlogPost_UpdatedOn)));
            return resultList;
        }
        
        /// <summary>
        /// Fetches a single post from /Content/BlogPosts/{id}.
        /// </summary>
        public static BlogPost Get(int id) {
            return Deserializer<BlogPost>.Deserialize(RequestHelper.Get(string.Format("/Content/BlogPosts/{0}", id)));
        }
        
        /// <summary>
        /// Reads record.Id directly, so a null record throws a NullReferenceException before any
        /// request is sent; otherwise it behaves the same as Delete(int).
        /// </summary>
        public static ActionConfirmation<BlogPost> Delete(BlogPost record) {
            return Delete(record.Id);
        }

        public static ActionConfirmation<BlogPost> Delete(int id) {
            return Deserializer<ActionConfirmation<BlogPost>>.Deserialize(RequestHelper.Delete(string.Format("/Content/BlogPosts/{0}", id)));
        }
        
        /// <summary>
        /// Posts a JSON object with the properties ints and commandKey to the runcommand endpoint;
        /// the reply is the non-generic ActionConfirmation, which carries no BlogPost.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints) {
            string relativeUrl = string.Format("/Content/BlogPosts/runcommand");
            string postContent = Serializer<object>.Serialize(new { ints = ints, commandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(relativeUrl, postContent));
        }
        
        /// <summary>
        /// Builds the filter part of the List query as name=value&amp; pairs in a fixed order and
        /// skips every null argument. An all-null call returns an empty string, so List then sends
        /// only the paging and sorting part.
        /// </summary>
        private static string AddFilters(
                    int? business = default(int?), 
                    int? language = default(int?), 
                    int? postedby = default(int?), 
                    string title = null, 
                    string summarytext = null, 
                    string fulltext = null, 
                    DateTime? publishdate = default(DateTime?), 
                    DateTime? from_BlogPost_publishdate = default(DateTime?), 
                    DateTime? to_BlogPost_publishdate = default(DateTime?), 
                    bool? showinhomebanner = default(bool?), 
                    bool? showinhomepage = default(bool?), 
                    bool? allowcomments = default(bool?), 
                    int? blogcategories = default(int?), 
                    int? commentscount = default(int?), 
                    DateTime? from_BlogPost_CreatedOn = default(DateTime?), 
                    DateTime? from_BlogPost_UpdatedOn = default(DateTime?), 
                    DateTime? to_BlogPost_CreatedOn = default(DateTime?), 
                    DateTime? to_BlogPost_UpdatedOn = default(DateTime?)) {
            var criteria = new StringBuilder("");
            if (business.HasValue) {
                criteria.Append("BlogPost_business=" + business + "&");
            }
            if (language.HasValue) {
                criteria.Append("BlogPost_language=" + language + "&");
            }
            if (postedby.HasValue) {
                criteria.Append("BlogPost_postedby=" + postedby + "&");
            }
            // Only the string filters are URL-encoded. A string is skipped only when it is null,
            // so any non-null value is sent.
            if (title != null) {
                criteria.Append("BlogPost_title=" + UrlUtils.UrlEncode(title) + "&");
            }
            if (summarytext != null) {
                criteria.Append("BlogPost_summarytext=" + UrlUtils.UrlEncode(summarytext) + "&");
            }
            if (fulltext != null) {
                criteria.Append("BlogPost_fulltext=" + UrlUtils.UrlEncode(fulltext) + "&");
            }
            // Publish date bounds are sent with minute precision, so any seconds in the value are
            // dropped from the filter.
            if (from_BlogPost_publishdate.HasValue) {
                criteria.Append("from_BlogPost_publishdate=" + from_BlogPost_publishdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_BlogPost_publishdate.HasValue) {
                criteria.Append("to_BlogPost_publishdate=" + to_BlogPost_publishdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Nullable booleans are joined by string concatenation, so true is sent as True and
            // false as False.
            if (showinhomebanner.HasValue) {
                criteria.Append("BlogPost_showinhomebanner=" + showinhomebanner + "&");
            }
            if (showinhomepage.HasValue) {
                criteria.Append("BlogPost_showinhomepage=" + showinhomepage + "&");
            }
            if (allowcomments.HasValue) {
                criteria.Append("BlogPost_allowcomments=" + allowcomments + "&");
            }
            if (blogcategories.HasValue) {
                criteria.Append("BlogPost_blogcategories=" + blogcategories + "&");
            }
            if (commentscount.HasValue) {
                criteria.Append("BlogPost_commentscount=" + commentscount + "&");
            }
            // Created and updated bounds keep their seconds, unlike the publish date bounds.
            // InvariantCulture keeps the digits and the ':' separator the same whatever the
            // machine's culture is.
            if (from_BlogPost_CreatedOn.HasValue) {
                criteria.Append("from_BlogPost_CreatedOn=" + from_BlogPost_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_BlogPost_CreatedOn.HasValue) {
                criteria.Append("to_BlogPost_CreatedOn=" + to_BlogPost_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_BlogPost_UpdatedOn.HasValue) {
                criteria.Append("from_BlogPost_UpdatedOn=" + from_BlogPost_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_BlogPost_UpdatedOn.HasValue) {
                criteria.Append("to_BlogPost_UpdatedOn=" + to_BlogPost_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The returned fragment ends with '&' whenever any filter was set.
            return criteria.ToString();
        }
    }
}
