/*
 * Maps create, update, list, get, delete and bulk-command calls for proposal contract schedules
 * onto /Billing/ProposalContractSchedules. Each call serializes its input, sends it through
 * RequestHelper and deserializes the JSON reply. Nothing is shared between calls apart from the
 * fixed base path. List joins fixed paging and sort arguments to the filter string from
 * AddFilters, which adds a filter only when its argument is non-null and writes numbers and dates
 * in the invariant culture.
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
  /// Holds only static methods and keeps no state.
  /// </summary>
  public class ProposalContractSchedules
  {
    /// <summary>Create a new ProposalContractSchedule record</summary>
    public static ActionConfirmation<ProposalContractSchedule> Create(ProposalContractSchedule newApiRecord)
    {

      // Create, Update and List all use this collection path. Only Get and Delete append an id.
      string url = $"/Billing/ProposalContractSchedules";

      string postBody = Serializer<ProposalContractSchedule>.Serialize(newApiRecord);

      string jsonResponse = RequestHelper.Post(url, postBody);

      return Deserializer<ActionConfirmation<ProposalContractSchedule>>.Deserialize(jsonResponse);

    }

    /// <summary>Update an existing ProposalContractSchedule record</summary>
    public static ActionConfirmation<ProposalContractSchedule> Update(ProposalContractSchedule existingRecord)
    {

      string url = $"/Billing/ProposalContractSchedules/";

      string postBody = Serializer<ProposalContractSchedule>.Serialize(existingRecord);

      // Update is a PUT to the collection path, which has a trailing slash and no id, so the
      // target record is known only from the serialized body.
      string jsonResponse = RequestHelper.Put(url, postBody);

      return Deserializer<ActionConfirmation<ProposalContractSchedule>>.Deserialize(jsonResponse);

    }

    /// <summary>Lists all ProposalContractSchedules in current page using the specified page, pageSize and field(s) to sort by and direction.</summary> 
    public static BaseList<ProposalContractSchedule> List(
      int p = 1,
      int s = 25,
      string sortField = "Id",
      eSortDirection dir = eSortDirection.Ascending,
      int? proposalcontract = null,
      string notes = null,
      decimal? price = null,
      System.DateTime? applyon = null,
      DateTime? from_ProposalContractSchedule_applyon = null,
      DateTime? to_ProposalContractSchedule_applyon = null,
      bool? applied = null,
      DateTime? from_ProposalContractSchedule_CreatedOn = null,
      DateTime? from_ProposalContractSchedule_UpdatedOn = null,
      DateTime? to_ProposalContractSchedule_CreatedOn = null,
      DateTime? to_ProposalContractSchedule_UpdatedOn = null)
    {
      // Build URL
      string url = $"/Billing/ProposalContractSchedules?page={p}&size={s}&dir={dir}&orderBy={sortField}&";

      // Add filters
      url += AddFilters(
                        proposalcontract: proposalcontract,
                        notes: notes,
                        price: price,
                        applyon: applyon,
                        from_ProposalContractSchedule_applyon: from_ProposalContractSchedule_applyon,
                        to_ProposalContractSchedule_applyon: to_ProposalContractSchedule_applyon,
                        applied: applied,
                        from_ProposalContractSchedule_CreatedOn: from_ProposalContractSchedule_CreatedOn,
                        from_ProposalContractSchedule_UpdatedOn: from_ProposalContractSchedule_UpdatedOn,
                        to_ProposalContractSchedule_CreatedOn: to_ProposalContractSchedule_CreatedOn,
                        to_ProposalContractSchedule_UpdatedOn: to_ProposalContractSchedule_UpdatedOn);

      // Make request
      string jsonResponse = RequestHelper.Get(url);

      // The filters are appended straight after the final '&' of the base query. With the defaults
      // and price 12.50, the URL ends in ...orderBy=Id&ProposalContractSchedule_price=12.50&.
      return Deserializer<BaseList<ProposalContractSchedule>>.Deserialize(jsonResponse);

    }

    /// <summary>Get ProposalContractSchedule by id</summary>
    public static ProposalContractSchedule Get(int id)
    {
      // Make request
      string jsonResponse = RequestHelper.Get($"/Billing/ProposalContractSchedules/{id}");

      // Create C# object from Json
      return Deserializer<ProposalContractSchedule>.Deserialize(jsonResponse);
    }

    /// <summary>Delete an existing ProposalContractSchedule record</summary>
    public static ActionConfirmation<ProposalContractSchedule> Delete(ProposalContractSchedule record)
    {
      // A null record raises NullReferenceException when Id is read, before any request is sent.
      return Delete(record.Id);
    }

    /// <summary>Delete an existing ProposalContractSchedule record</summary>
    public static ActionConfirmation<ProposalContractSchedule> Delete(int id)
    {

      // Make request
      string jsonResponse = RequestHelper.Delete($"/Billing/ProposalContractSchedules/{id}");

      // The reply is typed to the schedule record, as it is for Create and Update.
      return Deserializer<ActionConfirmation<ProposalContractSchedule>>.Deserialize(jsonResponse);

    }


    /// <summary>Run command on a set of selected ProposalContractSchedules</summary>
    public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
    {

      string url = $"/Billing/ProposalContractSchedules/runcommand";
      // Besides ints and commandKey, the anonymous body has a parameters member. When the caller
      // omits the argument, that member is still present with a null value, and Serializer decides
      // how it is written.
      string postBody = Serializer<object>.Serialize(new { ints = ints, commandKey = commandKey, parameters = parameters });

      string jsonResponse = RequestHelper.Post(url, postBody);

      return Deserializer<ActionConfirmation>.Deserialize(jsonResponse);
    }

    /// <summary>Concatenate all filters in one string</summary>
    private static string AddFilters(
      int? proposalcontract = null,
      string notes = null,
      decimal? price = null,
      System.DateTime? applyon = null,
      DateTime? from_ProposalContractSchedule_applyon = null,
      DateTime? to_ProposalContractSchedule_applyon = null,
      bool? applied = null,
      DateTime? from_ProposalContractSchedule_CreatedOn = null,
      DateTime? from_ProposalContractSchedule_UpdatedOn = null,
      DateTime? to_ProposalContractSchedule_CreatedOn = null,
      DateTime? to_ProposalContractSchedule_UpdatedOn = null)
    {

      // Starting empty means that a call with no filters yields an empty string.
      StringBuilder sb = new StringBuilder("");

      if (proposalcontract != null)
        sb.Append("ProposalContractSchedule_proposalcontract=" + proposalcontract + "&");

      // notes is the only free-text filter and the only value passed through UrlUtils.UrlEncode
      // before it is appended. An empty string is not null, so it still adds the key.
      if (notes != null)
        sb.Append("ProposalContractSchedule_notes=" + UrlUtils.UrlEncode(notes) + "&");

      // The invariant culture keeps '.' as the decimal separator whatever the machine's locale. A
      // decimal keeps its scale, so 12.50m is sent as 12.50 and 12.5m as 12.5.
      if (price != null)
        sb.Append("ProposalContractSchedule_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");

      // applyon filters on one exact value, while the from/to pair below sets a range. All three
      // use minute precision, so a time of 9:30:45 becomes T09:30 and the seconds are dropped.
      if (applyon != null)
        sb.Append("ProposalContractSchedule_applyon=" + ((DateTime)applyon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (from_ProposalContractSchedule_applyon != null)
        sb.Append("from_ProposalContractSchedule_applyon=" + ((DateTime)from_ProposalContractSchedule_applyon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (to_ProposalContractSchedule_applyon != null)
        sb.Append("to_ProposalContractSchedule_applyon=" + ((DateTime)to_ProposalContractSchedule_applyon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");

      // applied is written by Boolean.ToString, so the value is True or False.
      if (applied != null)
        sb.Append("ProposalContractSchedule_applied=" + applied + "&");

      // The audit timestamps keep seconds, unlike the applyon values above.
      if (from_ProposalContractSchedule_CreatedOn != null)
        sb.Append("from_ProposalContractSchedule_CreatedOn=" + ((DateTime)from_ProposalContractSchedule_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (to_ProposalContractSchedule_CreatedOn != null)
        sb.Append("to_ProposalContractSchedule_CreatedOn=" + ((DateTime)to_ProposalContractSchedule_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (from_ProposalContractSchedule_UpdatedOn != null)
        sb.Append("from_ProposalContractSchedule_UpdatedOn=" + ((DateTime)from_ProposalContractSchedule_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      if (to_ProposalContractSchedule_UpdatedOn != null)
        sb.Append("to_ProposalContractSchedule_UpdatedOn=" + ((DateTime)to_ProposalContractSchedule_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

      // Each pair already ends with '&', so the result can be appended directly after List's base
      // query.
      return sb.ToString();
    }
  }
}
