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
  <summary>You cannot add an attendee without a ticket, signal this by adding one attendee record
  per person you want to register.</summary>
  <seealso category="Resources">
  <resource> Sync Content/EventAttendees - Load all attendees at once.
  [default:false] </resource>

  </seealso>
  <remarks>Event Attendees</remarks>
  **/
  public class EventAttendees {

    /**
    <summary>Creates a new EventAttendee record.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventAttendee> Create(Model.Content.EventAttendee newApiRecord) {
      // No arguments follow the pattern, so the text is returned as is. A brace in it would throw
      // FormatException.
      var uri = string.Format("/Content/EventAttendees");
      var body = Serializer<Model.Content.EventAttendee>.Serialize(newApiRecord);
      return Deserializer<Model.ActionConfirmation<Model.Content.EventAttendee>>.Deserialize(RequestHelper.Post(uri, body));
    }

    /**
    <summary>Updates an existing EventAttendee record.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventAttendee> Update(Model.Content.EventAttendee existingRecord) {
      // The PUT goes to the collection path with a trailing slash and no id. Which attendee
      // changes depends only on the serialized record.
      var uri = string.Format("/Content/EventAttendees/");
      var body = Serializer<Model.Content.EventAttendee>.Serialize(existingRecord);
      return Deserializer<Model.ActionConfirmation<Model.Content.EventAttendee>>.Deserialize(RequestHelper.Put(uri, body));
    }

    /**
    <summary>Gets a paginated list of EventAttendee records.</summary>
    <param name="p">Page number to get</param>
    <param name="s">Page size of the response</param>
    <param name="sortField">Field used to sort the records</param>
    <param name="dir">Direction of the sort</param>
    <param name="business">Content Business filter field.
[id:0e09bcf3-b40c-4125-be22-77c1f23d1107]</param>
    <param name="calendarevent">Content Event To Attend filter field.
[id:b74e46bf-1e69-488f-942b-ed641a0eaeca]</param>
    <param name="eventproduct">Product filter field.
[id:c11ad43e-57e6-4912-91a8-16116f042c82]</param>
    <param name="coworker">‌≈The Coworker that has a reservation against this product.
[id:bf57a3a0-a633-45bb-89e0-d86206db94b5]</param>
    <param name="fullname">‌≈Name of the attendee.
[id:0b3e7a87-110a-484c-bc1a-64f355215192]</param>
    <param name="email">‌≈Email of the attendee.
[id:d59e9ec3-f367-4b3a-abdb-cbbc2a8466bf]</param>
    <param name="attendeecode">‌≈The number printed on your attendee tickets, ie; CCN12345
[id:ccf9b03f-28b2-4c27-bef4-76f8d0435a7f]</param>
    <param name="checkedin">‌≈Whether this receptionist has checked in this attendee or Not. 
[id:c632fbbe-7f42-48c8-9ebe-5ba9520afa86]</param>
    <param name="checkedindate">UTC time when the the attendee was checked in.
[id:9627bb16-b88c-426e-9ed5-b7632ed4fac1]</param>
    <param name="from_EventAttendee_checkedindate">Filter by records with EventAttendee_checkedindate larger than this value</param>
    <param name="to_EventAttendee_checkedindate">Filter by records with EventAttendee_checkedindate smaller than this value</param>
    <param name="invoiced">‌≈Whether this attendee has been invoiced (and hence the attendee can no longer be removed or the event deleted) or Not.
[id:b0e79d9b-2c55-4fdf-86c5-c711aed0153f]</param>
    <param name="duedate">‌≈UTC Due Date the tariff will charge. available during Invoice process.
[id:637b77ad-7ae2-4d3a-9f0c-df1024d44905]</param>
    <param name="from_EventAttendee_duedate">Filter by records with EventAttendee_duedate larger than this value</param>
    <param name="to_EventAttendee_duedate">Filter by records with EventAttendee_duedate smaller than this value</param>
    <param name="billed">‌≈Whether this attendee has been billed to the Coworker or Not.
    **Filtered to:    `[All, Yes, No]`**
[id:97e612d5-740b-4abf-addb-33adac0fa9d3]</param>
    <param name="createdonlocal">‌≈Location controlled expression to Time an action took place.
[id:28521edd-0119-4856-ab0b-4cbaa4b72230]</param>
    <param name="from_EventAttendee_createdonlocal">Filter by records with EventAttendee_createdonlocal larger than this value</param>
    <param name="to_EventAttendee_createdonlocal">Filter by records with EventAttendee_createdonlocal smaller than this value</param>
    <param name="checkedindatelocal">‌≈Location controlled expression to .
[id:2b116c75-ebe3-43f9-8665-84f8fffc15aa]</param>
    <param name="from_EventAttendee_checkedindatelocal">Filter by records with EventAttendee_checkedindatelocal larger than this value</param>
    <param name="to_EventAttendee_checkedindatelocal">Filter by records with EventAttendee_checkedindatelocal smaller than this value</param>
    <param name="coworkerinvoiceid">Invoice To Coworker- Lookup filter field.
[id:bfb923fc-8e62-4198-a1e3-7c913e12d83d]</param>
    <param name="coworkerinvoicenumber">‌≈Coworker Invoice - Number- Invoice To Coworker - Number
[id:17eae6e5-bc7d-4c9e-9f85-7ac12a45499f]</param>
    <param name="coworkerinvoicepaid">‌≈Coworker Invoice - Invoice is Paid- Invoice To Coworker - Invoice is Paid
[id:ccace45d-ddbe-4c6e-83ef-fecd11750e1b]</param>
    <param name="reminded">‌≈whether we’ve sent the user a reminder Or Not. To be filled by an external party after it has completed the reminding cycle.
[id:7d53402b-5311-484b-9d22-33331e181960]</param>
    <param name="from_EventAttendee_CreatedOn">Filter by records with EventAttendee_CreatedOn larger than this value</param>
    <param name="from_EventAttendee_UpdatedOn">Filter by records with EventAttendee_UpdatedOn larger than this value</param>
    <param name="to_EventAttendee_CreatedOn">Filter by records with EventAttendee_CreatedOn smaller than this value</param>
    <param name="to_EventAttendee_UpdatedOn">Filter by records with EventAttendee_UpdatedOn smaller than this value</param>
    **/
    public static Model.BaseList<Model.Content.EventAttendee> List(int p = 1, int s = 25, string sortField = "Id", Telmera.Coworking.API.Connector.Enums.eSortDirection dir = Telmera.Coworking.API.Connector.Enums.eSortDirection.Ascending, int? business = default(int?), int? calendarevent = default(int?), int? eventproduct = default(int?), int? coworker = default(int?), string fullname = null, string email = null, string attendeecode = null, bool? checkedin = default(bool?), DateTime? checkedindate = default(DateTime?), DateTime? from_EventAttendee_checkedindate = default(DateTime?), DateTime? to_EventAttendee_checkedindate = default(DateTime?), bool? invoiced = default(bool?), DateTime? duedate = default(DateTime?), DateTime? from_EventAttendee_duedate = default(DateTime?), DateTime? to_EventAttendee_duedate = default(DateTime?), bool? billed = default(bool?), DateTime? createdonlocal = default(DateTime?), DateTime? from_EventAttendee_createdonlocal = default(DateTime?), DateTime? to_EventAttendee_createdonlocal = default(DateTime?), DateTime? checkedindatelocal = default(DateTime?), DateTime? from_EventAttendee_checkedindatelocal = default(DateTime?), DateTime? to_EventAttendee_checkedindatelocal = default(DateTime?), int? coworkerinvoiceid = default(int?), string coworkerinvoicenumber = null, bool? coworkerinvoicepaid = default(bool?), bool? reminded = default(bool?), DateTime? from_EventAttendee_CreatedOn = default(DateTime?), DateTime? from_EventAttendee_UpdatedOn = default(DateTime?), DateTime? to_EventAttendee_CreatedOn = default(DateTime?), DateTime? to_EventAttendee_UpdatedOn = default(DateTime?)) {
      // dir is written by its enum name, for example "Ascending". The trailing "&" lets AddFilters
      // append pairs directly, and an empty filter string leaves the URL ending in "&".
      var uri = string.Format("/Content/EventAttendees?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
      // Arguments are passed by position, so their order must match the parameter list of
      // AddFilters exactly. Swapping two int? or two DateTime? values still compiles and filters
      // on the wrong field.
      uri = uri + AddFilters(business, calendarevent, eventproduct, coworker, fullname, email, attendeecode, checkedin, checkedindate, from_EventAttendee_checkedindate, to_EventAttendee_checkedindate, invoiced, duedate, from_EventAttendee_duedate, to_EventAttendee_duedate, billed, createdonlocal, from_EventAttendee_createdonlocal, to_EventAttendee_createdonlocal, checkedindatelocal, from_EventAttendee_checkedindatelocal, to_EventAttendee_checkedindatelocal, coworkerinvoiceid, coworkerinvoicenumber, coworkerinvoicepaid, reminded, from_EventAttendee_CreatedOn, from_EventAttendee_UpdatedOn, to_EventAttendee_CreatedOn, to_EventAttendee_UpdatedOn);
      return Deserializer<Model.BaseList<Model.Content.EventAttendee>>.Deserialize(RequestHelper.Get(uri));
    }

    /**
    <summary>Gets an EventAttendee record by unique id.</summary>
    **/
    public static Model.Content.EventAttendee Get(int id) {
      return Deserializer<Model.Content.EventAttendee>.Deserialize(RequestHelper.Get(string.Format("/Content/EventAttendees/{0}", id)));
    }

    /**
    <summary>Deletes an existing EventAttendee record.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventAttendee> Delete(Model.Content.EventAttendee record) {
      // A null record throws NullReferenceException here, before any request is made.
      return Delete(record.Id);

    }
    /**
    <summary>Deletes a EventAttendee record by unique id.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventAttendee> Delete(int id) {
      return Deserializer<Model.ActionConfirmation<Model.Content.EventAttendee>>.Deserialize(RequestHelper.Delete(string.Format("/Content/EventAttendees/{0}", id)));
    }

    /**
    <summary>Executes a Server Action</summary>
    **/
    public static Model.ActionConfirmation RunAction(string commandKey, int[] ints) {
      var uri = string.Format("/Content/EventAttendees/runcommand");
      // BatchRecordIds carries the ints array exactly as given. Nothing here checks it for null or
      // for being empty.
      string body = Serializer<object>.Serialize(new { BatchRecordIds = ints, CommandKey = commandKey });
      return Deserializer<Model.ActionConfirmation>.Deserialize(RequestHelper.Post(uri, body));
    }

    private static string AddFilters(int? business = default(int?), int? calendarevent = default(int?), int? eventproduct = default(int?), int? coworker = default(int?), string fullname = null, string email = null, string attendeecode = null, bool? checkedin = default(bool?), DateTime? checkedindate = default(DateTime?), DateTime? from_EventAttendee_checkedindate = default(DateTime?), DateTime? to_EventAttendee_checkedindate = default(DateTime?), bool? invoiced = default(bool?), DateTime? duedate = default(DateTime?), DateTime? from_EventAttendee_duedate = default(DateTime?), DateTime? to_EventAttendee_duedate = default(DateTime?), bool? billed = default(bool?), DateTime? createdonlocal = default(DateTime?), DateTime? from_EventAttendee_createdonlocal = default(DateTime?), DateTime? to_EventAttendee_createdonlocal = default(DateTime?), DateTime? checkedindatelocal = default(DateTime?), DateTime? from_EventAttendee_checkedindatelocal = default(DateTime?), DateTime? to_EventAttendee_checkedindatelocal = default(DateTime?), int? coworkerinvoiceid = default(int?), string coworkerinvoicenumber = null, bool? coworkerinvoicepaid = default(bool?), bool? reminded = default(bool?), DateTime? from_EventAttendee_CreatedOn = default(DateTime?), DateTime? from_EventAttendee_UpdatedOn = default(DateTime?), DateTime? to_EventAttendee_CreatedOn = default(DateTime?), DateTime? to_EventAttendee_UpdatedOn = default(DateTime?)) {
      // Pairs are appended in a fixed order that differs from the parameter order. Each pair ends
      // with "&", so the result is either empty or ends in "&".
      var filter = new System.Text.StringBuilder("");
      if (business != null) {
        // Ints and bools are concatenated without UrlEncode. Their text holds no "&" or "=", so it
        // cannot split the query.
        filter.Append("EventAttendee_business=" + business + "&");
      }
      if (calendarevent != null) {
        filter.Append("EventAttendee_calendarevent=" + calendarevent + "&");
      }
      if (eventproduct != null) {
        filter.Append("EventAttendee_eventproduct=" + eventproduct + "&");
      }
      if (coworker != null) {
        filter.Append("EventAttendee_coworker=" + coworker + "&");
      }
      if (fullname != null) {
        // Free-text values are URL-encoded because they may contain "&", "=" or spaces. An empty
        // string is still sent, for example as "EventAttendee_fullname=&".
        filter.Append("EventAttendee_fullname=" + UrlUtils.UrlEncode(fullname) + "&");
      }
      if (email != null) {
        filter.Append("EventAttendee_email=" + UrlUtils.UrlEncode(email) + "&");
      }
      if (attendeecode != null) {
        filter.Append("EventAttendee_attendeecode=" + UrlUtils.UrlEncode(attendeecode) + "&");
      }
      if (checkedin != null) {
        // A bool? concatenates as capitalized "True" or "False", for example
        // "EventAttendee_checkedin=True&".
        filter.Append("EventAttendee_checkedin=" + checkedin + "&");
      }
      if (from_EventAttendee_checkedindate != null) {
        // The cast is reached only after the null check, since casting a null DateTime? throws
        // InvalidOperationException. Custom date fields use minute precision: 14:05:59 is sent as
        // 14:05, so seconds in a range bound are dropped.
        filter.Append("from_EventAttendee_checkedindate=" + ((DateTime)from_EventAttendee_checkedindate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventAttendee_checkedindate != null) {
        filter.Append("to_EventAttendee_checkedindate=" + ((DateTime)to_EventAttendee_checkedindate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (invoiced != null) {
        filter.Append("EventAttendee_invoiced=" + invoiced + "&");
      }
      if (from_EventAttendee_duedate != null) {
        // This uses the same minute pattern as the check-in bounds. "from" and "to" are checked
        // separately, so either end of the range can be sent alone.
        filter.Append("from_EventAttendee_duedate=" + ((DateTime)from_EventAttendee_duedate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventAttendee_duedate != null) {
        filter.Append("to_EventAttendee_duedate=" + ((DateTime)to_EventAttendee_duedate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (billed != null) {
        filter.Append("EventAttendee_billed=" + billed + "&");
      }
      // Local-time fields are formatted exactly like the others. The pattern carries no offset, so
      // the DateTime Kind of the value is never sent.
      if (from_EventAttendee_createdonlocal != null) {
        filter.Append("from_EventAttendee_createdonlocal=" + ((DateTime)from_EventAttendee_createdonlocal).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventAttendee_createdonlocal != null) {
        filter.Append("to_EventAttendee_createdonlocal=" + ((DateTime)to_EventAttendee_createdonlocal).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (from_EventAttendee_checkedindatelocal != null) {
        filter.Append("from_EventAttendee_checkedindatelocal=" + ((DateTime)from_EventAttendee_checkedindatelocal).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventAttendee_checkedindatelocal != null) {
        filter.Append("to_EventAttendee_checkedindatelocal=" + ((DateTime)to_EventAttendee_checkedindatelocal).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (coworkerinvoiceid != null) {
        filter.Append("EventAttendee_coworkerinvoiceid=" + coworkerinvoiceid + "&");
      }
      if (coworkerinvoicenumber != null) {
        // The invoice number is free text and so is URL-encoded, unlike coworkerinvoiceid above.
        filter.Append("EventAttendee_coworkerinvoicenumber=" + UrlUtils.UrlEncode(coworkerinvoicenumber) + "&");
      }
      if (coworkerinvoicepaid != null) {
        filter.Append("EventAttendee_coworkerinvoicepaid=" + coworkerinvoicepaid + "&");
      }
      if (reminded != null) {
        filter.Append("EventAttendee_reminded=" + reminded + "&");
      }
      if (from_EventAttendee_CreatedOn != null) {
        // CreatedOn and UpdatedOn keep seconds, unlike the custom date fields above, so 14:05:59
        // is sent whole.
        filter.Append("from_EventAttendee_CreatedOn=" + ((DateTime)from_EventAttendee_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventAttendee_CreatedOn != null) {
        filter.Append("to_EventAttendee_CreatedOn=" + ((DateTime)to_EventAttendee_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (from_EventAttendee_UpdatedOn != null) {
        filter.Append("from_EventAttendee_UpdatedOn=" + ((DateTime)from_EventAttendee_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventAttendee_UpdatedOn != null) {
        filter.Append("to_EventAttendee_UpdatedOn=" + ((DateTime)to_EventAttendee_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      // Returns an empty string when every argument is null.
      return filter.ToString();
    }


  }
}
