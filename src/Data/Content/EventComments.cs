using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Exceptions;

namespace Telmera.Coworking.API.Connector.Data.Content {
  /**
  <summary>Event Comments made under the default Text tab of the event</summary>
  <seealso category="Resources">
  <resource> Sync Content/EventComments - Load all comments at once.
  [default:false] </resource>

  </seealso>
  <remarks>Event Comments</remarks>
  **/
  public class EventComments {

    /**
    <summary>Creates a new EventComment record.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventComment> Create(Model.Content.EventComment newApiRecord) {
      // No arguments follow the pattern, so the text is returned unchanged. A literal brace here
      // would throw FormatException.
      var uri = string.Format("/Content/EventComments");
      var body = Serializer<Model.Content.EventComment>.Serialize(newApiRecord);
      return Deserializer<Model.ActionConfirmation<Model.Content.EventComment>>.Deserialize(RequestHelper.Post(uri, body));
    }

    /**
    <summary>Updates an existing EventComment record.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventComment> Update(Model.Content.EventComment existingRecord) {
      // The path carries no id. Which comment is updated depends only on the serialized record.
      var uri = string.Format("/Content/EventComments/");
      var body = Serializer<Model.Content.EventComment>.Serialize(existingRecord);
      return Deserializer<Model.ActionConfirmation<Model.Content.EventComment>>.Deserialize(RequestHelper.Put(uri, body));
    }

    /**
    <summary>Gets a paginated list of EventComment records.</summary>
    <param name="p">Page number to get</param>
    <param name="s">Page size of the response</param>
    <param name="sortField">Field used to sort the records</param>
    <param name="dir">Direction of the sort</param>
    <param name="business">Content Business filter field.
[id:cfaaba3a-24c6-48ce-b59c-b816e596a649]</param>
    <param name="calendarevent">‌≈The Event this promotion belongs to.
[id:eec92d70-ec0d-4216-be1c-0a861c1ecdc3]</param>
    <param name="postedby">People filter field.
[id:af87f67a-c775-430a-87f7-7499e3f7c2cd]</param>
    <param name="title">A short text that explains the comment.
[id:60e79883-f1d4-4b7d-8877-a89d3ca265ff]</param>
    <param name="published">Published
    </param>
    <param name="from_EventComment_CreatedOn">Filter by records with EventComment_CreatedOn larger than this value</param>
    <param name="from_EventComment_UpdatedOn">Filter by records with EventComment_UpdatedOn larger than this value</param>
    <param name="to_EventComment_CreatedOn">Filter by records with EventComment_CreatedOn smaller than this value</param>
    <param name="to_EventComment_UpdatedOn">Filter by records with EventComment_UpdatedOn smaller than this value</param>
    **/
    public static Model.BaseList<Model.Content.EventComment> List(int p = 1, int s = 25, string sortField = "Id", Telmera.Coworking.API.Connector.Enums.eSortDirection dir = Telmera.Coworking.API.Connector.Enums.eSortDirection.Ascending, int? business = default(int?), int? calendarevent = default(int?), int? postedby = default(int?), string title = null, string text = null, bool? published = default(bool?), DateTime? from_EventComment_CreatedOn = default(DateTime?), DateTime? from_EventComment_UpdatedOn = default(DateTime?), DateTime? to_EventComment_CreatedOn = default(DateTime?), DateTime? to_EventComment_UpdatedOn = default(DateTime?)) {
      // The base query ends in "&". With defaults and no filters the URL is
      // "/Content/EventComments?page=1&size=25&dir=Ascending&orderBy=Id&".
      var uri = string.Format("/Content/EventComments?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
      // This is a positional call, so the argument order must match AddFilters. title and text are
      // both strings, so swapping them still compiles and filters on the wrong field.
      uri = uri + AddFilters(business, calendarevent, postedby, title, text, published, from_EventComment_CreatedOn, from_EventComment_UpdatedOn, to_EventComment_CreatedOn, to_EventComment_UpdatedOn);
      return Deserializer<Model.BaseList<Model.Content.EventComment>>.Deserialize(RequestHelper.Get(uri));
    }

    /**
    <summary>Gets an EventComment record by unique id.</summary>
    **/
    public static Model.Content.EventComment Get(int id) {
      return Deserializer<Model.Content.EventComment>.Deserialize(RequestHelper.Get(string.Format("/Content/EventComments/{0}", id)));
    }

    /**
    <summary>Deletes an existing EventComment record.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventComment> Delete(Model.Content.EventComment record) {
      // A null record throws NullReferenceException here, before any request is made.
      return Delete(record.Id);

    }
    /**
    <summary>Deletes a EventComment record by unique id.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventComment> Delete(int id) {
      return Deserializer<Model.ActionConfirmation<Model.Content.EventComment>>.Deserialize(RequestHelper.Delete(string.Format("/Content/EventComments/{0}", id)));
    }

    /**
    <summary>Executes a Server Action</summary>
    **/
    public static Model.ActionConfirmation RunAction(string commandKey, int[] ints) {
      var uri = string.Format("/Content/EventComments/runcommand");
      // This is the same body shape as EventAttendees. The ints array and commandKey are passed
      // through unchecked, including null.
      string body = Serializer<object>.Serialize(new { BatchRecordIds = ints, CommandKey = commandKey });
      return Deserializer<Model.ActionConfirmation>.Deserialize(RequestHelper.Post(uri, body));
    }

    private static string AddFilters(int? business = default(int?), int? calendarevent = default(int?), int? postedby = default(int?), string title = null, string text = null, bool? published = default(bool?), DateTime? from_EventComment_CreatedOn = default(DateTime?), DateTime? from_EventComment_UpdatedOn = default(DateTime?), DateTime? to_EventComment_CreatedOn = default(DateTime?), DateTime? to_EventComment_UpdatedOn = default(DateTime?)) {
      var filter = new System.Text.StringBuilder("");
      if (business != null) {
        filter.Append("EventComment_business=" + business + "&");
      }
      if (calendarevent != null) {
        filter.Append("EventComment_calendarevent=" + calendarevent + "&");
      }
      if (postedby != null) {
        filter.Append("EventComment_postedby=" + postedby + "&");
      }
      // Title and text are URL-encoded because they may hold "&", "=" or spaces. An empty string
      // is still sent, for example as "EventComment_title=&".
      if (title != null) {
        filter.Append("EventComment_title=" + UrlUtils.UrlEncode(title) + "&");
      }
      if (text != null) {
        filter.Append("EventComment_text=" + UrlUtils.UrlEncode(text) + "&");
      }
      if (published != null) {
        // A bool? concatenates as capitalized "True" or "False".
        filter.Append("EventComment_published=" + published + "&");
      }
      if (from_EventComment_CreatedOn != null) {
        // The cast runs only after the null check. Invariant culture keeps the digits fixed,
        // seconds are kept, and no offset is written, so local and UTC values with the same clock
        // reading look identical.
        filter.Append("from_EventComment_CreatedOn=" + ((DateTime)from_EventComment_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventComment_CreatedOn != null) {
        filter.Append("to_EventComment_CreatedOn=" + ((DateTime)to_EventComment_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (from_EventComment_UpdatedOn != null) {
        filter.Append("from_EventComment_UpdatedOn=" + ((DateTime)from_EventComment_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventComment_UpdatedOn != null) {
        filter.Append("to_EventComment_UpdatedOn=" + ((DateTime)to_EventComment_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      // Returns an empty string when every filter is null, leaving the URL ending in "&".
      return filter.ToString();
    }


  }
}
