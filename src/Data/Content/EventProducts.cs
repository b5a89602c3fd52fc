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
  <summary>Event Tickets &amp; Reservations</summary>
  <seealso category="Resources">
  <resource> Sync Content/EventProducts - Load all tickets at once.
  [default:false] </resource>

  </seealso>
  <remarks>Event Tickets &amp; Reservations</remarks>
  **/
  public class EventProducts {

    /**
    <summary>Creates a new EventProduct record.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventProduct> Create(Model.Content.EventProduct newApiRecord) {
      // Create posts to the collection path with no id. string.Format with no arguments returns
      // the pattern unchanged, so this is simply a literal path.
      var uri = string.Format("/Content/EventProducts");
      var body = Serializer<Model.Content.EventProduct>.Serialize(newApiRecord);
      // The server's reply is read as an ActionConfirmation wrapping the record, not as a bare
      // EventProduct.
      return Deserializer<Model.ActionConfirmation<Model.Content.EventProduct>>.Deserialize(RequestHelper.Post(uri, body));
    }

    /**
    <summary>Updates an existing EventProduct record.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventProduct> Update(Model.Content.EventProduct existingRecord) {
      // The path carries no id, so the record to update can only be identified from the serialized
      // body, not from the URI.
      var uri = string.Format("/Content/EventProducts/");
      var body = Serializer<Model.Content.EventProduct>.Serialize(existingRecord);
      return Deserializer<Model.ActionConfirmation<Model.Content.EventProduct>>.Deserialize(RequestHelper.Put(uri, body));
    }

    /**
    <summary>Gets a paginated list of EventProduct records.</summary>
    <param name="p">Page number to get</param>
    <param name="s">Page size of the response</param>
    <param name="sortField">Field used to sort the records</param>
    <param name="dir">Direction of the sort</param>
    <param name="calendarevent">Event filter field.
[id:165b71f1-a6d9-4dcc-a795-84d2f91a48cc]</param>
    <param name="name">Name of this product. Name is free text and will be shown next to the price. Eg; Full VIP Pass</param>
    <param name="description">Contains a description of what this ticket is for, eg No Workshops, Conference Only etc. To be shown close to the ticket Name.
[id:39b83e09-2174-44e7-9552-e34a6ef1ea21]</param>
    <param name="ticketnotes">What the attendee needs to know or bring to the event, ie, “Bring yoga mat and water bottle”
[id:59a6ea90-f78a-47bb-90ec-3d49084bdc38]</param>
    <param name="displayorder">When listing multiple products, this value determines which ones goes first. Use a high value like 1000 to indicate that this product should go first.</param>
    <param name="startdate">UTC Value. Format:Calendar. (1,A)
[id:44584c87-f384-423b-8e89-0a5eb6b50c8b]</param>
    <param name="from_EventProduct_startdate">Filter by records with EventProduct_startdate larger than this value</param>
    <param name="to_EventProduct_startdate">Filter by records with EventProduct_startdate smaller than this value</param>
    <param name="enddate">UTC Value. Format:Calendar. (1,A)
[id:1c01a7cf-b71a-4c54-8df4-f04c5b12f216]</param>
    <param name="from_EventProduct_enddate">Filter by records with EventProduct_enddate larger than this value</param>
    <param name="to_EventProduct_enddate">Filter by records with EventProduct_enddate smaller than this value</param>
    <param name="allocation">How many times this product is available for sale. Defaults to 0, which means this ticket or reseravtion is not for sale on the website.
[id:5a044ddb-300d-43aa-9f9d-8b2c7bd7955a]</param>
    <param name="maxticketsperattendee">Number of tickets with this product items the attendee is allowed to reserve. Set to zero to opt out of this validation.
[id:3b76c26b-1aee-4218-b824-608ac35c6d95]</param>
    <param name="sales">How many of these products have been sold</param>
    <param name="price">Full price for this ticket, ‌≈does not include any discounts or taxes. Set to zero for free tickets.
[id:d147d286-321a-4741-8d87-3c0c5a3f5631]</param>
    <param name="currency">The currency used for pricing this product, ie, USD
[id:1e549e04-973c-40bd-8c7f-00938a1fbf08]</param>
    <param name="taxrate">Product type filter field.
[id:7763b76a-9f2d-4013-913c-13c4e71c2d94]</param>
    <param name="financialaccount">‌≈This tariff is automatically assigned to the selected financial account when invoicing and while exporting to different accounting packages.
[id:8beef47b-0513-4d1d-9025-1b857c643fa9]</param>
    <param name="tariffs">_No Label_. This group of filters applies only to the Eventproduct_tariffs sub collection.</param>
    <param name="from_EventProduct_CreatedOn">Filter by records with EventProduct_CreatedOn larger than this value</param>
    <param name="from_EventProduct_UpdatedOn">Filter by records with EventProduct_UpdatedOn larger than this value</param>
    <param name="to_EventProduct_CreatedOn">Filter by records with EventProduct_CreatedOn smaller than this value</param>
    <param name="to_EventProduct_UpdatedOn">Filter by records with EventProduct_UpdatedOn smaller than this value</param>
    **/
    public static Model.BaseList<Model.Content.EventProduct> List(int p = 1, int s = 25, string sortField = "Id", Telmera.Coworking.API.Connector.Enums.eSortDirection dir = Telmera.Coworking.API.Connector.Enums.eSortDirection.Ascending, int? calendarevent = default(int?), string name = null, string description = null, string ticketnotes = null, bool? visible = default(bool?), int? displayorder = default(int?), DateTime? startdate = default(DateTime?), DateTime? from_EventProduct_startdate = default(DateTime?), DateTime? to_EventProduct_startdate = default(DateTime?), DateTime? enddate = default(DateTime?), DateTime? from_EventProduct_enddate = default(DateTime?), DateTime? to_EventProduct_enddate = default(DateTime?), int? allocation = default(int?), int? maxticketsperattendee = default(int?), int? sales = default(int?), decimal? price = default(decimal?), int? currency = default(int?), int? taxrate = default(int?), int? financialaccount = default(int?), int? tariffs = default(int?), DateTime? from_EventProduct_CreatedOn = default(DateTime?), DateTime? from_EventProduct_UpdatedOn = default(DateTime?), DateTime? to_EventProduct_CreatedOn = default(DateTime?), DateTime? to_EventProduct_UpdatedOn = default(DateTime?)) {
      // dir is formatted with the enum's ToString, so the member name goes out, e.g.
      // dir=Ascending. The pattern ends in '&' and every filter adds its own trailing '&'. With
      // all defaults and no filters the URI is
      // /Content/EventProducts?page=1&size=25&dir=Ascending&orderBy=Id&, and it always ends in
      // '&'.
      var uri = string.Format("/Content/EventProducts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
      // Arguments are matched to AddFilters by position, and many neighbours share a type: several
      // int? values and four DateTime? audit bounds. Reordering either parameter list without the
      // other would still compile but send values under the wrong filter names.
      uri = uri + AddFilters(calendarevent, name, description, ticketnotes, visible, displayorder, startdate, from_EventProduct_startdate, to_EventProduct_startdate, enddate, from_EventProduct_enddate, to_EventProduct_enddate, allocation, maxticketsperattendee, sales, price, currency, taxrate, financialaccount, tariffs, from_EventProduct_CreatedOn, from_EventProduct_UpdatedOn, to_EventProduct_CreatedOn, to_EventProduct_UpdatedOn);
      return Deserializer<Model.BaseList<Model.Content.EventProduct>>.Deserialize(RequestHelper.Get(uri));
    }

    /**
    <summary>Gets an EventProduct record by unique id.</summary>
    **/
    public static Model.Content.EventProduct Get(int id) {
      // The id is written into the path, so Get(7) requests /Content/EventProducts/7.
      return Deserializer<Model.Content.EventProduct>.Deserialize(RequestHelper.Get(string.Format("/Content/EventProducts/{0}", id)));
    }

    /**
    <summary>Deletes an existing EventProduct record.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventProduct> Delete(Model.Content.EventProduct record) {
      // A null record throws NullReferenceException here, before any request is made.
      return Delete(record.Id);

    }
    /**
    <summary>Deletes a EventProduct record by unique id.</summary>
    **/
    public static Model.ActionConfirmation<Model.Content.EventProduct> Delete(int id) {
      return Deserializer<Model.ActionConfirmation<Model.Content.EventProduct>>.Deserialize(RequestHelper.Delete(string.Format("/Content/EventProducts/{0}", id)));
    }

    /**
    <summary>Executes a Server Action</summary>
    **/
    public static Model.ActionConfirmation RunAction(string commandKey, int[] ints) {
      var uri = string.Format("/Content/EventProducts/runcommand");
      // The property names of this anonymous object are what the serializer is given. This
      // resource uses BatchRecordIds and CommandKey, unlike the other resource classes, so
      // renaming them changes the request body.
      string body = Serializer<object>.Serialize(new { BatchRecordIds = ints, CommandKey = commandKey });
      return Deserializer<Model.ActionConfirmation>.Deserialize(RequestHelper.Post(uri, body));
    }

    /// <summary>
    /// Builds the filter part of the query string. Only null skips a filter, so 0, false or an
    /// empty string is still sent. For example, allocation 0 adds EventProduct_allocation=0&amp;
    /// and name "" adds EventProduct_name=&amp;. The result is empty when every argument is null;
    /// otherwise it ends in '&amp;'.
    /// </summary>
    private static string AddFilters(int? calendarevent = default(int?), string name = null, string description = null, string ticketnotes = null, bool? visible = default(bool?), int? displayorder = default(int?), DateTime? startdate = default(DateTime?), DateTime? from_EventProduct_startdate = default(DateTime?), DateTime? to_EventProduct_startdate = default(DateTime?), DateTime? enddate = default(DateTime?), DateTime? from_EventProduct_enddate = default(DateTime?), DateTime? to_EventProduct_enddate = default(DateTime?), int? allocation = default(int?), int? maxticketsperattendee = default(int?), int? sales = default(int?), decimal? price = default(decimal?), int? currency = default(int?), int? taxrate = default(int?), int? financialaccount = default(int?), int? tariffs = default(int?), DateTime? from_EventProduct_CreatedOn = default(DateTime?), DateTime? from_EventProduct_UpdatedOn = default(DateTime?), DateTime? to_EventProduct_CreatedOn = default(DateTime?), DateTime? to_EventProduct_UpdatedOn = default(DateTime?)) {
      var filter = new System.Text.StringBuilder("");
      if (calendarevent != null) {
        filter.Append("EventProduct_calendarevent=" + calendarevent + "&");
      }
      if (name != null) {
        // Free text goes through UrlEncode so that '&', '=' or spaces inside the value cannot
        // split the query into extra parameters.
        filter.Append("EventProduct_name=" + UrlUtils.UrlEncode(name) + "&");
      }
      if (description != null) {
        filter.Append("EventProduct_description=" + UrlUtils.UrlEncode(description) + "&");
      }
      if (ticketnotes != null) {
        filter.Append("EventProduct_ticketnotes=" + UrlUtils.UrlEncode(ticketnotes) + "&");
      }
      if (visible != null) {
        // A bool? concatenates as True or False with a capital letter.
        filter.Append("EventProduct_visible=" + visible + "&");
      }
      if (displayorder != null) {
        filter.Append("EventProduct_displayorder=" + displayorder + "&");
      }
      if (startdate != null) {
        // Event start and end filters go out to the minute with InvariantCulture, so the thread
        // culture cannot change the digits or separators. Seconds are dropped: a time of 09:05:30
        // is sent as ...T09:05. No offset or Kind is written, so the value is sent as held,
        // without UTC conversion.
        filter.Append("EventProduct_startdate=" + ((DateTime)startdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (from_EventProduct_startdate != null) {
        filter.Append("from_EventProduct_startdate=" + ((DateTime)from_EventProduct_startdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventProduct_startdate != null) {
        filter.Append("to_EventProduct_startdate=" + ((DateTime)to_EventProduct_startdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (enddate != null) {
        filter.Append("EventProduct_enddate=" + ((DateTime)enddate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (from_EventProduct_enddate != null) {
        filter.Append("from_EventProduct_enddate=" + ((DateTime)from_EventProduct_enddate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventProduct_enddate != null) {
        filter.Append("to_EventProduct_enddate=" + ((DateTime)to_EventProduct_enddate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (allocation != null) {
        filter.Append("EventProduct_allocation=" + allocation + "&");
      }
      if (maxticketsperattendee != null) {
        filter.Append("EventProduct_maxticketsperattendee=" + maxticketsperattendee + "&");
      }
      if (sales != null) {
        filter.Append("EventProduct_sales=" + sales + "&");
      }
      if (price != null) {
        filter.Append("EventProduct_price=" + price + "&");
      }
      if (currency != null) {
        filter.Append("EventProduct_currency=" + currency + "&");
      }
      if (taxrate != null) {
        filter.Append("EventProduct_taxrate=" + taxrate + "&");
      }
      if (financialaccount != null) {
        filter.Append("EventProduct_financialaccount=" + financialaccount + "&");
      }
      if (tariffs != null) {
        filter.Append("EventProduct_tariffs=" + tariffs + "&");
      }
      // The append order here (from Created, to Created, from Updated, to Updated) differs from
      // the parameter order. That only moves pairs within the query string.
      if (from_EventProduct_CreatedOn != null) {
        // Audit timestamps keep seconds (yyyy-MM-ddTHH:mm:ss), unlike the minute-precision start
        // and end filters above.
        filter.Append("from_EventProduct_CreatedOn=" + ((DateTime)from_EventProduct_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventProduct_CreatedOn != null) {
        filter.Append("to_EventProduct_CreatedOn=" + ((DateTime)to_EventProduct_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (from_EventProduct_UpdatedOn != null) {
        filter.Append("from_EventProduct_UpdatedOn=" + ((DateTime)from_EventProduct_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      if (to_EventProduct_UpdatedOn != null) {
        filter.Append("to_EventProduct_UpdatedOn=" + ((DateTime)to_EventProduct_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+ "&");
      }
      return filter.ToString();
    }


  }
}
