/*
 * Maps blog post comment records onto requests under /Content/BlogPostComments through stateless
 * static methods. Writes serialize the record with Serializer and send it by RequestHelper.Post or
 * Put. Reads and deletes only format an id or a query into the path. Every reply goes through
 * Deserializer into the declared result type. List puts page, size, direction and sort field
 * first, then appends the optional filters assembled by AddFilters, so the filter names in
 * AddFilters are what reach the URL.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Content
{
    public class BlogPostComments
    {
        public static ActionConfirmation<BlogPostComment> Create(BlogPostComment newApiRecord)
        {
            var destinationUrl = string.Format("/Content/BlogPostComments");
            var parameter = Serializer<BlogPostComment>.Serialize(newApiRecord);
            // The caller gets the parsed ActionConfirmation; newApiRecord is not updated from the
            // reply.
            return Deserializer<ActionConfirmation<BlogPostComment>>.Deserialize(RequestHelper.Post(destinationUrl, parameter));
        }

        public static ActionConfirmation<BlogPostComment> Update(BlogPostComment existingRecord)
        {
            // No id is formatted into this path, so the serialized comment must carry whatever
            // identifies it.
            var destinationUrl = string.Format("/Content/BlogPostComments/");
            var parameter = Serializer<BlogPostComment>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<BlogPostComment>>.Deserialize(RequestHelper.Put(destinationUrl, parameter));
        }

        public static BaseList<BlogPostComment> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null , int? blogpost = null , int? postedby = null , string title = null , 
             string text = null , bool? published = null,  DateTime? from_BlogPostComment_CreatedOn = null,  DateTime? from_BlogPostComment_UpdatedOn = null,  DateTime? to_BlogPostComment_CreatedOn = null,  
             DateTime? to_BlogPostComment_UpdatedOn = null)
        {
            // Example: List(3, 50, "Id", eSortDirection.Ascending, blogpost: 7, published: true)
            // requests
            // /Content/BlogPostComments?page=3&size=50&dir=Ascending&orderBy=Id&BlogPostComment_blogpost=7&BlogPostComment_published=True&.
            return Deserializer<BaseList<BlogPostComment>>.Deserialize(
                RequestHelper.Get(string.Format("/Content/BlogPostComments?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(business, blogpost, postedby, title, text, published, from_BlogPostComment_CreatedOn, from_BlogPostComment_UpdatedOn, to_BlogPostComment_CreatedOn, to_BlogPostComment_UpdatedOn)));
        }

        public static BlogPostComment Get(int id)
        {
            return Deserializer<BlogPostComment>.Deserialize(
                RequestHelper.Get(string.Format("/Content/BlogPostComments/{0}", id)));
        }

        public static ActionConfirmation<BlogPostComment> Delete(BlogPostComment record)
        {
            // The record overload reads record.Id and delegates, so a null record throws before
            // any request.
            return Delete(record.Id);
        }
        public static ActionConfirmation<BlogPostComment> Delete(int id)
        {
            return Deserializer<ActionConfirmation<BlogPostComment>>.
                Deserialize(RequestHelper.Delete(string.Format("/Content/BlogPostComments/{0}", id)));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var destinationUrl = string.Format("/Content/BlogPostComments/runcommand");
            // commandKey travels as anchorId and the ids as selectedIds; the result type has no
            // BlogPostComment payload.
            var parameter = Serializer<object>.Serialize(new { selectedIds = ints, anchorId = commandKey });

            return Deserializer<ActionConfirmation>.
                Deserialize(RequestHelper.Post(destinationUrl, parameter));
        }

        private static string AddFilters(int? business = null , int? blogpost = null , int? postedby = null , string title = null , 
            string text = null , bool? published = null,  DateTime?  from_BlogPostComment_CreatedOn = null,  DateTime? from_BlogPostComment_UpdatedOn = null ,  DateTime?  to_BlogPostComment_CreatedOn = null,  
            DateTime?  to_BlogPostComment_UpdatedOn = null)
	    {
	        var qs = new StringBuilder("");
	        	        if(business.HasValue){ qs.Append("BlogPostComment_business=" + business + "&"); }
	                if(blogpost.HasValue){ qs.Append("BlogPostComment_blogpost=" + blogpost + "&"); }
	                if(postedby.HasValue){ qs.Append("BlogPostComment_postedby=" + postedby + "&"); }
	                // Title and text go through UrlUtils.UrlEncode because free text may hold
	                // query delimiters. An empty string still yields a pair with an empty value.
	                if(title != null) {  qs.Append("BlogPostComment_title=" + UrlUtils.UrlEncode(title) + "&"); }
	                if(text != null) {  qs.Append("BlogPostComment_text=" + UrlUtils.UrlEncode(text) + "&"); }
	                // Concatenating a bool? writes the .NET text "True" or "False", capitalized.
	                if(published.HasValue){ qs.Append("BlogPostComment_published=" + published + "&"); }
	        // Bounds are written to the second in invariant culture with no offset. CreatedOn
	        // pairs come before UpdatedOn pairs, whatever order the parameters are in.
	        if (from_BlogPostComment_CreatedOn.HasValue) { qs.Append("from_BlogPostComment_CreatedOn=" + from_BlogPostComment_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_BlogPostComment_CreatedOn.HasValue) { qs.Append("to_BlogPostComment_CreatedOn=" + to_BlogPostComment_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (from_BlogPostComment_UpdatedOn.HasValue) { qs.Append("from_BlogPostComment_UpdatedOn=" + from_BlogPostComment_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_BlogPostComment_UpdatedOn.HasValue) { qs.Append("to_BlogPostComment_UpdatedOn=" + to_BlogPostComment_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
    
	        // The string is empty with no filters, or else ends in '&', which then closes the URL
	        // as well.
	        return qs.ToString();
	    }
        
    }
}
