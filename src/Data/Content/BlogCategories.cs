/*
 * Gives static access to blog category records under /Content/BlogCategories, with no shared state
 * between calls. Create and Update send a record serialized by Serializer through RequestHelper.
 * Get, List and Delete put only an id or query string in the URL. Every reply is parsed by
 * Deserializer into the type the method returns. List combines page, size, direction and sort
 * field with the filter pairs produced by AddFilters.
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
    public class BlogCategories
    {
        public static ActionConfirmation<BlogCategory> Create(BlogCategory newApiRecord)
        {
            var destinationUrl = string.Format("/Content/BlogCategories");
            var parameter = Serializer<BlogCategory>.Serialize(newApiRecord);
            // The returned ActionConfirmation is the only result; the passed BlogCategory is left
            // as it was.
            return Deserializer<ActionConfirmation<BlogCategory>>.Deserialize(RequestHelper.Post(destinationUrl, parameter));
        }

        public static ActionConfirmation<BlogCategory> Update(BlogCategory existingRecord)
        {
            // The trailing slash and missing id mean the body alone tells which category is meant.
            var destinationUrl = string.Format("/Content/BlogCategories/");
            var parameter = Serializer<BlogCategory>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<BlogCategory>>.Deserialize(RequestHelper.Put(destinationUrl, parameter));
        }

        public static BaseList<BlogCategory> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null , int? language = null , string title = null , 
             int? blogposts = null ,  DateTime? from_BlogCategory_CreatedOn = null,  DateTime? from_BlogCategory_UpdatedOn = null,  DateTime? to_BlogCategory_CreatedOn = null,  
             DateTime? to_BlogCategory_UpdatedOn = null)
        {
            // Example: List(1, 25, "Id", eSortDirection.Ascending, language: 3, title: "x")
            // requests
            // /Content/BlogCategories?page=1&size=25&dir=Ascending&orderBy=Id&BlogCategory_language=3&BlogCategory_title=x&,
            // assuming the encoder leaves "x" unchanged.
            return Deserializer<BaseList<BlogCategory>>.Deserialize(
                RequestHelper.Get(string.Format("/Content/BlogCategories?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(business, language, title, blogposts, from_BlogCategory_CreatedOn, from_BlogCategory_UpdatedOn, to_BlogCategory_CreatedOn, to_BlogCategory_UpdatedOn)));
        }

        public static BlogCategory Get(int id)
        {
            return Deserializer<BlogCategory>.Deserialize(
                RequestHelper.Get(string.Format("/Content/BlogCategories/{0}", id)));
        }

        public static ActionConfirmation<BlogCategory> Delete(BlogCategory record)
        {
            // Shortcut to the id overload; a null record fails with NullReferenceException before
            // any call goes out.
            return Delete(record.Id);
        }
        public static ActionConfirmation<BlogCategory> Delete(int id)
        {
            return Deserializer<ActionConfirmation<BlogCategory>>.
                Deserialize(RequestHelper.Delete(string.Format("/Content/BlogCategories/{0}", id)));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var destinationUrl = string.Format("/Content/BlogCategories/runcommand");
            // The anonymous object gives the JSON field names, so selectedIds and anchorId must
            // stay spelled this way.
            var parameter = Serializer<object>.Serialize(new { selectedIds = ints, anchorId = commandKey });

            return Deserializer<ActionConfirmation>.
                Deserialize(RequestHelper.Post(destinationUrl, parameter));
        }

        private static string AddFilters(int? business = null , int? language = null , string title = null , 
            int? blogposts = null ,  DateTime?  from_BlogCategory_CreatedOn = null,  DateTime? from_BlogCategory_UpdatedOn = null ,  DateTime?  to_BlogCategory_CreatedOn = null,  
            DateTime?  to_BlogCategory_UpdatedOn = null)
	    {
	        var qs = new StringBuilder("");
	        	        // Integer filters are concatenated as plain numbers and need no encoding,
	        	        // unlike the title.
	        	        if(business.HasValue){ qs.Append("BlogCategory_business=" + business + "&"); }
	                if(language.HasValue){ qs.Append("BlogCategory_language=" + language + "&"); }
	                if(title != null) {  qs.Append("BlogCategory_title=" + UrlUtils.UrlEncode(title) + "&"); }
	                // Like the other integer filters, blogposts is sent only when it has a value;
	                // a null adds nothing.
	                if(blogposts.HasValue){ qs.Append("BlogCategory_blogposts=" + blogposts + "&"); }
	        // CreatedOn bounds are written before UpdatedOn bounds, even though the parameters
	        // list the from values first. Each date is formatted to the second in invariant
	        // culture.
	        if (from_BlogCategory_CreatedOn.HasValue) { qs.Append("from_BlogCategory_CreatedOn=" + from_BlogCategory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_BlogCategory_CreatedOn.HasValue) { qs.Append("to_BlogCategory_CreatedOn=" + to_BlogCategory_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (from_BlogCategory_UpdatedOn.HasValue) { qs.Append("from_BlogCategory_UpdatedOn=" + from_BlogCategory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_BlogCategory_UpdatedOn.HasValue) { qs.Append("to_BlogCategory_UpdatedOn=" + to_BlogCategory_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
    
	        // The result is empty when no filter is given, and otherwise ends in '&'.
	        return qs.ToString();
	    }
        
    }
}
