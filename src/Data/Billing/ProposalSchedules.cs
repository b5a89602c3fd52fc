/*
 * Exposes /Billing/ProposalSchedules as static calls, each of which builds a path, optionally
 * serializes a body, sends it with RequestHelper and deserializes the JSON reply. Create and
 * Update both send the full record but use different verbs on the same collection path. List pairs
 * paging and sort settings with the filter string produced by AddFilters. Delete(record) simply
 * forwards record.Id to Delete(int).
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
  /// <summary>
  /// Has no fields, so calls are independent of one another.
  /// </summary>
  public class ProposalSchedules
  {
    /// <summary>Create a new ProposalSchedule record</summary>
    public static ActionConfirmation<ProposalSchedule> Create(ProposalSchedule newApiRecord)
    {

      // New records are posted to the bare collection path. The server's answer arrives as an
      // ActionConfirmation.
      string url = $"/Billing/ProposalSchedules";

      string postBody = Serializer<ProposalSchedule>.Serialize(newApiRecord);

      string jsonResponse = RequestHelper.Post(url, postBody);

      return Deserializer<ActionConfirmation<ProposalSchedule>>.Deserialize(jsonResponse);

    }

    /// <summary>Update an existing ProposalSchedule record</summary>
    public static ActionConfirmation<ProposalSchedule> Update(ProposalSchedule existingRecord)
    {

      // There is no id in this path. The record being changed is identified only through the body
      // sent with PUT.
      string url = $"/Billing/ProposalSchedules/";

      string postBody = Serializer<ProposalSchedule>.Serialize(existingRecord);

      string jsonResponse = RequestHelper.Put(url, postBody);

      return Deserializer<ActionConfirmation<ProposalSchedule>>.Deserialize(jsonResponse);

    }

    /// <summary>Lists all ProposalSchedules in current page using the specified page, pageSize and field(s) to sort by and direction.</summary> 
    public static BaseList<ProposalSchedule> List(
      int p = 1,
      int s = 25,
      string sortField = "Id",
      eSortDirection dir = eSortDirection.Ascending,
      int? proposal = null,
      string notes = null,
      decimal? price = null,
      System.DateTime? applyon = null,
      DateTime? from_ProposalSchedule_applyon = null,
      DateTime? to_ProposalSchedule_applyon = null,
      bool? applied = null,
      DateTime? from_ProposalSchedule_CreatedOn = null,
      DateTime? from_ProposalSchedule_UpdatedOn = null,
      DateTime? to_ProposalSchedule_CreatedOn = null,
      DateTime? to_ProposalSchedule_UpdatedOn = null)
    {
      // Build URL
      string url = $"/Billing/ProposalSchedules?page={p}&size={s}&dir={dir}&orderBy={sortField}&";

      // Add filters
      url += AddFilters(
                        proposal: proposal,
                        notes: notes,
                        price: price,
                        applyon: applyon,
                        from_ProposalSchedule_applyon: from_ProposalSchedule_applyon,
                        to_ProposalSchedule_applyon: to_ProposalSchedule_applyon,
                        applied: applied,
                        from_ProposalSchedule_CreatedOn: from_ProposalSchedule_CreatedOn,
                        from_ProposalSchedule_UpdatedOn: from_ProposalSchedule_UpdatedOn,
                        to_ProposalSchedule_CreatedOn: to_ProposalSchedule_CreatedOn,
                        to_ProposalSchedule_UpdatedOn: to_ProposalSchedule_UpdatedOn);

      // Make request
      string jsonResponse = RequestHelper.Get(url);

      // One page is returned per call. The URL always has page, size, dir and orderBy and then any
      // filters, each ending in '&'. For example, p=2, s=10 and proposal 7 give
      // ?page=2&size=10&dir=Ascending&orderBy=Id&ProposalSchedule_proposal=7&.
      return Deserializer<BaseList<ProposalSchedule>>.Deserialize(jsonResponse);

    }

    /// <summary>Get ProposalSchedule by id</summary>
    public static ProposalSchedule Get(int id)
    {
      // Make request
      string jsonResponse = RequestHelper.Get($"/Billing/ProposalSchedules/{id}");

      // Create C# object from Json
      return Deserializer<ProposalSchedule>.Deserialize(jsonResponse);
    }

    /// <summary>Delete an existing ProposalSchedule record</summary>
    public static ActionConfirmation<ProposalSchedule> Delete(ProposalSchedule record)
    {
      // Dereferencing record throws NullReferenceException if it is null, and in that case no
      // request is sent.
      return Delete(record.Id);
    }

    /// <summary>Delete an existing ProposalSchedule record</summary>
    public static ActionConfirmation<ProposalSchedule> Delete(int id)
    {

      // Make request
      string jsonResponse = RequestHelper.Delete($"/Billing/ProposalSchedules/{id}");

      return Deserializer<ActionConfirmation<ProposalSchedule>>.Deserialize(jsonResponse);

    }


    /// <summary>Run command on a set of selected ProposalSchedules</summary>
    public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
    {

      // The bulk endpoint is fixed, and the target ids go in the body rather than the path.
      string url = $"/Billing/ProposalSchedules/runcommand";
      // The optional parameters array rides in the same anonymous body as ints and commandKey, and
      // it is null when omitted.
      string postBody = Serializer<object>.Serialize(new { ints = ints, commandKey = commandKey, parameters = parameters });

      string jsonResponse = RequestHelper.Post(url, postBody);

      return Deserializer<ActionConfirmation>.Deserialize(jsonResponse);
    }

    /// <summary>Concatenate all filters in one string</summary>
    private static string AddFilters(
      int? proposal = null,
      string notes = null,
      decimal? price = null,
      System.DateTime? applyon = null,
      DateTime? from_ProposalSchedule_applyon = null,
      DateTime? to_ProposalSchedule_applyon = null,
      bool? applied = null,
      DateTime? from_ProposalSchedule_CreatedOn = null,
      DateTime? from_ProposalSchedule_UpdatedOn = null,
      DateTime? to_ProposalSchedule_CreatedOn = null,
      DateTime? to_ProposalSchedule_UpdatedOn = null)
    {

      // An empty builder means that with no filters the method returns an empty string.
      StringBuilder sb = new StringBuilder("");

      // A filter is added only when its argument is non-null, so omitted filters never reach the
      // query.
      if (proposal != null)
        sb.Append("ProposalSchedule_proposal=" + proposal + "&");

      // The text is run through UrlUtils.UrlEncode, unlike the numeric, boolean and date values,
      // which are written directly.
      if (notes != null)
        sb.Append("ProposalSchedule_notes=" + UrlUtils.UrlEncode(notes) + "&");

      // The invariant culture keeps '.' as the decimal separator, so 99.90m is written as 99.90 on
      // any locale.
      if (price != null)
        sb.Append("ProposalSchedule_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");

      // The applyon values are cut to minutes (yyyy-MM-ddTHH:mm), so a time of 14:20:59 is sent as
      // T14:20.
      if (applyon != null)
        sb.Append("ProposalSchedule_applyon=" + ((DateTime)applyon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (from_ProposalSchedule_applyon != null)
        sb.Append("from_ProposalSchedule_applyon=" + ((DateTime)from_ProposalSchedule_applyon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (to_ProposalSchedule_applyon != null)
        sb.Append("to_ProposalSchedule_applyon=" + ((DateTime)to_ProposalSchedule_applyon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");

      // Booleans are written as True or False by Boolean.ToString.
      if (applied != null)
        sb.Append("ProposalSchedule_applied=" + applied + "&");

      // Created and updated bounds keep seconds in yyyy-MM-ddTHH:mm:ss, with the T copied as a
      // literal.
      if (from_ProposalSchedule_CreatedOn != null)
        sb.Append("from_ProposalSchedule_CreatedOn=" + ((DateTime)from_ProposalSchedule_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (to_ProposalSchedule_CreatedOn != null)
        sb.Append("to_ProposalSchedule_CreatedOn=" + ((DateTime)to_ProposalSchedule_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (from_ProposalSchedule_UpdatedOn != null)
        sb.Append("from_ProposalSchedule_UpdatedOn=" + ((DateTime)from_ProposalSchedule_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (to_ProposalSchedule_UpdatedOn != null)
        sb.Append("to_ProposalSchedule_UpdatedOn=" + ((DateTime)to_ProposalSchedule_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      // The result ends with '&' whenever any filter was added, which matches the base query's own
      // trailing '&'.
      return sb.ToString();
    }
  }
}
