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
  /// Static wrappers over the /Billing/FinancialAccounts endpoints. Each call serializes its input,
  /// sends it through RequestHelper and deserializes the reply. The class keeps no state between
  /// calls.
  /// </summary>
  public class FinancialAccounts
  {

  /// <summary>
  /// Create a new Financial Account.
  ///
  /// If you are creating financial accounts for other businesses make sure the calling user has an assigned role with 
  /// admin rights over The other business.
  /// </summary>
  public static ActionConfirmation<Model.Billing.FinancialAccount> Create(Model.Billing.FinancialAccount newApiRecord)
  {
  string url = $"/Billing/FinancialAccounts";
  string requestParameters = Serializer<Model.Billing.FinancialAccount>.Serialize(newApiRecord);
  var response = RequestHelper.Post(url, requestParameters);
  return Deserializer<ActionConfirmation<Model.Billing.FinancialAccount>>.Deserialize(response);
  }
  /// <summary>
  /// Update a Financial Account.
  ///
  /// If you are creating financial accounts for other businesses make sure the calling user has an assigned role with 
  /// admin rights over The other business.
  /// </summary>
  /// <param name="existingRecord">Existing Financial Account</param><returns>Server error message or nothing when OK</returns>
  [CanBeNull]
  public static ActionConfirmation<Model.Billing.FinancialAccount> Update(Model.Billing.FinancialAccount existingRecord)
  {
  // No id goes in the URL, so the record to change is identified only by what the serialized body
  // carries.
  string url = $"/Billing/FinancialAccounts/";
  string requestParameters = Serializer<Model.Billing.FinancialAccount>.Serialize(existingRecord);
  var response = RequestHelper.Put(url, requestParameters);
  return Deserializer<ActionConfirmation<Model.Billing.FinancialAccount>>.Deserialize(response);
  }
  /// <summary>
  /// List all Financial Accounts accounts.
  /// Returns a list of Financial Account.
  ///
  /// If you are listing financial accounts from other businesses make sure the calling user has an assigned role with 
  /// admin rights over The other business.
  /// </summary>
  /// <param name="p">Page number to retrieve</param>
  /// <param name="s">Page size</param>
  /// <returns>A list of Financial Account.</returns>
  public static BaseList<Model.Billing.FinancialAccount> List(int p = 1, int s = 25, string sortField="Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string code = null, string description = null, string accounttype = null, DateTime? from_FinancialAccount_CreatedOn = null, DateTime? from_FinancialAccount_UpdatedOn = null, DateTime? to_FinancialAccount_CreatedOn = null, DateTime? to_FinancialAccount_UpdatedOn = null)
  {
  // The "&" after orderBy is always written, and every filter pair ends in "&", so the URL ends in
  // "&" whether or not filters are given. For p 2, s 10 and business 5 it reads
  // "page=2&size=10&dir=Ascending&orderBy=Id&FinancialAccount_business=5&". The dir value is the
  // enum member name.
  var response = RequestHelper.Get($"/Billing/FinancialAccounts?page={p}&size={s}&dir={dir}&orderBy={sortField}&{AddFilters(business,name,code,description,accounttype,from_FinancialAccount_CreatedOn,from_FinancialAccount_UpdatedOn,to_FinancialAccount_CreatedOn,to_FinancialAccount_UpdatedOn)}");
  return Deserializer<BaseList<Model.Billing.FinancialAccount>>.Deserialize(response);
  }

  /// <summary>
  /// Retrieve a specific Financial Account.
  /// </summary>
  /// <param name="id">Id of the Financial Account.</param>
  /// <returns>Returns a Financial Account.</returns>
  public static Model.Billing.FinancialAccount Get(int id)
  {
  var response = RequestHelper.Get($"/Billing/FinancialAccounts/{id}");
  return Deserializer<Model.Billing.FinancialAccount>.Deserialize(response);
  }
  /// <summary>
  /// Deletes the given Financial Account.
  /// 
  /// If you are deleting financial accounts from other businesses make sure the calling user has an assigned role with 
  /// admin rights over The other business.
  /// </summary>
  [NotNull]
  public static ActionConfirmation<Model.Billing.FinancialAccount> Delete(Model.Billing.FinancialAccount record)
  {
  // Only the Id of the record is used. A null record throws NullReferenceException before any
  // request is made.
  return Delete(record.Id);
  }

  /// <summary>
  /// Deletes the Financial Account with the given id.
  ///
  /// If you are deleting financial accounts from other businesses make sure the calling user has an assigned role with 
  /// admin rights over The other business.
  /// </summary>
  /// <param name="id">id of the Financial Account</param>
  [NotNull]
  public static ActionConfirmation<Model.Billing.FinancialAccount> Delete(int id)
  {
  var response = RequestHelper.Delete($"/Billing/FinancialAccounts/{id}");
  return Deserializer<ActionConfirmation<Model.Billing.FinancialAccount>>.Deserialize(response);
  }
  /// <param name="commandKey">Name of the action to invoke on the given Financial Account</param>
  /// <param name="ints">ids of the selected Financial Account.</param>
  public static ActionConfirmation RunAction(string commandKey, int[] ints)
  {
  string url = $"/Billing/FinancialAccounts/runcommand";
  // The anonymous type's member names, ints and CommandArgument, are what the serializer receives,
  // so renaming them changes the request body.
  string requestParameters = Serializer<dynamic>.Serialize(new {ints=ints,CommandArgument=commandKey});
  var response = RequestHelper.Post(url, requestParameters);
  return Deserializer<ActionConfirmation>.Deserialize(response);
  }
  /// <summary>
  /// Builds the filter part of the List query. Each non-null argument adds one "key=value&amp;"
  /// pair and null ones are skipped, so with no filters this returns an empty string. An empty
  /// string is not null, so it is still sent, as "FinancialAccount_name=".
  /// </summary>
  private static string AddFilters(int? business=null, string name=null, string code=null, string description=null, string accounttype=null, DateTime? from_FinancialAccount_CreatedOn=null, DateTime? from_FinancialAccount_UpdatedOn=null, DateTime? to_FinancialAccount_CreatedOn=null, DateTime? to_FinancialAccount_UpdatedOn=null)
  {
  StringBuilder query = new StringBuilder($"");
  if (business != null)
   query.Append($"FinancialAccount_business={business}&");
  if (name != null)
   query.Append($"FinancialAccount_name={UrlUtils.UrlEncode(name)}&");
  if (code != null)
   query.Append($"FinancialAccount_code={UrlUtils.UrlEncode(code)}&");
  if (description != null)
   query.Append($"FinancialAccount_description={UrlUtils.UrlEncode(description)}&");
  if (accounttype != null)
   query.Append($"FinancialAccount_accounttype={accounttype}&");
  // Dates use the invariant culture and the format "yyyy-MM-ddTHH:mm:ss". Fractional seconds and
  // any kind or offset are not sent, so 14:07:09.900 goes out as "T14:07:09".
  if (from_FinancialAccount_CreatedOn != null)
   query.Append($"from_FinancialAccount_CreatedOn={((DateTime)from_FinancialAccount_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (to_FinancialAccount_CreatedOn != null)
   query.Append($"to_FinancialAccount_CreatedOn={((DateTime)to_FinancialAccount_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (from_FinancialAccount_UpdatedOn != null)
   query.Append($"from_FinancialAccount_UpdatedOn={((DateTime)from_FinancialAccount_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (to_FinancialAccount_UpdatedOn != null)
   query.Append($"to_FinancialAccount_UpdatedOn={((DateTime)to_FinancialAccount_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  return query.ToString();
  }
  }
  }
