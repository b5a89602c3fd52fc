/*
 * Wraps the REST endpoints under /Apps/InstalledMarketPlaceApplications in static calls that each
 * build a relative URL, optionally serialize a body, send it through RequestHelper with the
 * matching HTTP verb, and deserialize the JSON reply into a model type. No state is kept between
 * calls, so the methods can be used in any order. List is the only method that builds a query
 * string: it puts paging and sorting first and then appends whatever AddFilters returns for the
 * filter arguments that have values. The two Delete overloads share one request path, with the
 * record form forwarding its Id to the id form.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Apps;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Apps
{
  /// <summary>
  /// Static class with no fields. Each method performs one request of its own and returns the
  /// decoded reply.
  /// </summary>
  public class InstalledMarketPlaceApplications
  {
    /// <summary>Create a new InstalledMarketPlaceApplication record</summary>
    public static ActionConfirmation<InstalledMarketPlaceApplication> Create(InstalledMarketPlaceApplication newApiRecord)
    {

      // This is the collection path with no id, because the new record travels in the request
      // body.
      string url = $"/Apps/InstalledMarketPlaceApplications";

      string postBody = Serializer<InstalledMarketPlaceApplication>.Serialize(newApiRecord);

      // Creation is a POST to the collection path. Update sends a body of the same shape but uses
      // PUT.
      string jsonResponse = RequestHelper.Post(url, postBody);

      // The reply is read as a confirmation that wraps the record type, not as the bare record
      // that Get returns.
      return Deserializer<ActionConfirmation<InstalledMarketPlaceApplication>>.Deserialize(jsonResponse);

    }

    /// <summary>Update an existing InstalledMarketPlaceApplication record</summary>
    public static ActionConfirmation<InstalledMarketPlaceApplication> Update(InstalledMarketPlaceApplication existingRecord)
    {

      // Unlike Get and Delete, this path carries no id, so the record to change can only be
      // identified from the serialized body.
      string url = $"/Apps/InstalledMarketPlaceApplications/";

      string postBody = Serializer<InstalledMarketPlaceApplication>.Serialize(existingRecord);

      string jsonResponse = RequestHelper.Put(url, postBody);

      return Deserializer<ActionConfirmation<InstalledMarketPlaceApplication>>.Deserialize(jsonResponse);

    }

    /// <summary>Lists all InstalledMarketPlaceApplications in current page using the specified page, pageSize and field(s) to sort by and direction.</summary> 
    public static BaseList<InstalledMarketPlaceApplication> List(
      int p = 1,
      int s = 25,
      string sortField = "Id",
      eSortDirection dir = eSortDirection.Ascending,
      int? marketplaceapplication = null,
      int? business = null,
      bool? provideproducts = null,
      bool? provideresources = null,
      bool? provideevents = null,
      bool? providetariffs = null,
      bool? provideresourceavailability = null,
      bool? provideresourceprices = null,
      bool? acceptbookings = null,
      bool? accepteventsignups = null,
      bool? acceptpaymentrequests = null,
      DateTime? from_InstalledMarketPlaceApplication_CreatedOn = null,
      DateTime? from_InstalledMarketPlaceApplication_UpdatedOn = null,
      DateTime? to_InstalledMarketPlaceApplication_CreatedOn = null,
      DateTime? to_InstalledMarketPlaceApplication_UpdatedOn = null)
    {
      // Build URL
      string url = $"/Apps/InstalledMarketPlaceApplications?page={p}&size={s}&dir={dir}&orderBy={sortField}&";

      // Add filters
      url += AddFilters(
                        marketplaceapplication: marketplaceapplication,
                        business: business,
                        provideproducts: provideproducts,
                        provideresources: provideresources,
                        provideevents: provideevents,
                        providetariffs: providetariffs,
                        provideresourceavailability: provideresourceavailability,
                        provideresourceprices: provideresourceprices,
                        acceptbookings: acceptbookings,
                        accepteventsignups: accepteventsignups,
                        acceptpaymentrequests: acceptpaymentrequests,
                        from_InstalledMarketPlaceApplication_CreatedOn: from_InstalledMarketPlaceApplication_CreatedOn,
                        from_InstalledMarketPlaceApplication_UpdatedOn: from_InstalledMarketPlaceApplication_UpdatedOn,
                        to_InstalledMarketPlaceApplication_CreatedOn: to_InstalledMarketPlaceApplication_CreatedOn,
                        to_InstalledMarketPlaceApplication_UpdatedOn: to_InstalledMarketPlaceApplication_UpdatedOn);

      // Make request
      string jsonResponse = RequestHelper.Get(url);

      // The query built above always begins with page, size, dir and orderBy, and it keeps a
      // trailing '&' whether or not any filters follow. With every default it is
      // ?page=1&size=25&dir=Ascending&orderBy=Id&, where dir is written as the enum member name.
      // Only one page of s records is requested, so a caller that needs more must step p.
      return Deserializer<BaseList<InstalledMarketPlaceApplication>>.Deserialize(jsonResponse);

    }

    /// <summary>Get InstalledMarketPlaceApplication by id</summary>
    public static InstalledMarketPlaceApplication Get(int id)
    {
      // Make request
      string jsonResponse = RequestHelper.Get($"/Apps/InstalledMarketPlaceApplications/{id}");

      // Create C# object from Json
      return Deserializer<InstalledMarketPlaceApplication>.Deserialize(jsonResponse);
    }

    /// <summary>Delete an existing InstalledMarketPlaceApplication record</summary>
    public static ActionConfirmation<InstalledMarketPlaceApplication> Delete(InstalledMarketPlaceApplication record)
    {
      // Reading record.Id means a null record throws NullReferenceException before any request is
      // made. Otherwise this behaves exactly like Delete(int).
      return Delete(record.Id);
    }

    /// <summary>Delete an existing InstalledMarketPlaceApplication record</summary>
    public static ActionConfirmation<InstalledMarketPlaceApplication> Delete(int id)
    {

      // Make request
      string jsonResponse = RequestHelper.Delete($"/Apps/InstalledMarketPlaceApplications/{id}");

      // The id is placed directly into the path, so id 42 targets
      // /Apps/InstalledMarketPlaceApplications/42.
      return Deserializer<ActionConfirmation<InstalledMarketPlaceApplication>>.Deserialize(jsonResponse);

    }


    /// <summary>Run command on a set of selected InstalledMarketPlaceApplications</summary>
    public static ActionConfirmation RunAction(string commandKey, int[] ints)
    {

      // Acts on several records at once. The endpoint is fixed, and the ids and the command key go
      // in the body.
      string url = $"/Apps/InstalledMarketPlaceApplications/runcommand";
      // An anonymous object carries the two values, so the body has members named ints and
      // commandKey. This variant takes no extra parameters array, unlike RunAction in the billing
      // classes.
      string postBody = Serializer<object>.Serialize(new { ints = ints, commandKey = commandKey });

      string jsonResponse = RequestHelper.Post(url, postBody);

      // The result is the non-generic ActionConfirmation, since no single record comes back.
      return Deserializer<ActionConfirmation>.Deserialize(jsonResponse);
    }

    /// <summary>Concatenate all filters in one string</summary>
    private static string AddFilters(
      int? marketplaceapplication = null,
      int? business = null,
      bool? provideproducts = null,
      bool? provideresources = null,
      bool? provideevents = null,
      bool? providetariffs = null,
      bool? provideresourceavailability = null,
      bool? provideresourceprices = null,
      bool? acceptbookings = null,
      bool? accepteventsignups = null,
      bool? acceptpaymentrequests = null,
      DateTime? from_InstalledMarketPlaceApplication_CreatedOn = null,
      DateTime? from_InstalledMarketPlaceApplication_UpdatedOn = null,
      DateTime? to_InstalledMarketPlaceApplication_CreatedOn = null,
      DateTime? to_InstalledMarketPlaceApplication_UpdatedOn = null)
    {

      // The builder starts empty, so when every argument is null the method returns an empty
      // string and List's URL ends at its own trailing '&'.
      StringBuilder sb = new StringBuilder("");

      // Each check appends key=value& only when its argument has a value. A null argument leaves
      // its key out entirely rather than sending an empty value.
      if (marketplaceapplication != null)
        sb.Append("InstalledMarketPlaceApplication_marketplaceapplication=" + marketplaceapplication + "&");

      if (business != null)
        sb.Append("InstalledMarketPlaceApplication_business=" + business + "&");

      // A bool? joined this way is written by Boolean.ToString, so the value is True or False with
      // a capital letter, as in InstalledMarketPlaceApplication_provideproducts=True&.
      if (provideproducts != null)
        sb.Append("InstalledMarketPlaceApplication_provideproducts=" + provideproducts + "&");

      if (provideresources != null)
        sb.Append("InstalledMarketPlaceApplication_provideresources=" + provideresources + "&");

      if (provideevents != null)
        sb.Append("InstalledMarketPlaceApplication_provideevents=" + provideevents + "&");

      if (providetariffs != null)
        sb.Append("InstalledMarketPlaceApplication_providetariffs=" + providetariffs + "&");

      if (provideresourceavailability != null)
        sb.Append("InstalledMarketPlaceApplication_provideresourceavailability=" + provideresourceavailability + "&");

      if (provideresourceprices != null)
        sb.Append("InstalledMarketPlaceApplication_provideresourceprices=" + provideresourceprices + "&");

      if (acceptbookings != null)
        sb.Append("InstalledMarketPlaceApplication_acceptbookings=" + acceptbookings + "&");

      if (accepteventsignups != null)
        sb.Append("InstalledMarketPlaceApplication_accepteventsignups=" + accepteventsignups + "&");

      if (acceptpaymentrequests != null)
        sb.Append("InstalledMarketPlaceApplication_acceptpaymentrequests=" + acceptpaymentrequests + "&");

      // Date bounds are written in the invariant culture using the pattern yyyy-MM-ddTHH:mm:ss,
      // where the T is copied as a literal. A value at 9:05:03 in the evening ends in T21:05:03,
      // and fractions of a second, Kind and offset are not written. Unlike the flag filters, the
      // key here is the parameter name itself.
      if (from_InstalledMarketPlaceApplication_CreatedOn != null)
        sb.Append("from_InstalledMarketPlaceApplication_CreatedOn=" + ((DateTime)from_InstalledMarketPlaceApplication_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      // Created bounds are appended before updated bounds, so the output order follows these
      // checks rather than the order of the parameter list.
      if (to_InstalledMarketPlaceApplication_CreatedOn != null)
        sb.Append("to_InstalledMarketPlaceApplication_CreatedOn=" + ((DateTime)to_InstalledMarketPlaceApplication_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (from_InstalledMarketPlaceApplication_UpdatedOn != null)
        sb.Append("from_InstalledMarketPlaceApplication_UpdatedOn=" + ((DateTime)from_InstalledMarketPlaceApplication_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (to_InstalledMarketPlaceApplication_UpdatedOn != null)
        sb.Append("to_InstalledMarketPlaceApplication_UpdatedOn=" + ((DateTime)to_InstalledMarketPlaceApplication_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      // Every pair ends with '&', so a non-empty result also ends with '&'.
      return sb.ToString();
    }
  }
}
