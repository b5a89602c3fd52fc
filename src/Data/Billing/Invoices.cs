  /*
   * Wraps the server's invoice endpoints as static calls. Each method builds a path under
   * /Billing/Invoices, turns any payload into JSON with Serializer, and sends it through
   * RequestHelper with the matching HTTP verb. It then hands the response text to Deserializer for
   * the expected result type. The class holds no state, so calls are independent and can be made
   * in any order. List is the only method with client-side logic: the private AddFilters turns its
   * non-null filter arguments into query pairs, which are appended after the paging and sorting
   * parameters.
   */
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
  /// Every member is static, so there is nothing to construct or dispose before calling.
  /// </summary>
  public class Invoices
  {

  /// <summary>
  /// Update a invoice.
  ///
  /// If you are creating invoice for other businesses make sure the calling user has an assigned role with 
  /// admin rights over The other business.
  /// </summary>
  /// <param name="existingRecord">Existing invoice</param><returns>Server error message or nothing when OK</returns>
  [CanBeNull]
  public static ActionConfirmation<Model.Billing.Invoice> Update(Model.Billing.Invoice existingRecord)
  {
  // The record goes to the collection path itself, with a trailing slash and no id, so the
  // invoice's identity travels only inside the serialized body.
  string url = $"/Billing/Invoices/";
  string requestParameters = Serializer<Model.Billing.Invoice>.Serialize(existingRecord);
  // The serialized invoice is sent as the PUT body. The [CanBeNull] attribute on Update marks that
  // the deserialized confirmation may be null.
  var response = RequestHelper.Put(url, requestParameters);
  return Deserializer<ActionConfirmation<Model.Billing.Invoice>>.Deserialize(response);
  }
  /// <summary>
  /// List all invoices.
  /// Returns a list of invoice.
  ///
  /// If you are listing invoices from other businesses make sure the calling user has an assigned role with 
  /// admin rights over The other business.
  /// </summary>
  /// <param name="p">Page number to retrieve</param>
  /// <param name="s">Page size</param>
  /// <returns>A list of invoice.</returns>
  public static BaseList<Model.Billing.Invoice> List(int p = 1, int s = 25, string sortField="Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string invoicenumber = null, string billtoname = null, string billtoaddress = null, string billtocity = null, string billtotaxidnumber = null, string billtopostcode = null, string billtophone = null, string billtofax = null, int? billtocountry = null, string description = null, decimal? discountamount = null, DateTime? duedate = null, DateTime? from_Invoice_duedate = null, DateTime? to_Invoice_duedate = null, DateTime? invoicefromdate = null, DateTime? from_Invoice_invoicefromdate = null, DateTime? to_Invoice_invoicefromdate = null, DateTime? invoicetodate = null, DateTime? from_Invoice_invoicetodate = null, DateTime? to_Invoice_invoicetodate = null, decimal? totalamount = null, int? currency = null, decimal? taxamount = null, bool? paid = null, DateTime? paidon = null, DateTime? from_Invoice_paidon = null, DateTime? to_Invoice_paidon = null, string customdata = null, int? paymentattemptscount = null, DateTime? from_Invoice_CreatedOn = null, DateTime? from_Invoice_UpdatedOn = null, DateTime? to_Invoice_CreatedOn = null, DateTime? to_Invoice_UpdatedOn = null)
  {
  // Page, size, direction and sort field are always sent, and dir is interpolated by its enum
  // name. A literal '&' precedes the filter string, so a URL with no filters ends in '&'. For
  // example, List(2, 10, business: 5) requests
  // /Billing/Invoices?page=2&size=10&dir=Ascending&orderBy=Id&Invoice_business=5&. The arguments
  // are passed to AddFilters by position, so their order must match its parameter list exactly.
  var response = RequestHelper.Get($"/Billing/Invoices?page={p}&size={s}&dir={dir}&orderBy={sortField}&{AddFilters(business,invoicenumber,billtoname,billtoaddress,billtocity,billtotaxidnumber,billtopostcode,billtophone,billtofax,billtocountry,description,discountamount,duedate,from_Invoice_duedate,to_Invoice_duedate,invoicefromdate,from_Invoice_invoicefromdate,to_Invoice_invoicefromdate,invoicetodate,from_Invoice_invoicetodate,to_Invoice_invoicetodate,totalamount,currency,taxamount,paid,paidon,from_Invoice_paidon,to_Invoice_paidon,customdata,paymentattemptscount,from_Invoice_CreatedOn,from_Invoice_UpdatedOn,to_Invoice_CreatedOn,to_Invoice_UpdatedOn)}");
  // The response is read as a BaseList page of invoices rather than a bare array.
  return Deserializer<BaseList<Model.Billing.Invoice>>.Deserialize(response);
  }

  /// <summary>
  /// Retrieve a specific invoice.
  /// </summary>
  /// <param name="id">Id of the invoice.</param>
  /// <returns>Returns a invoice.</returns>
  public static Model.Billing.Invoice Get(int id)
  {
  // The id is placed straight into the path, so Get(42) requests /Billing/Invoices/42.
  var response = RequestHelper.Get($"/Billing/Invoices/{id}");
  return Deserializer<Model.Billing.Invoice>.Deserialize(response);
  }

  /// <param name="commandKey">Name of the action to invoke on the given invoice</param>
  /// <param name="ints">ids of the selected invoice.</param>
  public static ActionConfirmation RunAction(string commandKey, int[] ints)
  {
  string url = $"/Billing/Invoices/runcommand";
  // The body is an anonymous object with two properties, ints and CommandArgument, serialized
  // through Serializer<dynamic>. Those property names become the JSON keys, so renaming them
  // changes the request the endpoint receives.
  string requestParameters = Serializer<dynamic>.Serialize(new {ints=ints,CommandArgument=commandKey});
  var response = RequestHelper.Post(url, requestParameters);
  // The response is read as the non-generic ActionConfirmation, which carries no typed invoice
  // record.
  return Deserializer<ActionConfirmation>.Deserialize(response);
  }
  /// <summary>
  /// Builds the filter part of the query string. Each non-null argument adds one name=value&amp;
  /// pair, and a null argument adds nothing, so a call with all arguments null returns an empty
  /// string. Pairs appear in the order of the if statements. At the end this differs from the
  /// parameter order: CreatedOn's from and to bounds come before UpdatedOn's.
  /// </summary>
  private static string AddFilters(int? business=null, string invoicenumber=null, string billtoname=null, string billtoaddress=null, string billtocity=null, string billtotaxidnumber=null, string billtopostcode=null, string billtophone=null, string billtofax=null, int? billtocountry=null, string description=null, decimal? discountamount=null, DateTime? duedate=null, DateTime? from_Invoice_duedate=null, DateTime? to_Invoice_duedate=null, DateTime? invoicefromdate=null, DateTime? from_Invoice_invoicefromdate=null, DateTime? to_Invoice_invoicefromdate=null, DateTime? invoicetodate=null, DateTime? from_Invoice_invoicetodate=null, DateTime? to_Invoice_invoicetodate=null, decimal? totalamount=null, int? currency=null, decimal? taxamount=null, bool? paid=null, DateTime? paidon=null, DateTime? from_Invoice_paidon=null, DateTime? to_Invoice_paidon=null, string customdata=null, int? paymentattemptscount=null, DateTime? from_Invoice_CreatedOn=null, DateTime? from_Invoice_UpdatedOn=null, DateTime? to_Invoice_CreatedOn=null, DateTime? to_Invoice_UpdatedOn=null)
  {
  // An empty builder is the result when no filter is given.
  StringBuilder query = new StringBuilder($"");
  // Integer values such as business, billtocountry, currency and paymentattemptscount are inserted
  // with default formatting and without UrlUtils.UrlEncode.
  if (business != null)
   query.Append($"Invoice_business={business}&");
  // Text values pass through UrlUtils.UrlEncode before insertion. The numeric, boolean and date
  // values below are formatted directly instead.
  if (invoicenumber != null)
   query.Append($"Invoice_invoicenumber={UrlUtils.UrlEncode(invoicenumber)}&");
  if (billtoname != null)
   query.Append($"Invoice_billtoname={UrlUtils.UrlEncode(billtoname)}&");
  if (billtoaddress != null)
   query.Append($"Invoice_billtoaddress={UrlUtils.UrlEncode(billtoaddress)}&");
  if (billtocity != null)
   query.Append($"Invoice_billtocity={UrlUtils.UrlEncode(billtocity)}&");
  if (billtotaxidnumber != null)
   query.Append($"Invoice_billtotaxidnumber={UrlUtils.UrlEncode(billtotaxidnumber)}&");
  if (billtopostcode != null)
   query.Append($"Invoice_billtopostcode={UrlUtils.UrlEncode(billtopostcode)}&");
  if (billtophone != null)
   query.Append($"Invoice_billtophone={UrlUtils.UrlEncode(billtophone)}&");
  if (billtofax != null)
   query.Append($"Invoice_billtofax={UrlUtils.UrlEncode(billtofax)}&");
  if (billtocountry != null)
   query.Append($"Invoice_billtocountry={billtocountry}&");
  if (description != null)
   query.Append($"Invoice_description={UrlUtils.UrlEncode(description)}&");
  // Decimals use the invariant culture, so 12.5 is always written as Invoice_discountamount=12.5,
  // even where the current culture would write 12,5.
  if (discountamount != null)
   query.Append($"Invoice_discountamount={discountamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
  // An exact-match date and a from_/to_ pair exist for duedate, and the same pattern repeats for
  // invoicefromdate, invoicetodate and paidon. These invoice date fields use the minute-precision
  // format, so seconds are dropped: a time of 14:05:59 is sent as 14:05.
  if (duedate != null)
   query.Append($"Invoice_duedate={((DateTime)duedate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (from_Invoice_duedate != null)
   query.Append($"from_Invoice_duedate={((DateTime)from_Invoice_duedate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (to_Invoice_duedate != null)
   query.Append($"to_Invoice_duedate={((DateTime)to_Invoice_duedate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (invoicefromdate != null)
   query.Append($"Invoice_invoicefromdate={((DateTime)invoicefromdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (from_Invoice_invoicefromdate != null)
   query.Append($"from_Invoice_invoicefromdate={((DateTime)from_Invoice_invoicefromdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (to_Invoice_invoicefromdate != null)
   query.Append($"to_Invoice_invoicefromdate={((DateTime)to_Invoice_invoicefromdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (invoicetodate != null)
   query.Append($"Invoice_invoicetodate={((DateTime)invoicetodate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (from_Invoice_invoicetodate != null)
   query.Append($"from_Invoice_invoicetodate={((DateTime)from_Invoice_invoicetodate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (to_Invoice_invoicetodate != null)
   query.Append($"to_Invoice_invoicetodate={((DateTime)to_Invoice_invoicetodate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (totalamount != null)
   query.Append($"Invoice_totalamount={totalamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
  if (currency != null)
   query.Append($"Invoice_currency={currency}&");
  if (taxamount != null)
   query.Append($"Invoice_taxamount={taxamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
  // A bool is interpolated with its default string form, so the value is sent as True or False.
  if (paid != null)
   query.Append($"Invoice_paid={paid}&");
  if (paidon != null)
   query.Append($"Invoice_paidon={((DateTime)paidon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (from_Invoice_paidon != null)
   query.Append($"from_Invoice_paidon={((DateTime)from_Invoice_paidon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (to_Invoice_paidon != null)
   query.Append($"to_Invoice_paidon={((DateTime)to_Invoice_paidon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
  // customdata is text and is encoded like the other string filters.
  if (customdata != null)
   query.Append($"Invoice_customdata={UrlUtils.UrlEncode(customdata)}&");
  if (paymentattemptscount != null)
   query.Append($"Invoice_paymentattemptscount={paymentattemptscount}&");
  // The CreatedOn and UpdatedOn bounds use the seconds-precision format yyyy-MM-ddTHH:mm:ss,
  // unlike the minute format of the invoice date fields above.
  if (from_Invoice_CreatedOn != null)
   query.Append($"from_Invoice_CreatedOn={((DateTime)from_Invoice_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (to_Invoice_CreatedOn != null)
   query.Append($"to_Invoice_CreatedOn={((DateTime)to_Invoice_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (from_Invoice_UpdatedOn != null)
   query.Append($"from_Invoice_UpdatedOn={((DateTime)from_Invoice_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  if (to_Invoice_UpdatedOn != null)
   query.Append($"to_Invoice_UpdatedOn={((DateTime)to_Invoice_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
  // When any filter is set, the returned string keeps the trailing '&' of its last pair.
  return query.ToString();
  }
  }
  }
