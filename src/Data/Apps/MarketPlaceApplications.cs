/*
 * Wraps the remote /Apps/MarketPlaceApplications endpoints in static calls. Each call builds a
 * relative URL, optionally serializes a body, sends it through RequestHelper and deserializes the
 * response string into a model type. Create, Update, Delete and RunAction return confirmation
 * wrappers, Get returns a single record, and List returns a paged BaseList. List uses the private
 * AddFilters helper to append only the filters the caller supplied. No state is kept between
 * calls, so the methods can be called in any order.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Exceptions;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telmera.Coworking.API.Connector.Model.Apps;


namespace Telmera.Coworking.API.Connector.Data.Apps
{
    /// <summary>
    /// Every member is static, so callers use it without creating an instance.
    /// </summary>
    public class MarketPlaceApplications
   {

       /// <summary>
       /// Sends the whole record as a POST body to the collection URL and reads back an
       /// ActionConfirmation that wraps the record type.
       /// </summary>
       public static ActionConfirmation<MarketPlaceApplication> Create(MarketPlaceApplication newApiRecord)
       {
           var Url = string.Format("/Apps/MarketPlaceApplications");
           var Payload = Serializer<MarketPlaceApplication>.Serialize(newApiRecord);
           var ResponseString = RequestHelper.Post(Url, Payload);
           ActionConfirmation<MarketPlaceApplication> response = Deserializer<ActionConfirmation<MarketPlaceApplication>>.Deserialize(ResponseString);
           return response;       }

       /// <summary>
       /// Unlike Get and Delete, this method puts no id in the URL, so the record is identified
       /// only through the serialized body sent with PUT.
       /// </summary>
       public static ActionConfirmation<MarketPlaceApplication> Update(MarketPlaceApplication existingRecord)
       {
           var Url = string.Format("/Apps/MarketPlaceApplications/");
           var Payload = Serializer<MarketPlaceApplication>.Serialize(existingRecord);
           var ResponseString = RequestHelper.Put(Url, Payload);
           ActionConfirmation<MarketPlaceApplication> response = Deserializer<ActionConfirmation<MarketPlaceApplication>>.Deserialize(ResponseString);
           return response;       }

	   /// <summary>
	   /// p and s are the page number and page size. By default it asks for page 1 of 25 records
	   /// sorted by Id ascending. Every other parameter is an optional filter that is left out of
	   /// the query while it is null.
	   /// </summary>
	   public static BaseList<MarketPlaceApplication> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? developer = null, string name = null, string termsandconditions = null, string supportemail = null, string developername = null, bool? published = null, string secretkey = null, string shortdescription = null, string description = null, string notificationemail = null, string notificationurl = null, DateTime? from_MarketPlaceApplication_CreatedOn = null, DateTime? from_MarketPlaceApplication_UpdatedOn = null, DateTime? to_MarketPlaceApplication_CreatedOn = null, DateTime? to_MarketPlaceApplication_UpdatedOn = null)
       {
           // The base query ends with "&" so that AddFilters can append name=value& pairs
           // directly. With the defaults and no filters the URL becomes
           // /Apps/MarketPlaceApplications?page=1&size=25&dir=Ascending&orderBy=Id&, with dir
           // written by its enum name.
           var Url = string.Format("/Apps/MarketPlaceApplications?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(developer, name, termsandconditions, supportemail, developername, published, secretkey, shortdescription, description, notificationemail, notificationurl, from_MarketPlaceApplication_CreatedOn, from_MarketPlaceApplication_UpdatedOn, to_MarketPlaceApplication_CreatedOn, to_MarketPlaceApplication_UpdatedOn);
           var ResponseString = RequestHelper.Get(Url);
           BaseList<MarketPlaceApplication> response = Deserializer<BaseList<MarketPlaceApplication>>.Deserialize(ResponseString);
           return response;
       }

       /// <summary>
       /// Fetches one record by id with a GET on the item URL and deserializes it directly, without
       /// a confirmation wrapper.
       /// </summary>
       public static MarketPlaceApplication Get(int id)
       {
           var ResponseString = RequestHelper.Get(string.Format("/Apps/MarketPlaceApplications/{0}", id));
           var response = Deserializer<MarketPlaceApplication>.Deserialize(ResponseString);
           return response;
       }

       /// <summary>
       /// Deletes by the record's Id. A null record throws NullReferenceException before any
       /// request is sent.
       /// </summary>
       public static ActionConfirmation<MarketPlaceApplication> Delete(MarketPlaceApplication record)
       {
           return Delete(record.Id);
       }

       /// <summary>
       /// Issues a DELETE on the item URL and returns the confirmation the server sends back.
       /// </summary>
       public static ActionConfirmation<MarketPlaceApplication> Delete(int id)
       {
           var ResponseString = RequestHelper.Delete(string.Format("/Apps/MarketPlaceApplications/{0}", id));
           var response = Deserializer<ActionConfirmation<MarketPlaceApplication>>.Deserialize(ResponseString);
           return response;
       }

       /// <summary>
       /// Runs a named command over a set of record ids by posting to the runcommand URL. The
       /// result is the non-generic ActionConfirmation rather than the record-typed one.
       /// </summary>
       public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
       {
           var Url = string.Format("/Apps/MarketPlaceApplications/runcommand");

           // An anonymous object whose Ids, CommandKey and Parameters properties form the request
           // body. Parameters stays null when the caller passes none.
           var payloadObject = new
           {
               Ids = ints,
               CommandKey = commandKey,
               Parameters = parameters
           };

           // Serialized as object because an anonymous type cannot be named as a type argument.
           var Payload = Serializer<object>.Serialize(payloadObject);
           var ResponseString = RequestHelper.Post(Url, Payload);
           ActionConfirmation response = Deserializer<ActionConfirmation>.Deserialize(ResponseString);
           return response;
       }

       /// <summary>
       /// Each non-null argument adds exactly one key=value&amp; pair, in a fixed order, and a null
       /// argument adds nothing. With no filters the result is an empty string, which leaves the
       /// List URL unchanged.
       /// </summary>
       private static string AddFilters(int? developer = null, string name = null, string termsandconditions = null, string supportemail = null, string developername = null, bool? published = null, string secretkey = null, string shortdescription = null, string description = null, string notificationemail = null, string notificationurl = null, DateTime? from_MarketPlaceApplication_CreatedOn = null, DateTime? from_MarketPlaceApplication_UpdatedOn = null, DateTime? to_MarketPlaceApplication_CreatedOn = null, DateTime? to_MarketPlaceApplication_UpdatedOn = null)
        {
            StringBuilder FiltersBuilder = new StringBuilder("");
            // The developer id and the published flag are appended without encoding, through their
            // ToString. For example, published=true yields MarketPlaceApplication_published=True&.
            // Text values go through UrlUtils.UrlEncode instead.
            if (developer != null) { FiltersBuilder.Append("MarketPlaceApplication_developer=" + developer + "&"); }
            if (name != null) { FiltersBuilder.Append("MarketPlaceApplication_name=" + UrlUtils.UrlEncode(name) + "&"); }
            if (termsandconditions != null) { FiltersBuilder.Append("MarketPlaceApplication_termsandconditions=" + UrlUtils.UrlEncode(termsandconditions) + "&"); }
            if (supportemail != null) { FiltersBuilder.Append("MarketPlaceApplication_supportemail=" + UrlUtils.UrlEncode(supportemail) + "&"); }
            if (developername != null) { FiltersBuilder.Append("MarketPlaceApplication_developername=" + UrlUtils.UrlEncode(developername) + "&"); }
            if (published != null) { FiltersBuilder.Append("MarketPlaceApplication_published=" + published + "&"); }
            if (secretkey != null) { FiltersBuilder.Append("MarketPlaceApplication_secretkey=" + UrlUtils.UrlEncode(secretkey) + "&"); }
            if (shortdescription != null) { FiltersBuilder.Append("MarketPlaceApplication_shortdescription=" + UrlUtils.UrlEncode(shortdescription) + "&"); }
            if (description != null) { FiltersBuilder.Append("MarketPlaceApplication_description=" + UrlUtils.UrlEncode(description) + "&"); }
            if (notificationemail != null) { FiltersBuilder.Append("MarketPlaceApplication_notificationemail=" + UrlUtils.UrlEncode(notificationemail) + "&"); }
            if (notificationurl != null) { FiltersBuilder.Append("MarketPlaceApplication_notificationurl=" + UrlUtils.UrlEncode(notificationurl) + "&"); }
            // Dates use a fixed pattern with the invariant culture, so the query text does not
            // depend on the machine's locale. The result is year-month-day, a literal T, then
            // hours, minutes and seconds. Fractions of a second and any offset are not written.
            if (from_MarketPlaceApplication_CreatedOn != null) { FiltersBuilder.Append("from_MarketPlaceApplication_CreatedOn=" + from_MarketPlaceApplication_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_MarketPlaceApplication_CreatedOn != null) { FiltersBuilder.Append("to_MarketPlaceApplication_CreatedOn=" + to_MarketPlaceApplication_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_MarketPlaceApplication_UpdatedOn != null) { FiltersBuilder.Append("from_MarketPlaceApplication_UpdatedOn=" + from_MarketPlaceApplication_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_MarketPlaceApplication_UpdatedOn != null) { FiltersBuilder.Append("to_MarketPlaceApplication_UpdatedOn=" + to_MarketPlaceApplication_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }

            // The returned string ends with "&" whenever any filter was set, and List appends it
            // as it is.
            return FiltersBuilder.ToString();
        }
   }
}
