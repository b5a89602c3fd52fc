  using System;
  using System.Text;
  using System.Collections.Generic;
  using Telmera.Coworking.API.Connector.Http;
  using Telmera.Coworking.API.Connector.Json;
  using Telmera.Coworking.API.Connector.Model;
  using Telmera.Coworking.API.Connector.Enums;
  using JetBrains.Annotations;
  using Telmera.Coworking.API.Connector.Utils;
  namespace Telmera.Coworking.API.Connector.Data.Billing
  {

  /// <summary>
  /// Static wrappers over the /Billing/LedgerEntries endpoints. This class offers create, list, get
  /// and run-action calls and keeps no state between them.
  /// </summary>
  public class LedgerEntries
  {

  /// <summary>
  /// Create a new ledger entry.
  ///
  /// If you are creating ledger entries for other businesses make sure the calling user has an assigned role with 
  /// admin rights over The other business.
  /// </summary>
  public static ActionConfirmation<Model.Billing.LedgerEntry> Create(Model.Billing.LedgerEntry newApiRecord)
  {
  string url = $"/Billing/LedgerEntries";
  string requestParameters = Serializer<Model.Billing.LedgerEntry>.Serialize(newApiRecord);
  var response = RequestHelper.Post(url, requestParameters);
  return Deserializer<ActionConfirmation<Model.Billing.LedgerEntry>>.Deserialize(response);
  }
  /// <summary>
  /// List all ledger entries.
  /// Returns a list of ledger entry.
  ///
  /// If you are listing ledger entries from other businesses make sure the calling user has an assigned role with 
  /// admin rights over The other business.
  /// </summary>
  /// <param name="p">Page number to retrieve</param>
  /// <param name="s">Page size</param>
  /// <returns>A list of ledger entry.</returns>
  public static BaseList<Model.Billing.LedgerEntry> List(int p = 1, int s = 25, string sortField="Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string code = null, string description = null, decimal? debit = null, decimal? credit = null, decimal? balance = null, DateTime? from_LedgerEntry_CreatedOn = null, DateTime? from_LedgerEntry_UpdatedOn = null, DateTime? to_LedgerEntry_CreatedOn = null, DateTime? to_LedgerEntry_UpdatedOn = null)
  {
  // The "&" after orderBy is always written, and each filter pair ends in "&", so the URL ends in
  // "&" whether or not filters are given.
  var response = RequestHelper.Get($"/Billing/LedgerEntries?page={p}&size={s}&dir={dir}&orderBy={sortField}&{AddFilters(business,code,description,debit,credit,balance,from_LedgerEntry_CreatedOn,from_LedgerEntry_UpdatedOn,to_LedgerEntry_CreatedOn,to_LedgerEntry_UpdatedOn)}");
  return Deserializer<BaseList<Model.Billing.LedgerEntry>>.Deserialize(response);
  }

  /// <summary>
  /// Retrieve a specific ledger entry.
  /// </summary>
  /// <param name="id">Id of the ledger entry.</param>
  /// <returns>Returns a ledger entry.</returns>
  public static Model.Billing.LedgerEntry Get(int id)
  {
  var response = RequestHelper.Get($"/Billing/LedgerEntries/{id}");
  return Deserializer<Model.Billing.LedgerEntry>.Deserialize(response);
  }

  /// <param name="commandKey">Name of the action to invoke on the given ledger entry</param>
  /// <param name="ints">ids of the selected ledger entry.</param>
  public static ActionConfirmation RunAction(string commandKey, int[] ints)
  {
  string url = $"/Billing/LedgerEntries/runcommand";
  // The member names ints and CommandArgument are what the serializer receives, so renaming them
  // changes the request body.
  string requestParameters = Serializer<dynamic>.Serialize(new {ints=ints,CommandArgument=commandKey});
  var response = RequestHelper.Post(url, requestParameters);
  return Deserializer<ActionConfirmation>.Deserialize(response);
  }
  /// <summary>
  /// Builds the filter part of the List query. Each non-null argument adds one "key=value&amp;"
  /// pair and null ones are skipped, so with no filters this returns an empty string.
  /// </summary>
  private static string AddFilters(int? business=null, string code=null, string description=null, decimal? debit=null, decimal? credit=null, decimal? balance=null, DateTime? from_LedgerEntry_CreatedOn=null, DateTime? from_LedgerEntry_UpdatedOn=null, DateTime? to_LedgerEntry_CreatedOn=null, DateTime? to_LedgerEntry_UpdatedOn=null)
  {
  StringBuilder query = new StringBuilder($"");
  if (business != null)
   query.Append($"LedgerEntry_business={business}&");
  if (code != null)
   query.Append($"LedgerEntry_code={UrlUtils.UrlEncode(code)}&");
  if (description != null)
   query.Append($"LedgerEntry_description={UrlUtils.UrlEncode(description)}&");
  // Amounts use the invariant culture, so the separator is always "." and there are no group
  // separators. For example, -3.5m is sent as "-3.5" and 1000m as "1000".
  if (debit != null)
   query.Append($"LedgerEntry_debit={debit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
  if (credit != null)
   query.Append($"LedgerEntry_credit={credit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
  if (balance != null)
   query.Append($"LedgerEntry_balance={balance.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
  // Dates keep seconds, as "yyyy-MM-ddTHH:mm:ss", and drop fractional seconds and any offset.
  if (from_LedgerEntry_CreatedOn != null)
   query.Append($"from_LedgerEntry_CreatedOn={((DateTime)from_LedgerEntry_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (to_LedgerEntry_CreatedOn != null)
   query.Append($"to_LedgerEntry_CreatedOn={((DateTime)to_LedgerEntry_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (from_LedgerEntry_UpdatedOn != null)
   query.Append($"from_LedgerEntry_UpdatedOn={((DateTime)from_LedgerEntry_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (to_LedgerEntry_UpdatedOn != null)
   query.Append($"to_LedgerEntry_UpdatedOn={((DateTime)to_LedgerEntry_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  return query.ToString();
  }
  }
  }
