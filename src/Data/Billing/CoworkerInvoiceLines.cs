/*
 * Wraps one REST resource for invoice lines in static methods that each build a relative URI, send
 * it through RequestHelper with the matching HTTP verb, and deserialize the JSON response into the
 * model type. Update and RunAction also serialize a request body. List is the only method with a
 * query string: it writes the paging and sort pairs itself, then appends the filter pairs produced
 * by AddFilters. The class holds no fields, so its methods share nothing and can be called in any
 * order.
 */
using System;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// All members are static and the class has no fields, so callers never create an instance.
    /// Each call is one independent HTTP round trip.
    /// </summary>
    public class CoworkerInvoiceLines
    {
        /// <summary>
        /// Sends the whole record as a PUT to the collection path, not to an id-specific path.
        /// Whatever identifies the line to change can only travel inside the serialized body. The
        /// result is an ActionConfirmation typed to the line model.
        /// </summary>
        public static ActionConfirmation<CoworkerInvoiceLine> Update(CoworkerInvoiceLine existingRecord)
        {
            // string.Format with no arguments returns the text unchanged, so this is a fixed path
            // ending in a slash.
            var resourceUri = string.Format("/Billing/CoworkerInvoiceLines/");
            var payload = Serializer<CoworkerInvoiceLine>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<CoworkerInvoiceLine>>.Deserialize(
                RequestHelper.Put(resourceUri, payload)
            );
        }

		/// <summary>
		/// Builds a paged, sorted, filtered query. p is the page and s the page size, with defaults
		/// of 1 and 25, and sortField defaults to Id. dir goes through string.Format, so the enum
		/// member's name is written. Every filter defaults to null, and a null filter adds nothing
		/// to the URL. A plain field gives an equality pair, and the from_/to_ arguments give range
		/// bounds. Example: List(p: 2, quantity: 3) requests
		/// /Billing/CoworkerInvoiceLines?page=2&amp;size=25&amp;dir=Ascending&amp;orderBy=Id&amp;CoworkerInvoiceLine_quantity=3&amp;
		/// with a trailing ampersand.
		/// </summary>
		public static BaseList<CoworkerInvoiceLine> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? coworkerinvoice = null, string description = null, string taxcategoryname = null, int? quantity = null, decimal? subtotal = null, decimal? taxamount = null, decimal? taxrate = null, Guid? coworkercontractuniqueid = null, Guid? contractdeposituniqueid = null, Guid? bookinguniqueid = null, Guid? coworkerextraserviceuniqueid = null, Guid? coworkertimepassuniqueid = null, Guid? coworkerchargeuniqueid = null, Guid? coworkerproductuniqueid = null, Guid? eventattendeeuniqueid = null, decimal? refundedamount = null, bool? refunded = null, DateTime? refundedon = null, DateTime? from_CoworkerInvoiceLine_refundedon = null, DateTime? to_CoworkerInvoiceLine_refundedon = null, DateTime? saledate = null, DateTime? from_CoworkerInvoiceLine_saledate = null, DateTime? to_CoworkerInvoiceLine_saledate = null, string discountcode = null, decimal? discountamount = null, string coworkerextraservicename = null, string coworkertimepassname = null, string coworkerproductname = null, string eventattendeeproductname = null, string tariffname = null, string financialaccountcode = null, string financialaccountname = null, DateTime? createdonlocal = null, DateTime? from_CoworkerInvoiceLine_createdonlocal = null, DateTime? to_CoworkerInvoiceLine_createdonlocal = null, DateTime? refundedonlocal = null, DateTime? from_CoworkerInvoiceLine_refundedonlocal = null, DateTime? to_CoworkerInvoiceLine_refundedonlocal = null, DateTime? saledatelocal = null, DateTime? from_CoworkerInvoiceLine_saledatelocal = null, DateTime? to_CoworkerInvoiceLine_saledatelocal = null, int? position = null, DateTime? from_CoworkerInvoiceLine_CreatedOn = null, DateTime? from_CoworkerInvoiceLine_UpdatedOn = null, DateTime? to_CoworkerInvoiceLine_CreatedOn = null, DateTime? to_CoworkerInvoiceLine_UpdatedOn = null)
        {
			// The fixed part already ends in '&', so the filter pairs join directly. With no
			// filters the URL keeps that trailing '&'. sortField is inserted without URL encoding,
			// unlike the string filters. The filters are passed to AddFilters by position, so this
			// argument list must follow AddFilters' parameter order exactly. Many neighbours share
			// a type, such as DateTime? or Guid?, so a swapped position would still compile and
			// silently filter the wrong field.
			return Deserializer<BaseList<CoworkerInvoiceLine>>.Deserialize(
				RequestHelper.Get(string.Format("/Billing/CoworkerInvoiceLines?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(coworkerinvoice, description, taxcategoryname, quantity, subtotal, taxamount, taxrate, coworkercontractuniqueid, contractdeposituniqueid, bookinguniqueid, coworkerextraserviceuniqueid, coworkertimepassuniqueid, coworkerchargeuniqueid, coworkerproductuniqueid, eventattendeeuniqueid, refundedamount, refunded, refundedon, from_CoworkerInvoiceLine_refundedon, to_CoworkerInvoiceLine_refundedon, saledate, from_CoworkerInvoiceLine_saledate, to_CoworkerInvoiceLine_saledate, discountcode, discountamount, coworkerextraservicename, coworkertimepassname, coworkerproductname, eventattendeeproductname, tariffname, financialaccountcode, financialaccountname, createdonlocal, from_CoworkerInvoiceLine_createdonlocal, to_CoworkerInvoiceLine_createdonlocal, refundedonlocal, from_CoworkerInvoiceLine_refundedonlocal, to_CoworkerInvoiceLine_refundedonlocal, saledatelocal, from_CoworkerInvoiceLine_saledatelocal, to_CoworkerInvoiceLine_saledatelocal, position, from_CoworkerInvoiceLine_CreatedOn, from_CoworkerInvoiceLine_UpdatedOn, to_CoworkerInvoiceLine_CreatedOn, to_CoworkerInvoiceLine_UpdatedOn))
			);
        }

		/// <summary>
		/// Fetches one line by its integer id, which is placed in the path. An int needs no URL
		/// encoding.
		/// </summary>
		public static CoworkerInvoiceLine Get(int id)
        {
            return Deserializer<CoworkerInvoiceLine>.Deserialize(
                RequestHelper.Get(string.Format("/Billing/CoworkerInvoiceLines/{0}", id))
            );
        }

        /// <summary>
        /// Asks the server to run a named command over a set of integer keys. The command key and
        /// array are passed through unchanged, and the response is the non-generic
        /// ActionConfirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var resourceUri = string.Format("/Billing/CoworkerInvoiceLines/runcommand");

            // An anonymous object forms the body, so its property names Ints and CommandKey are
            // the names the serializer sees for the two values.
            var payload = Serializer<object>.Serialize(
                new {
                    Ints = ints,
                    CommandKey = commandKey
                }
            );

            return Deserializer<ActionConfirmation>.Deserialize(
                RequestHelper.Post(resourceUri, payload)
            );
        }

        /// <summary>
        /// Turns each non-null filter into one "name=value&amp;" pair, in the fixed order of the if
        /// blocks below. It returns an empty string when every argument is null. An empty string is
        /// not null, so it still adds a pair with an empty value, such as
        /// "CoworkerInvoiceLine_description=&amp;". Plain filters use the "CoworkerInvoiceLine_"
        /// prefix, and range bounds put "from_" or "to_" before it.
        /// </summary>
        private static string AddFilters(int? coworkerinvoice = null, string description = null, string taxcategoryname = null, int? quantity = null, decimal? subtotal = null, decimal? taxamount = null, decimal? taxrate = null, Guid? coworkercontractuniqueid = null, Guid? contractdeposituniqueid = null, Guid? bookinguniqueid = null, Guid? coworkerextraserviceuniqueid = null, Guid? coworkertimepassuniqueid = null, Guid? coworkerchargeuniqueid = null, Guid? coworkerproductuniqueid = null, Guid? eventattendeeuniqueid = null, decimal? refundedamount = null, bool? refunded = null, DateTime? refundedon = null, DateTime? from_CoworkerInvoiceLine_refundedon = null, DateTime? to_CoworkerInvoiceLine_refundedon = null, DateTime? saledate = null, DateTime? from_CoworkerInvoiceLine_saledate = null, DateTime? to_CoworkerInvoiceLine_saledate = null, string discountcode = null, decimal? discountamount = null, string coworkerextraservicename = null, string coworkertimepassname = null, string coworkerproductname = null, string eventattendeeproductname = null, string tariffname = null, string financialaccountcode = null, string financialaccountname = null, DateTime? createdonlocal = null, DateTime? from_CoworkerInvoiceLine_createdonlocal = null, DateTime? to_CoworkerInvoiceLine_createdonlocal = null, DateTime? refundedonlocal = null, DateTime? from_CoworkerInvoiceLine_refundedonlocal = null, DateTime? to_CoworkerInvoiceLine_refundedonlocal = null, DateTime? saledatelocal = null, DateTime? from_CoworkerInvoiceLine_saledatelocal = null, DateTime? to_CoworkerInvoiceLine_saledatelocal = null, int? position = null, DateTime? from_CoworkerInvoiceLine_CreatedOn = null, DateTime? from_CoworkerInvoiceLine_UpdatedOn = null, DateTime? to_CoworkerInvoiceLine_CreatedOn = null, DateTime? to_CoworkerInvoiceLine_UpdatedOn = null)
		{
			var sb = new System.Text.StringBuilder("");

			// Ints, Guids and bools are interpolated as they are. Their default text, digits for
			// an int and the hyphenated form for a Guid, contains no characters that would break
			// the query, so no encoding is applied.
			if (coworkerinvoice != null)
			{
				sb.Append($"CoworkerInvoiceLine_coworkerinvoice={coworkerinvoice}&");
			}
			if (description != null)
			{
				// Free-text values are URL-encoded, so a value containing '&', '=' or spaces
				// cannot split into extra query pairs.
				sb.Append($"CoworkerInvoiceLine_description={UrlUtils.UrlEncode(description)}&");
			}
			if (taxcategoryname != null)
			{
				sb.Append($"CoworkerInvoiceLine_taxcategoryname={UrlUtils.UrlEncode(taxcategoryname)}&");
			}
			if (quantity != null)
			{
				sb.Append($"CoworkerInvoiceLine_quantity={quantity}&");
			}
			if (subtotal != null)
			{
				// Decimals are formatted with the invariant culture, so the separator is always
				// '.'. For example, 12.5 is sent as "12.5", even where the thread culture would
				// write "12,5".
				sb.Append($"CoworkerInvoiceLine_subtotal={subtotal.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (taxamount != null)
			{
				sb.Append($"CoworkerInvoiceLine_taxamount={taxamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (taxrate != null)
			{
				sb.Append($"CoworkerInvoiceLine_taxrate={taxrate.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (coworkercontractuniqueid != null)
			{
				sb.Append($"CoworkerInvoiceLine_coworkercontractuniqueid={coworkercontractuniqueid}&");
			}
			if (contractdeposituniqueid != null)
			{
				sb.Append($"CoworkerInvoiceLine_contractdeposituniqueid={contractdeposituniqueid}&");
			}
			if (bookinguniqueid != null)
			{
				sb.Append($"CoworkerInvoiceLine_bookinguniqueid={bookinguniqueid}&");
			}
			if (coworkerextraserviceuniqueid != null)
			{
				sb.Append($"CoworkerInvoiceLine_coworkerextraserviceuniqueid={coworkerextraserviceuniqueid}&");
			}
			if (coworkertimepassuniqueid != null)
			{
				sb.Append($"CoworkerInvoiceLine_coworkertimepassuniqueid={coworkertimepassuniqueid}&");
			}
			if (coworkerchargeuniqueid != null)
			{
				sb.Append($"CoworkerInvoiceLine_coworkerchargeuniqueid={coworkerchargeuniqueid}&");
			}
			if (coworkerproductuniqueid != null)
			{
				sb.Append($"CoworkerInvoiceLine_coworkerproductuniqueid={coworkerproductuniqueid}&");
			}
			if (eventattendeeuniqueid != null)
			{
				sb.Append($"CoworkerInvoiceLine_eventattendeeuniqueid={eventattendeeuniqueid}&");
			}
			if (refundedamount != null)
			{
				sb.Append($"CoworkerInvoiceLine_refundedamount={refundedamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (refunded != null)
			{
				// A bool interpolates as "True" or "False", with a capital first letter.
				sb.Append($"CoworkerInvoiceLine_refunded={refunded}&");
			}
			if (refundedon != null)
			{
				// Date filters use "yyyy-MM-ddTHH:mm", so seconds and fractions are dropped. The
				// format has no offset or kind specifier, so no time zone is written.
				sb.Append($"CoworkerInvoiceLine_refundedon={refundedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			// A range bound is independent of its partner. A caller may send only a lower bound,
			// only an upper bound, both, or neither. Sending none leaves that date unfiltered.
			if (from_CoworkerInvoiceLine_refundedon != null)
			{
				sb.Append($"from_CoworkerInvoiceLine_refundedon={from_CoworkerInvoiceLine_refundedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (to_CoworkerInvoiceLine_refundedon != null)
			{
				sb.Append($"to_CoworkerInvoiceLine_refundedon={to_CoworkerInvoiceLine_refundedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (saledate != null)
			{
				sb.Append($"CoworkerInvoiceLine_saledate={saledate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (from_CoworkerInvoiceLine_saledate != null)
			{
				sb.Append($"from_CoworkerInvoiceLine_saledate={from_CoworkerInvoiceLine_saledate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (to_CoworkerInvoiceLine_saledate != null)
			{
				sb.Append($"to_CoworkerInvoiceLine_saledate={to_CoworkerInvoiceLine_saledate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			// The discount code is free text and is encoded like the other strings. The discount
			// amount below is a decimal and uses the invariant format.
			if (discountcode != null)
			{
				sb.Append($"CoworkerInvoiceLine_discountcode={UrlUtils.UrlEncode(discountcode)}&");
			}
			if (discountamount != null)
			{
				sb.Append($"CoworkerInvoiceLine_discountamount={discountamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (coworkerextraservicename != null)
			{
				sb.Append($"CoworkerInvoiceLine_coworkerextraservicename={UrlUtils.UrlEncode(coworkerextraservicename)}&");
			}
			if (coworkertimepassname != null)
			{
				sb.Append($"CoworkerInvoiceLine_coworkertimepassname={UrlUtils.UrlEncode(coworkertimepassname)}&");
			}
			if (coworkerproductname != null)
			{
				sb.Append($"CoworkerInvoiceLine_coworkerproductname={UrlUtils.UrlEncode(coworkerproductname)}&");
			}
			if (eventattendeeproductname != null)
			{
				sb.Append($"CoworkerInvoiceLine_eventattendeeproductname={UrlUtils.UrlEncode(eventattendeeproductname)}&");
			}
			if (tariffname != null)
			{
				sb.Append($"CoworkerInvoiceLine_tariffname={UrlUtils.UrlEncode(tariffname)}&");
			}
			if (financialaccountcode != null)
			{
				sb.Append($"CoworkerInvoiceLine_financialaccountcode={UrlUtils.UrlEncode(financialaccountcode)}&");
			}
			if (financialaccountname != null)
			{
				sb.Append($"CoworkerInvoiceLine_financialaccountname={UrlUtils.UrlEncode(financialaccountname)}&");
			}
			// The "local" date filters use the same minute-precision format as the other dates.
			// The code applies no conversion between local time and other time, so the caller's
			// DateTime value is written as given.
			if (createdonlocal != null)
			{
				sb.Append($"CoworkerInvoiceLine_createdonlocal={createdonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (from_CoworkerInvoiceLine_createdonlocal != null)
			{
				sb.Append($"from_CoworkerInvoiceLine_createdonlocal={from_CoworkerInvoiceLine_createdonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (to_CoworkerInvoiceLine_createdonlocal != null)
			{
				sb.Append($"to_CoworkerInvoiceLine_createdonlocal={to_CoworkerInvoiceLine_createdonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (refundedonlocal != null)
			{
				sb.Append($"CoworkerInvoiceLine_refundedonlocal={refundedonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (from_CoworkerInvoiceLine_refundedonlocal != null)
			{
				sb.Append($"from_CoworkerInvoiceLine_refundedonlocal={from_CoworkerInvoiceLine_refundedonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (to_CoworkerInvoiceLine_refundedonlocal != null)
			{
				sb.Append($"to_CoworkerInvoiceLine_refundedonlocal={to_CoworkerInvoiceLine_refundedonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (saledatelocal != null)
			{
				sb.Append($"CoworkerInvoiceLine_saledatelocal={saledatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (from_CoworkerInvoiceLine_saledatelocal != null)
			{
				sb.Append($"from_CoworkerInvoiceLine_saledatelocal={from_CoworkerInvoiceLine_saledatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (to_CoworkerInvoiceLine_saledatelocal != null)
			{
				sb.Append($"to_CoworkerInvoiceLine_saledatelocal={to_CoworkerInvoiceLine_saledatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			// Position is an int and is written as plain digits, like quantity.
			if (position != null)
			{
				sb.Append($"CoworkerInvoiceLine_position={position}&");
			}
			// The CreatedOn and UpdatedOn bounds include seconds ("yyyy-MM-ddTHH:mm:ss"), unlike
			// every other date filter here. They are also the only date filters with no plain
			// equality form, only from_/to_ bounds.
			if (from_CoworkerInvoiceLine_CreatedOn != null)
			{
				sb.Append($"from_CoworkerInvoiceLine_CreatedOn={from_CoworkerInvoiceLine_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			// The query lists both CreatedOn bounds before the UpdatedOn bounds, which differs
			// from the parameter order. Only the parameter order matters to List, because it
			// passes arguments by position.
			if (to_CoworkerInvoiceLine_CreatedOn != null)
			{
				sb.Append($"to_CoworkerInvoiceLine_CreatedOn={to_CoworkerInvoiceLine_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (from_CoworkerInvoiceLine_UpdatedOn != null)
			{
				sb.Append($"from_CoworkerInvoiceLine_UpdatedOn={from_CoworkerInvoiceLine_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (to_CoworkerInvoiceLine_UpdatedOn != null)
			{
				sb.Append($"to_CoworkerInvoiceLine_UpdatedOn={to_CoworkerInvoiceLine_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
			}

			// Each pair already ends in '&', so the result either is empty or ends with '&'.
			return sb.ToString();
		}
    }
}
