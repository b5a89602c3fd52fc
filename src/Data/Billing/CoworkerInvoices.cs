/*
 * Wraps the remote Billing/CoworkerInvoices endpoints in static calls. Each call builds a relative
 * URL, sends it through RequestHelper, and turns the response body into a model with Deserializer.
 * Update serializes the whole record and sends it with PUT to the collection path. Get reads one
 * record by id, and RunAction POSTs a JSON object holding a command key and an integer array. List
 * puts page, size, sort direction and sort field into the query string, then appends whatever
 * AddFilters returns for the filter arguments that are not null. The class has no fields, so calls
 * share no state and need no particular order.
 */
using Telmera.Coworking.API.Connector.Http;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Enums;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
		/// <summary>
		/// Provides actions on Coworker invoices
		/// </summary>
		public class CoworkerInvoices
		{
			/// <summary>
			/// Update an existing record
			/// </summary>
			/// <param name="existingRecord">The record that will be used to update</param>
			public static ActionConfirmation<CoworkerInvoice> Update(CoworkerInvoice existingRecord)
			{ var url = $"/Billing/CoworkerInvoices/"; var json = Serializer<CoworkerInvoice>.Serialize(existingRecord); return Deserializer<ActionConfirmation<CoworkerInvoice>>.Deserialize(RequestHelper.Put(url, json)); } 
			/// <summary>
			/// Returns a paginated list
			/// </summary>
			public static BaseList<CoworkerInvoice> List(int p = 1, int s = 25, string sortField = @"Id", eSortDirection dir = eSortDirection.Ascending, int? coworker = null, int? business = null, string invoicenumber = null, string paymentreference = null, string billtoname = null, string billtoaddress = null, string billtocity = null, string billtopostcode = null, string billtophone = null, string billtofax = null, int? billtocountry = null, string billtobankaccount = null, string billtotaxidnumber = null, string purchaseorder = null, string description = null, decimal? discountamount = null, DateTime? duedate = null, DateTime? from_CoworkerInvoice_duedate = null, DateTime? to_CoworkerInvoice_duedate = null, DateTime? invoicefromdate = null, DateTime? from_CoworkerInvoice_invoicefromdate = null, DateTime? to_CoworkerInvoice_invoicefromdate = null, DateTime? invoicetodate = null, DateTime? from_CoworkerInvoice_invoicetodate = null, DateTime? to_CoworkerInvoice_invoicetodate = null, decimal? totalamount = null, decimal? paidamount = null, decimal? transactiontotalamount = null, int? transactioncurrency = null, decimal? transactionexchangerate = null, int? currency = null, decimal? taxamount = null, bool? draft = null, bool? paid = null, bool? sent = null, DateTime? senton = null, DateTime? from_CoworkerInvoice_senton = null, DateTime? to_CoworkerInvoice_senton = null, DateTime? paidon = null, DateTime? from_CoworkerInvoice_paidon = null, DateTime? to_CoworkerInvoice_paidon = null, bool? refunded = null, bool? xeroinvoicetransfered = null, bool? xeropaymenttransfered = null, DateTime? refundedon = null, DateTime? from_CoworkerInvoice_refundedon = null, DateTime? to_CoworkerInvoice_refundedon = null, bool? creditnote = null, Guid? originalinvoiceguid = null, Guid? contractguid = null, string customdata = null, string spreedlytoken = null, DateTime? lastpaymentattempt = null, DateTime? from_CoworkerInvoice_lastpaymentattempt = null, DateTime? to_CoworkerInvoice_lastpaymentattempt = null, bool? billed = null, DateTime? createdonlocal = null, DateTime? from_CoworkerInvoice_createdonlocal = null, DateTime? to_CoworkerInvoice_createdonlocal = null, DateTime? duedatelocal = null, DateTime? from_CoworkerInvoice_duedatelocal = null, DateTime? to_CoworkerInvoice_duedatelocal = null, DateTime? invoicefromdatelocal = null, DateTime? from_CoworkerInvoice_invoicefromdatelocal = null, DateTime? to_CoworkerInvoice_invoicefromdatelocal = null, DateTime? invoicetodatelocal = null, DateTime? from_CoworkerInvoice_invoicetodatelocal = null, DateTime? to_CoworkerInvoice_invoicetodatelocal = null, DateTime? paidonlocal = null, DateTime? from_CoworkerInvoice_paidonlocal = null, DateTime? to_CoworkerInvoice_paidonlocal = null, DateTime? refundedonlocal = null, DateTime? from_CoworkerInvoice_refundedonlocal = null, DateTime? to_CoworkerInvoice_refundedonlocal = null, DateTime? lastpaymentattemptlocal = null, DateTime? from_CoworkerInvoice_lastpaymentattemptlocal = null, DateTime? to_CoworkerInvoice_lastpaymentattemptlocal = null, decimal? receivedamount = null, decimal? creditedamount = null, decimal? refundedamount = null, DateTime? from_CoworkerInvoice_CreatedOn = null, DateTime? from_CoworkerInvoice_UpdatedOn = null, DateTime? to_CoworkerInvoice_CreatedOn = null, DateTime? to_CoworkerInvoice_UpdatedOn = null)
			{ var url = @"/Billing/CoworkerInvoices?page="+p+"&size="+s+"&dir="+ dir +"&orderBy=" + sortField +"&" + AddFilters(coworker, business, invoicenumber, paymentreference, billtoname, billtoaddress, billtocity, billtopostcode, billtophone, billtofax, billtocountry, billtobankaccount, billtotaxidnumber, purchaseorder, description, discountamount, duedate, from_CoworkerInvoice_duedate, to_CoworkerInvoice_duedate, invoicefromdate, from_CoworkerInvoice_invoicefromdate, to_CoworkerInvoice_invoicefromdate, invoicetodate, from_CoworkerInvoice_invoicetodate, to_CoworkerInvoice_invoicetodate, totalamount, paidamount, transactiontotalamount, transactioncurrency, transactionexchangerate, currency, taxamount, draft, paid, sent, senton, from_CoworkerInvoice_senton, to_CoworkerInvoice_senton, paidon, from_CoworkerInvoice_paidon, to_CoworkerInvoice_paidon, refunded, xeroinvoicetransfered, xeropaymenttransfered, refundedon, from_CoworkerInvoice_refundedon, to_CoworkerInvoice_refundedon, creditnote, originalinvoiceguid, contractguid, customdata, spreedlytoken, lastpaymentattempt, from_CoworkerInvoice_lastpaymentattempt, to_CoworkerInvoice_lastpaymentattempt, billed, createdonlocal, from_CoworkerInvoice_createdonlocal, to_CoworkerInvoice_createdonlocal, duedatelocal, from_CoworkerInvoice_duedatelocal, to_CoworkerInvoice_duedatelocal, invoicefromdatelocal, from_CoworkerInvoice_invoicefromdatelocal, to_CoworkerInvoice_invoicefromdatelocal, invoicetodatelocal, from_CoworkerInvoice_invoicetodatelocal, to_CoworkerInvoice_invoicetodatelocal, paidonlocal, from_CoworkerInvoice_paidonlocal, to_CoworkerInvoice_paidonlocal, refundedonlocal, from_CoworkerInvoice_refundedonlocal, to_CoworkerInvoice_refundedonlocal, lastpaymentattemptlocal, from_CoworkerInvoice_lastpaymentattemptlocal, to_CoworkerInvoice_lastpaymentattemptlocal, receivedamount, creditedamount, refundedamount, from_CoworkerInvoice_CreatedOn, from_CoworkerInvoice_UpdatedOn, to_CoworkerInvoice_CreatedOn, to_CoworkerInvoice_UpdatedOn); return Deserializer<BaseList<CoworkerInvoice>>.Deserialize(RequestHelper.Get(url)); } 
			/// <summary>
			/// Get an item by id
			/// </summary>
			/// <param name="id">The id of the object to return</param>
			public static CoworkerInvoice Get(int id)
			{ return Deserializer<CoworkerInvoice>.Deserialize(RequestHelper.Get($"/Billing/CoworkerInvoices/{id}")); }
				/// <summary>
				/// Run an action
				/// </summary>
				public static ActionConfirmation RunAction(string commandKey, int[] ints)
				{ var url = $"/Billing/CoworkerInvoices/runcommand"; var json = Serializer<dynamic>.Serialize(new { ints = ints, commandKey = commandKey }); return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json)); }

			/// <summary>
			/// Turns the optional filter arguments of List into a query-string fragment, with one
			/// "name=value&amp;" pair for each argument that is not null. Nulls are skipped, so
			/// passing nothing yields an empty string. For example, coworker 7 and paid true
			/// produce "CoworkerInvoice_coworker=7&amp;CoworkerInvoice_paid=True&amp;". List passes
			/// every argument to this method by position, so the parameter order here must keep
			/// matching that call. Swapping two parameters of the same type would still compile but
			/// move a value to the wrong filter.
			/// </summary>
			private static string AddFilters(int? coworker = null, int? business = null, string invoicenumber = null, string paymentreference = null, string billtoname = null, string billtoaddress = null, string billtocity = null, string billtopostcode = null, string billtophone = null, string billtofax = null, int? billtocountry = null, string billtobankaccount = null, string billtotaxidnumber = null, string purchaseorder = null, string description = null, decimal? discountamount = null, DateTime? duedate = null, DateTime? from_CoworkerInvoice_duedate = null, DateTime? to_CoworkerInvoice_duedate = null, DateTime? invoicefromdate = null, DateTime? from_CoworkerInvoice_invoicefromdate = null, DateTime? to_CoworkerInvoice_invoicefromdate = null, DateTime? invoicetodate = null, DateTime? from_CoworkerInvoice_invoicetodate = null, DateTime? to_CoworkerInvoice_invoicetodate = null, decimal? totalamount = null, decimal? paidamount = null, decimal? transactiontotalamount = null, int? transactioncurrency = null, decimal? transactionexchangerate = null, int? currency = null, decimal? taxamount = null, bool? draft = null, bool? paid = null, bool? sent = null, DateTime? senton = null, DateTime? from_CoworkerInvoice_senton = null, DateTime? to_CoworkerInvoice_senton = null, DateTime? paidon = null, DateTime? from_CoworkerInvoice_paidon = null, DateTime? to_CoworkerInvoice_paidon = null, bool? refunded = null, bool? xeroinvoicetransfered = null, bool? xeropaymenttransfered = null, DateTime? refundedon = null, DateTime? from_CoworkerInvoice_refundedon = null, DateTime? to_CoworkerInvoice_refundedon = null, bool? creditnote = null, Guid? originalinvoiceguid = null, Guid? contractguid = null, string customdata = null, string spreedlytoken = null, DateTime? lastpaymentattempt = null, DateTime? from_CoworkerInvoice_lastpaymentattempt = null, DateTime? to_CoworkerInvoice_lastpaymentattempt = null, bool? billed = null, DateTime? createdonlocal = null, DateTime? from_CoworkerInvoice_createdonlocal = null, DateTime? to_CoworkerInvoice_createdonlocal = null, DateTime? duedatelocal = null, DateTime? from_CoworkerInvoice_duedatelocal = null, DateTime? to_CoworkerInvoice_duedatelocal = null, DateTime? invoicefromdatelocal = null, DateTime? from_CoworkerInvoice_invoicefromdatelocal = null, DateTime? to_CoworkerInvoice_invoicefromdatelocal = null, DateTime? invoicetodatelocal = null, DateTime? from_CoworkerInvoice_invoicetodatelocal = null, DateTime? to_CoworkerInvoice_invoicetodatelocal = null, DateTime? paidonlocal = null, DateTime? from_CoworkerInvoice_paidonlocal = null, DateTime? to_CoworkerInvoice_paidonlocal = null, DateTime? refundedonlocal = null, DateTime? from_CoworkerInvoice_refundedonlocal = null, DateTime? to_CoworkerInvoice_refundedonlocal = null, DateTime? lastpaymentattemptlocal = null, DateTime? from_CoworkerInvoice_lastpaymentattemptlocal = null, DateTime? to_CoworkerInvoice_lastpaymentattemptlocal = null, decimal? receivedamount = null, decimal? creditedamount = null, decimal? refundedamount = null, DateTime? from_CoworkerInvoice_CreatedOn = null, DateTime? from_CoworkerInvoice_UpdatedOn = null, DateTime? to_CoworkerInvoice_CreatedOn = null, DateTime? to_CoworkerInvoice_UpdatedOn = null)
				{
				// The builder starts empty and each block below only appends, so the result is
				// just the present pairs joined in block order; nothing is removed, replaced or
				// deduplicated.
				StringBuilder filter = new StringBuilder(@"");
				// Integer ids are added through string concatenation of the nullable int without
				// URL encoding, since plain digits need none; zero is not null, so coworker 0 is
				// still sent as "CoworkerInvoice_coworker=0&".
				if (coworker != null) {
					filter.Append(@"CoworkerInvoice_coworker=" + coworker + @"&");
				}
 				// Business is handled exactly like coworker, and both can be sent together as
 				// separate pairs; this method does not check that they are consistent with each
 				// other.
 				if (business != null) {
					filter.Append(@"CoworkerInvoice_business=" + business + @"&");
				}
 				if (invoicenumber != null) {
					// Free-text values pass through UrlUtils.UrlEncode before being appended, so
					// characters such as "&", "=" or spaces inside the value cannot split the pair
					// or start a new one. The check is for null only, so an empty string still
					// adds the key.
					filter.Append(@"CoworkerInvoice_invoicenumber=" + UrlUtils.UrlEncode(invoicenumber) + @"&");
				}
 				if (paymentreference != null) {
					// The payment reference follows the same encode-then-append rule; any new
					// string filter should be encoded the same way to keep the fragment well
					// formed.
					filter.Append(@"CoworkerInvoice_paymentreference=" + UrlUtils.UrlEncode(paymentreference) + @"&");
				}
 				if (billtoname != null) {
					filter.Append(@"CoworkerInvoice_billtoname=" + UrlUtils.UrlEncode(billtoname) + @"&");
				}
 				if (billtoaddress != null) {
					filter.Append(@"CoworkerInvoice_billtoaddress=" + UrlUtils.UrlEncode(billtoaddress) + @"&");
				}
 				if (billtocity != null) {
					filter.Append(@"CoworkerInvoice_billtocity=" + UrlUtils.UrlEncode(billtocity) + @"&");
				}
 				if (billtopostcode != null) {
					filter.Append(@"CoworkerInvoice_billtopostcode=" + UrlUtils.UrlEncode(billtopostcode) + @"&");
				}
 				if (billtophone != null) {
					filter.Append(@"CoworkerInvoice_billtophone=" + UrlUtils.UrlEncode(billtophone) + @"&");
				}
 				if (billtofax != null) {
					filter.Append(@"CoworkerInvoice_billtofax=" + UrlUtils.UrlEncode(billtofax) + @"&");
				}
 				if (billtocountry != null) {
					// Country is sent as a plain integer like the coworker and business ids, not
					// as text, so it skips UrlEncode.
					filter.Append(@"CoworkerInvoice_billtocountry=" + billtocountry + @"&");
				}
 				if (billtobankaccount != null) {
					// Bank account and tax id values are only encoded and forwarded; no matching
					// or validation of their content happens in this method.
					filter.Append(@"CoworkerInvoice_billtobankaccount=" + UrlUtils.UrlEncode(billtobankaccount) + @"&");
				}
 				if (billtotaxidnumber != null) {
					filter.Append(@"CoworkerInvoice_billtotaxidnumber=" + UrlUtils.UrlEncode(billtotaxidnumber) + @"&");
				}
 				if (purchaseorder != null) {
					filter.Append(@"CoworkerInvoice_purchaseorder=" + UrlUtils.UrlEncode(purchaseorder) + @"&");
				}
 				if (description != null) {
					filter.Append(@"CoworkerInvoice_description=" + UrlUtils.UrlEncode(description) + @"&");
				}
 				if (discountamount != null) {
					// Amounts are formatted with the invariant culture, so the decimal separator
					// is always a period. For example, 12.5m becomes "12.5" even when the thread
					// culture would write "12,5". The decimal keeps its scale, so 12.50m is sent
					// as "12.50".
					filter.Append(@"CoworkerInvoice_discountamount=" + discountamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"&");
				}
 				if (duedate != null) {
					// Date filters are written to the minute, with a literal "T" between date and
					// time. Seconds and fractions are dropped, and the DateTime is written as
					// given, with no conversion between local and UTC time.
					filter.Append(@"CoworkerInvoice_duedate="+duedate.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				// The from_ and to_ keys carry range bounds for the same field. They are appended
 				// independently, so either can be sent without the other or together with the
 				// exact-value key above.
 				if (from_CoworkerInvoice_duedate != null) {
					filter.Append(@"from_CoworkerInvoice_duedate="+from_CoworkerInvoice_duedate.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				// The range keys begin with "from_" or "to_" rather than "CoworkerInvoice_",
				// because the argument name itself is used verbatim as the key.
				if (to_CoworkerInvoice_duedate != null) {
					filter.Append(@"to_CoworkerInvoice_duedate=" + to_CoworkerInvoice_duedate.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (invoicefromdate != null) {
					// The invoice period start has the same three keys: exact, from_ and to_, all
					// using minute precision.
					filter.Append(@"CoworkerInvoice_invoicefromdate="+invoicefromdate.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_invoicefromdate != null) {
					filter.Append(@"from_CoworkerInvoice_invoicefromdate="+from_CoworkerInvoice_invoicefromdate.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_invoicefromdate != null) {
					filter.Append(@"to_CoworkerInvoice_invoicefromdate=" + to_CoworkerInvoice_invoicefromdate.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (invoicetodate != null) {
					// The invoice period end mirrors the start: three independent keys in the same
					// format, so a caller can bound both ends of the period in one request.
					filter.Append(@"CoworkerInvoice_invoicetodate="+invoicetodate.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_invoicetodate != null) {
					filter.Append(@"from_CoworkerInvoice_invoicetodate="+from_CoworkerInvoice_invoicetodate.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_invoicetodate != null) {
					filter.Append(@"to_CoworkerInvoice_invoicetodate=" + to_CoworkerInvoice_invoicetodate.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (totalamount != null) {
					// Each amount filter repeats the invariant-culture formatting. A new decimal
					// filter should copy this pattern, because plain concatenation of a decimal
					// would use the current culture.
					filter.Append(@"CoworkerInvoice_totalamount=" + totalamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"&");
				}
 				if (paidamount != null) {
					filter.Append(@"CoworkerInvoice_paidamount=" + paidamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"&");
				}
 				if (transactiontotalamount != null) {
					// Transaction amounts are separate keys from the plain totals, formatted
					// identically; this method does not convert between currencies.
					filter.Append(@"CoworkerInvoice_transactiontotalamount=" + transactiontotalamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"&");
				}
 				if (transactioncurrency != null) {
					filter.Append(@"CoworkerInvoice_transactioncurrency=" + transactioncurrency + @"&");
				}
 				if (transactionexchangerate != null) {
					// The exchange rate is a decimal too, so it keeps the invariant period
					// separator and its full scale, for example "1.0850".
					filter.Append(@"CoworkerInvoice_transactionexchangerate=" + transactionexchangerate.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"&");
				}
 				if (currency != null) {
					// Currency ids are plain integers, appended by concatenation without encoding,
					// like transactioncurrency above.
					filter.Append(@"CoworkerInvoice_currency=" + currency + @"&");
				}
 				if (taxamount != null) {
					filter.Append(@"CoworkerInvoice_taxamount=" + taxamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"&");
				}
 				if (draft != null) {
					// Booleans are concatenated directly, which writes "True" or "False" with a
					// capital first letter. False is not null, so draft false sends
					// "CoworkerInvoice_draft=False&" rather than leaving the filter out.
					filter.Append(@"CoworkerInvoice_draft=" + draft + @"&");
				}
 				if (paid != null) {
					filter.Append(@"CoworkerInvoice_paid=" + paid + @"&");
				}
 				if (sent != null) {
					filter.Append(@"CoworkerInvoice_sent=" + sent + @"&");
				}
 				if (senton != null) {
					// The sent, paid and refunded timestamps each get an exact key plus a
					// from_/to_ pair, all in the same minute-precision format.
					filter.Append(@"CoworkerInvoice_senton="+senton.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_senton != null) {
					filter.Append(@"from_CoworkerInvoice_senton="+from_CoworkerInvoice_senton.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_senton != null) {
					filter.Append(@"to_CoworkerInvoice_senton=" + to_CoworkerInvoice_senton.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (paidon != null) {
					// Paid-on uses the same pattern; passing paid true together with a paid-on
					// range simply sends both pairs, and this method does not reconcile them.
					filter.Append(@"CoworkerInvoice_paidon="+paidon.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_paidon != null) {
					filter.Append(@"from_CoworkerInvoice_paidon="+from_CoworkerInvoice_paidon.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_paidon != null) {
					filter.Append(@"to_CoworkerInvoice_paidon=" + to_CoworkerInvoice_paidon.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (refunded != null) {
					// Refunded follows the boolean rule: null leaves it out, while false is sent
					// explicitly as "False".
					filter.Append(@"CoworkerInvoice_refunded=" + refunded + @"&");
				}
 				if (xeroinvoicetransfered != null) {
					// These two transfer flags behave like the other booleans, so only a null
					// value omits them from the fragment.
					filter.Append(@"CoworkerInvoice_xeroinvoicetransfered=" + xeroinvoicetransfered + @"&");
				}
 				if (xeropaymenttransfered != null) {
					filter.Append(@"CoworkerInvoice_xeropaymenttransfered=" + xeropaymenttransfered + @"&");
				}
 				if (refundedon != null) {
					filter.Append(@"CoworkerInvoice_refundedon="+refundedon.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_refundedon != null) {
					filter.Append(@"from_CoworkerInvoice_refundedon="+from_CoworkerInvoice_refundedon.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_refundedon != null) {
					filter.Append(@"to_CoworkerInvoice_refundedon=" + to_CoworkerInvoice_refundedon.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (creditnote != null) {
					filter.Append(@"CoworkerInvoice_creditnote=" + creditnote + @"&");
				}
 				if (originalinvoiceguid != null) {
					// Guids are concatenated in their default format: 32 hexadecimal digits in
					// hyphen-separated groups. That format contains no characters needing URL
					// encoding.
					filter.Append(@"CoworkerInvoice_originalinvoiceguid=" + originalinvoiceguid + @"&");
				}
 				if (contractguid != null) {
					filter.Append(@"CoworkerInvoice_contractguid=" + contractguid + @"&");
				}
 				if (customdata != null) {
					filter.Append(@"CoworkerInvoice_customdata=" + UrlUtils.UrlEncode(customdata) + @"&");
				}
 				if (spreedlytoken != null) {
					// This token is encoded like any free-text string, since its content is opaque
					// to this method.
					filter.Append(@"CoworkerInvoice_spreedlytoken=" + UrlUtils.UrlEncode(spreedlytoken) + @"&");
				}
 				if (lastpaymentattempt != null) {
					// The last-payment-attempt timestamp again comes as an exact key plus a
					// from_/to_ pair, each cut to the minute.
					filter.Append(@"CoworkerInvoice_lastpaymentattempt="+lastpaymentattempt.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_lastpaymentattempt != null) {
					filter.Append(@"from_CoworkerInvoice_lastpaymentattempt="+from_CoworkerInvoice_lastpaymentattempt.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_lastpaymentattempt != null) {
					filter.Append(@"to_CoworkerInvoice_lastpaymentattempt=" + to_CoworkerInvoice_lastpaymentattempt.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (billed != null) {
					// Billed is another nullable boolean, sent as "True" or "False" only when set.
					filter.Append(@"CoworkerInvoice_billed=" + billed + @"&");
				}
 				if (createdonlocal != null) {
					// The local-time variants below use keys separate from their non-local
					// counterparts. Both use the same format, and this method never derives one
					// from the other.
					filter.Append(@"CoworkerInvoice_createdonlocal="+createdonlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_createdonlocal != null) {
					filter.Append(@"from_CoworkerInvoice_createdonlocal="+from_CoworkerInvoice_createdonlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_createdonlocal != null) {
					filter.Append(@"to_CoworkerInvoice_createdonlocal=" + to_CoworkerInvoice_createdonlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (duedatelocal != null) {
					// The local due date has its own exact, from_ and to_ keys, independent of the
					// non-local due date filters earlier in the method.
					filter.Append(@"CoworkerInvoice_duedatelocal="+duedatelocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_duedatelocal != null) {
					filter.Append(@"from_CoworkerInvoice_duedatelocal="+from_CoworkerInvoice_duedatelocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_duedatelocal != null) {
					filter.Append(@"to_CoworkerInvoice_duedatelocal=" + to_CoworkerInvoice_duedatelocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (invoicefromdatelocal != null) {
					filter.Append(@"CoworkerInvoice_invoicefromdatelocal="+invoicefromdatelocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_invoicefromdatelocal != null) {
					filter.Append(@"from_CoworkerInvoice_invoicefromdatelocal="+from_CoworkerInvoice_invoicefromdatelocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_invoicefromdatelocal != null) {
					filter.Append(@"to_CoworkerInvoice_invoicefromdatelocal=" + to_CoworkerInvoice_invoicefromdatelocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (invoicetodatelocal != null) {
					filter.Append(@"CoworkerInvoice_invoicetodatelocal="+invoicetodatelocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_invoicetodatelocal != null) {
					filter.Append(@"from_CoworkerInvoice_invoicetodatelocal="+from_CoworkerInvoice_invoicetodatelocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_invoicetodatelocal != null) {
					filter.Append(@"to_CoworkerInvoice_invoicetodatelocal=" + to_CoworkerInvoice_invoicetodatelocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (paidonlocal != null) {
					filter.Append(@"CoworkerInvoice_paidonlocal="+paidonlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_paidonlocal != null) {
					filter.Append(@"from_CoworkerInvoice_paidonlocal="+from_CoworkerInvoice_paidonlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_paidonlocal != null) {
					filter.Append(@"to_CoworkerInvoice_paidonlocal=" + to_CoworkerInvoice_paidonlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (refundedonlocal != null) {
					filter.Append(@"CoworkerInvoice_refundedonlocal="+refundedonlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_refundedonlocal != null) {
					filter.Append(@"from_CoworkerInvoice_refundedonlocal="+from_CoworkerInvoice_refundedonlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_refundedonlocal != null) {
					filter.Append(@"to_CoworkerInvoice_refundedonlocal=" + to_CoworkerInvoice_refundedonlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (lastpaymentattemptlocal != null) {
					filter.Append(@"CoworkerInvoice_lastpaymentattemptlocal="+lastpaymentattemptlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (from_CoworkerInvoice_lastpaymentattemptlocal != null) {
					filter.Append(@"from_CoworkerInvoice_lastpaymentattemptlocal="+from_CoworkerInvoice_lastpaymentattemptlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
				if (to_CoworkerInvoice_lastpaymentattemptlocal != null) {
					filter.Append(@"to_CoworkerInvoice_lastpaymentattemptlocal=" + to_CoworkerInvoice_lastpaymentattemptlocal.Value.ToString(@"yyyy-MM-ddTHH:mm") + @"&");
				}
 				if (receivedamount != null) {
					// The received, credited and refunded amounts close the list of decimal
					// filters and keep the invariant-culture formatting.
					filter.Append(@"CoworkerInvoice_receivedamount=" + receivedamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"&");
				}
 				if (creditedamount != null) {
					filter.Append(@"CoworkerInvoice_creditedamount=" + creditedamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"&");
				}
 				if (refundedamount != null) {
					filter.Append(@"CoworkerInvoice_refundedamount=" + refundedamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"&");
				}
 				if (from_CoworkerInvoice_CreatedOn != null) {
					// CreatedOn and UpdatedOn are the only date filters written to the second, as
					// "yyyy-MM-ddTHH:mm:ss". They also have no exact-value key, only from_ and to_
					// bounds.
					filter.Append(@"from_CoworkerInvoice_CreatedOn="+from_CoworkerInvoice_CreatedOn.Value.ToString(@"yyyy-MM-ddTHH:mm:ss") + @"&");
				}
				// to_CreatedOn is appended before the UpdatedOn pair, although the parameter list
				// puts both from_ values first. Each pair stands alone, so this order only changes
				// where it appears in the string.
				if (to_CoworkerInvoice_CreatedOn != null) {
					filter.Append(@"to_CoworkerInvoice_CreatedOn=" + to_CoworkerInvoice_CreatedOn.Value.ToString(@"yyyy-MM-ddTHH:mm:ss") + @"&");
				}
				if (from_CoworkerInvoice_UpdatedOn != null) {
					filter.Append(@"from_CoworkerInvoice_UpdatedOn="+from_CoworkerInvoice_UpdatedOn.Value.ToString(@"yyyy-MM-ddTHH:mm:ss") + @"&");
				}
				if (to_CoworkerInvoice_UpdatedOn != null) {
					filter.Append(@"to_CoworkerInvoice_UpdatedOn=" + to_CoworkerInvoice_UpdatedOn.Value.ToString(@"yyyy-MM-ddTHH:mm:ss") + @"&");
				}
				// The fragment keeps the trailing "&" of its last pair. List puts the page
				// (default 1), size (default 25), the direction's enum name and the sort field
				// before it. The final URL therefore ends with "&" whether or not any filter was
				// set.
				return filter.ToString();
				}

		}
}
