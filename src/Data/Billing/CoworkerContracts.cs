/*
 * Wraps the billing coworker-contract resource of a remote HTTP API in static calls. Each call
 * builds a relative URL, serializes a JSON body when one is needed, sends it through RequestHelper
 * and deserializes the response text into a model type. Create and RunAction use POST, Update uses
 * PUT, and Get and List use GET; nothing in the class carries over from one call to the next. List
 * is the only caller of the private AddFilters, which turns each non-null filter argument into a
 * "key=value&" pair placed after the paging and sort pairs. List passes its filters to AddFilters
 * by position, so the two parameter lists must stay in exactly the same order.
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
    /// Every member is static and the class declares no fields, so each call depends only on its
    /// own arguments and on what the helper classes do with them.
    /// </summary>
    public class CoworkerContracts
    {
        /// <summary>
        /// Serializes the whole record as the request body and returns the server's confirmation
        /// wrapper typed to CoworkerContract, so the caller reads the outcome from the return value
        /// rather than from newApiRecord.
        /// </summary>
        public static ActionConfirmation<CoworkerContract> Create(CoworkerContract newApiRecord)
        {
            // String.Format with no placeholders returns the literal path unchanged; the URL
            // carries no id because the new record is described only by the JSON body.
            string url = String.Format("/Billing/CoworkerContracts");
            string jsonData = Serializer<CoworkerContract>.Serialize(newApiRecord);
            string responseData = RequestHelper.Post(url, jsonData);
            // Create and Update return the same wrapper type, so a caller can handle both outcomes
            // the same way.
            return Deserializer<ActionConfirmation<CoworkerContract>>.Deserialize(responseData);
        }

        /// <summary>
        /// The PUT targets the collection path with a trailing slash and no id, so whatever
        /// identifies the record being changed has to travel inside the serialized existingRecord.
        /// </summary>
        public static ActionConfirmation<CoworkerContract> Update(CoworkerContract existingRecord)
        {
            string url = String.Format("/Billing/CoworkerContracts/");
            string jsonData = Serializer<CoworkerContract>.Serialize(existingRecord);
            string responseData = RequestHelper.Put(url, jsonData);
            return Deserializer<ActionConfirmation<CoworkerContract>>.Deserialize(responseData);
        }

        /// <summary>
        /// p is the page number and s is the page size, with defaults of 1 and 25; sortField and
        /// dir set the ordering. Every other argument is an optional filter that is left out of the
        /// query while it is null. Arguments prefixed from_ and to_ are sent under from_ and to_
        /// keys next to the plain argument for the same field, which is sent under the field's own
        /// key.
        /// </summary>
        public static BaseList<CoworkerContract> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
			int? issuedby = null,
			int? coworker = null,
			int? tariff = null,
			int? nexttariff = null,
			string notes = null,
			DateTime? startdate = null, DateTime? from_CoworkerContract_startdate = null, DateTime? to_CoworkerContract_startdate = null,
			int? billingday = null,
			DateTime? renewaldate = null, DateTime? from_CoworkerContract_renewaldate = null, DateTime? to_CoworkerContract_renewaldate = null,
			DateTime? invoicedperiod = null, DateTime? from_CoworkerContract_invoicedperiod = null, DateTime? to_CoworkerContract_invoicedperiod = null,
			DateTime? contractterm = null, DateTime? from_CoworkerContract_contractterm = null, DateTime? to_CoworkerContract_contractterm = null,
			decimal? price = null,
			decimal? value = null,
			int? desks = null,
			int? quantity = null,
			bool? active = null,
			bool? maincontract = null,
			bool? cancelled = null,
			bool? includesignupfee = null,
			bool? invoiceadvancedcycles = null,
			bool? applyprorating = null,
			DateTime? nextautoinvoice = null, DateTime? from_CoworkerContract_nextautoinvoice = null, DateTime? to_CoworkerContract_nextautoinvoice = null,
			bool? priceplantermsaccepted = null,
			DateTime? priceplantermsacceptedon = null, DateTime? from_CoworkerContract_priceplantermsacceptedon = null, DateTime? to_CoworkerContract_priceplantermsacceptedon = null,
			DateTime? cancellationdate = null, DateTime? from_CoworkerContract_cancellationdate = null, DateTime? to_CoworkerContract_cancellationdate = null,
			int? cancellationlimitdays = null,
			bool? proratecancellation = null,
			bool? cancelteamcontracts = null,
			string cancellationreason = null,
			string cancellationnotes = null,
			DateTime? startdatelocal = null, DateTime? from_CoworkerContract_startdatelocal = null, DateTime? to_CoworkerContract_startdatelocal = null,
			DateTime? renewaldatelocal = null, DateTime? from_CoworkerContract_renewaldatelocal = null, DateTime? to_CoworkerContract_renewaldatelocal = null,
			DateTime? nextautoinvoicelocal = null, DateTime? from_CoworkerContract_nextautoinvoicelocal = null, DateTime? to_CoworkerContract_nextautoinvoicelocal = null,
			DateTime? priceplantermsacceptedonlocal = null, DateTime? from_CoworkerContract_priceplantermsacceptedonlocal = null, DateTime? to_CoworkerContract_priceplantermsacceptedonlocal = null,
			DateTime? cancellationdatelocal = null, DateTime? from_CoworkerContract_cancellationdatelocal = null, DateTime? to_CoworkerContract_cancellationdatelocal = null,
			Guid? proposaluniqueid = null,
			DateTime? invoicedperiodlocal = null, DateTime? from_CoworkerContract_invoicedperiodlocal = null, DateTime? to_CoworkerContract_invoicedperiodlocal = null,
			string floorplandeskids = null,
			string floorplandesknames = null,
            DateTime? from_CoworkerContract_CreatedOn = null,
            DateTime? from_CoworkerContract_UpdatedOn = null,
            DateTime? to_CoworkerContract_CreatedOn = null,
            DateTime? to_CoworkerContract_UpdatedOn = null
        )
        {
            // The fixed pairs end with "&" so the filter text, whose pairs also each end with "&",
            // can be concatenated directly; as a result the URL always ends in "&". dir is written
            // as its enum member name and sortField is inserted as given. For example, p=2 and
            // s=10 with other defaults give
            // "/Billing/CoworkerContracts?page=2&size=10&dir=Ascending&orderBy=Id&", and
            // coworker=7 then appends "CoworkerContract_coworker=7&". The arguments are passed by
            // position, so adding a filter means inserting it at the same place in both
            // signatures.
            string url = String.Format("/Billing/CoworkerContracts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(issuedby, coworker, tariff, nexttariff, notes, startdate, from_CoworkerContract_startdate, to_CoworkerContract_startdate, billingday, renewaldate, from_CoworkerContract_renewaldate, to_CoworkerContract_renewaldate, invoicedperiod, from_CoworkerContract_invoicedperiod, to_CoworkerContract_invoicedperiod, contractterm, from_CoworkerContract_contractterm, to_CoworkerContract_contractterm, price, value, desks, quantity, active, maincontract, cancelled, includesignupfee, invoiceadvancedcycles, applyprorating, nextautoinvoice, from_CoworkerContract_nextautoinvoice, to_CoworkerContract_nextautoinvoice, priceplantermsaccepted, priceplantermsacceptedon, from_CoworkerContract_priceplantermsacceptedon, to_CoworkerContract_priceplantermsacceptedon, cancellationdate, from_CoworkerContract_cancellationdate, to_CoworkerContract_cancellationdate, cancellationlimitdays, proratecancellation, cancelteamcontracts, cancellationreason, cancellationnotes, startdatelocal, from_CoworkerContract_startdatelocal, to_CoworkerContract_startdatelocal, renewaldatelocal, from_CoworkerContract_renewaldatelocal, to_CoworkerContract_renewaldatelocal, nextautoinvoicelocal, from_CoworkerContract_nextautoinvoicelocal, to_CoworkerContract_nextautoinvoicelocal, priceplantermsacceptedonlocal, from_CoworkerContract_priceplantermsacceptedonlocal, to_CoworkerContract_priceplantermsacceptedonlocal, cancellationdatelocal, from_CoworkerContract_cancellationdatelocal, to_CoworkerContract_cancellationdatelocal, proposaluniqueid, invoicedperiodlocal, from_CoworkerContract_invoicedperiodlocal, to_CoworkerContract_invoicedperiodlocal, floorplandeskids, floorplandesknames, from_CoworkerContract_CreatedOn, from_CoworkerContract_UpdatedOn, to_CoworkerContract_CreatedOn, to_CoworkerContract_UpdatedOn);
            // The response text goes straight to the deserializer; this method does no checking of
            // its own on status or paging.
            string responseData = RequestHelper.Get(url);
            return Deserializer<BaseList<CoworkerContract>>.Deserialize(responseData);
        }

        /// <summary>
        /// Formats id into the path, so id 42 gives "/Billing/CoworkerContracts/42". It returns the
        /// bare model rather than a confirmation wrapper.
        /// </summary>
        public static CoworkerContract Get(int id)
        {
            string url = String.Format("/Billing/CoworkerContracts/{0}", id);
            string responseData = RequestHelper.Get(url);
            return Deserializer<CoworkerContract>.Deserialize(responseData);
        }

        /// <summary>
        /// Posts a command key together with a batch of ids to the runcommand path and returns the
        /// non-generic ActionConfirmation. The ints array is placed in the body as it is, including
        /// when it is empty or null.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = String.Format("/Billing/CoworkerContracts/runcommand");
            // The body is an anonymous type with no declared model, which is why Serializer is
            // closed over dynamic here. The member names Ids and Key are the source of the JSON
            // property names, so renaming them changes the request the server receives.
            string jsonData = Serializer<dynamic>.Serialize(new { Ids = ints, Key = commandKey });
            string responseData = RequestHelper.Post(url, jsonData);
            return Deserializer<ActionConfirmation>.Deserialize(responseData);
        }

        /// <summary>
        /// Builds the filter part of the query string, with one pair per non-null argument emitted
        /// in the order of the if blocks below; each pair ends with "&amp;". If every argument is
        /// null it returns an empty string. Keys take three forms: CoworkerContract_field for an
        /// exact value, and from_CoworkerContract_field and to_CoworkerContract_field for the two
        /// range keys.
        /// </summary>
        private static string AddFilters(
			int? issuedby = null,
			int? coworker = null,
			int? tariff = null,
			int? nexttariff = null,
			string notes = null,
			DateTime? startdate = null, DateTime? from_CoworkerContract_startdate = null, DateTime? to_CoworkerContract_startdate = null,
			int? billingday = null,
			DateTime? renewaldate = null, DateTime? from_CoworkerContract_renewaldate = null, DateTime? to_CoworkerContract_renewaldate = null,
			DateTime? invoicedperiod = null, DateTime? from_CoworkerContract_invoicedperiod = null, DateTime? to_CoworkerContract_invoicedperiod = null,
			DateTime? contractterm = null, DateTime? from_CoworkerContract_contractterm = null, DateTime? to_CoworkerContract_contractterm = null,
			decimal? price = null,
			decimal? value = null,
			int? desks = null,
			int? quantity = null,
			bool? active = null,
			bool? maincontract = null,
			bool? cancelled = null,
			bool? includesignupfee = null,
			bool? invoiceadvancedcycles = null,
			bool? applyprorating = null,
			DateTime? nextautoinvoice = null, DateTime? from_CoworkerContract_nextautoinvoice = null, DateTime? to_CoworkerContract_nextautoinvoice = null,
			bool? priceplantermsaccepted = null,
			DateTime? priceplantermsacceptedon = null, DateTime? from_CoworkerContract_priceplantermsacceptedon = null, DateTime? to_CoworkerContract_priceplantermsacceptedon = null,
			DateTime? cancellationdate = null, DateTime? from_CoworkerContract_cancellationdate = null, DateTime? to_CoworkerContract_cancellationdate = null,
			int? cancellationlimitdays = null,
			bool? proratecancellation = null,
			bool? cancelteamcontracts = null,
			string cancellationreason = null,
			string cancellationnotes = null,
			DateTime? startdatelocal = null, DateTime? from_CoworkerContract_startdatelocal = null, DateTime? to_CoworkerContract_startdatelocal = null,
			DateTime? renewaldatelocal = null, DateTime? from_CoworkerContract_renewaldatelocal = null, DateTime? to_CoworkerContract_renewaldatelocal = null,
			DateTime? nextautoinvoicelocal = null, DateTime? from_CoworkerContract_nextautoinvoicelocal = null, DateTime? to_CoworkerContract_nextautoinvoicelocal = null,
			DateTime? priceplantermsacceptedonlocal = null, DateTime? from_CoworkerContract_priceplantermsacceptedonlocal = null, DateTime? to_CoworkerContract_priceplantermsacceptedonlocal = null,
			DateTime? cancellationdatelocal = null, DateTime? from_CoworkerContract_cancellationdatelocal = null, DateTime? to_CoworkerContract_cancellationdatelocal = null,
			Guid? proposaluniqueid = null,
			DateTime? invoicedperiodlocal = null, DateTime? from_CoworkerContract_invoicedperiodlocal = null, DateTime? to_CoworkerContract_invoicedperiodlocal = null,
			string floorplandeskids = null,
			string floorplandesknames = null,
            DateTime? from_CoworkerContract_CreatedOn = null,
            DateTime? from_CoworkerContract_UpdatedOn = null,
            DateTime? to_CoworkerContract_CreatedOn = null,
            DateTime? to_CoworkerContract_UpdatedOn = null
        )
        {
            // Starting empty means that with no filters the result is "", and List's URL then ends
            // right after "orderBy=...&".
            StringBuilder qString = new StringBuilder("");

            // Integer filters are concatenated from the nullable value, which writes the number's
            // own text, so 7 becomes "CoworkerContract_issuedby=7&". A null leaves the key out
            // entirely, so these arguments cannot ask the server for records whose field is null.
            if (issuedby.HasValue)
            {
                qString.Append("CoworkerContract_issuedby=" + issuedby + "&");
            }

            if (coworker.HasValue)
            {
                qString.Append("CoworkerContract_coworker=" + coworker + "&");
            }

            if (tariff.HasValue)
            {
                qString.Append("CoworkerContract_tariff=" + tariff + "&");
            }

            if (nexttariff.HasValue)
            {
                qString.Append("CoworkerContract_nexttariff=" + nexttariff + "&");
            }

            // String filters are skipped only when null, so an empty string still adds the key
            // with an empty value. Free text goes through UrlUtils.UrlEncode because characters
            // such as "&" or "=" would otherwise split the pair or start a new one.
            if (notes != null)
            {
                qString.Append("CoworkerContract_notes=" + UrlUtils.UrlEncode(notes) + "&");
            }

            if (startdate.HasValue)
            {
                // Dates use "yyyy-MM-ddTHH:mm" under the invariant culture, so the ":" separator
                // and the Gregorian calendar do not depend on the machine's culture, and the "T"
                // is copied literally. Seconds and fractions are dropped, so 14:07:59 is sent as
                // "14:07". No offset is written and the DateTime's Kind is ignored, so the value
                // is sent without any time zone conversion. The result contains only digits, "-",
                // "T" and ":", so it is appended without encoding.
                qString.Append("CoworkerContract_startdate=" + startdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_startdate.HasValue)
            {
                // The from_ and to_ keys use the same minute-precision format as the exact value,
                // so a bound given as 09:30:45 reaches the server as 09:30.
                qString.Append("from_CoworkerContract_startdate=" + from_CoworkerContract_startdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_startdate.HasValue)
            {
                qString.Append("to_CoworkerContract_startdate=" + to_CoworkerContract_startdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (billingday.HasValue)
            {
                qString.Append("CoworkerContract_billingday=" + billingday + "&");
            }

            if (renewaldate.HasValue)
            {
                qString.Append("CoworkerContract_renewaldate=" + renewaldate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_renewaldate.HasValue)
            {
                qString.Append("from_CoworkerContract_renewaldate=" + from_CoworkerContract_renewaldate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_renewaldate.HasValue)
            {
                qString.Append("to_CoworkerContract_renewaldate=" + to_CoworkerContract_renewaldate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (invoicedperiod.HasValue)
            {
                qString.Append("CoworkerContract_invoicedperiod=" + invoicedperiod.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_invoicedperiod.HasValue)
            {
                qString.Append("from_CoworkerContract_invoicedperiod=" + from_CoworkerContract_invoicedperiod.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_invoicedperiod.HasValue)
            {
                qString.Append("to_CoworkerContract_invoicedperiod=" + to_CoworkerContract_invoicedperiod.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (contractterm.HasValue)
            {
                qString.Append("CoworkerContract_contractterm=" + contractterm.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_contractterm.HasValue)
            {
                qString.Append("from_CoworkerContract_contractterm=" + from_CoworkerContract_contractterm.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_contractterm.HasValue)
            {
                qString.Append("to_CoworkerContract_contractterm=" + to_CoworkerContract_contractterm.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (price.HasValue)
            {
                // Decimals are formatted with the invariant culture so the decimal separator is
                // always "."; for example, 1234.50m is sent as "1234.50" rather than the "1234,50"
                // that a comma-decimal culture would produce. The decimal's scale is kept, so
                // trailing zeros survive.
                qString.Append("CoworkerContract_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (value.HasValue)
            {
                qString.Append("CoworkerContract_value=" + value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (desks.HasValue)
            {
                qString.Append("CoworkerContract_desks=" + desks + "&");
            }

            if (quantity.HasValue)
            {
                qString.Append("CoworkerContract_quantity=" + quantity + "&");
            }

            if (active.HasValue)
            {
                // Boolean filters are concatenated from bool?, which writes "True" or "False" with
                // a capital first letter, for example "CoworkerContract_active=False&". False is a
                // real filter value and is sent; only null is left out.
                qString.Append("CoworkerContract_active=" + active + "&");
            }

            if (maincontract.HasValue)
            {
                qString.Append("CoworkerContract_maincontract=" + maincontract + "&");
            }

            if (cancelled.HasValue)
            {
                qString.Append("CoworkerContract_cancelled=" + cancelled + "&");
            }

            if (includesignupfee.HasValue)
            {
                qString.Append("CoworkerContract_includesignupfee=" + includesignupfee + "&");
            }

            if (invoiceadvancedcycles.HasValue)
            {
                qString.Append("CoworkerContract_invoiceadvancedcycles=" + invoiceadvancedcycles + "&");
            }

            if (applyprorating.HasValue)
            {
                qString.Append("CoworkerContract_applyprorating=" + applyprorating + "&");
            }

            if (nextautoinvoice.HasValue)
            {
                qString.Append("CoworkerContract_nextautoinvoice=" + nextautoinvoice.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_nextautoinvoice.HasValue)
            {
                qString.Append("from_CoworkerContract_nextautoinvoice=" + from_CoworkerContract_nextautoinvoice.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_nextautoinvoice.HasValue)
            {
                qString.Append("to_CoworkerContract_nextautoinvoice=" + to_CoworkerContract_nextautoinvoice.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (priceplantermsaccepted.HasValue)
            {
                qString.Append("CoworkerContract_priceplantermsaccepted=" + priceplantermsaccepted + "&");
            }

            if (priceplantermsacceptedon.HasValue)
            {
                qString.Append("CoworkerContract_priceplantermsacceptedon=" + priceplantermsacceptedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_priceplantermsacceptedon.HasValue)
            {
                qString.Append("from_CoworkerContract_priceplantermsacceptedon=" + from_CoworkerContract_priceplantermsacceptedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_priceplantermsacceptedon.HasValue)
            {
                qString.Append("to_CoworkerContract_priceplantermsacceptedon=" + to_CoworkerContract_priceplantermsacceptedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (cancellationdate.HasValue)
            {
                qString.Append("CoworkerContract_cancellationdate=" + cancellationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_cancellationdate.HasValue)
            {
                qString.Append("from_CoworkerContract_cancellationdate=" + from_CoworkerContract_cancellationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_cancellationdate.HasValue)
            {
                qString.Append("to_CoworkerContract_cancellationdate=" + to_CoworkerContract_cancellationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (cancellationlimitdays.HasValue)
            {
                qString.Append("CoworkerContract_cancellationlimitdays=" + cancellationlimitdays + "&");
            }

            if (proratecancellation.HasValue)
            {
                qString.Append("CoworkerContract_proratecancellation=" + proratecancellation + "&");
            }

            if (cancelteamcontracts.HasValue)
            {
                qString.Append("CoworkerContract_cancelteamcontracts=" + cancelteamcontracts + "&");
            }

            // The cancellation text filters follow the same rule as notes: they are skipped only
            // on null and encoded whole as one value.
            if (cancellationreason != null)
            {
                qString.Append("CoworkerContract_cancellationreason=" + UrlUtils.UrlEncode(cancellationreason) + "&");
            }

            if (cancellationnotes != null)
            {
                qString.Append("CoworkerContract_cancellationnotes=" + UrlUtils.UrlEncode(cancellationnotes) + "&");
            }

            // The "local" date keys are formatted exactly like their plain counterparts. Whatever
            // clock the caller's DateTime values use is sent unchanged, because nothing here
            // converts between local time and UTC.
            if (startdatelocal.HasValue)
            {
                qString.Append("CoworkerContract_startdatelocal=" + startdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_startdatelocal.HasValue)
            {
                qString.Append("from_CoworkerContract_startdatelocal=" + from_CoworkerContract_startdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_startdatelocal.HasValue)
            {
                qString.Append("to_CoworkerContract_startdatelocal=" + to_CoworkerContract_startdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (renewaldatelocal.HasValue)
            {
                qString.Append("CoworkerContract_renewaldatelocal=" + renewaldatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_renewaldatelocal.HasValue)
            {
                qString.Append("from_CoworkerContract_renewaldatelocal=" + from_CoworkerContract_renewaldatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_renewaldatelocal.HasValue)
            {
                qString.Append("to_CoworkerContract_renewaldatelocal=" + to_CoworkerContract_renewaldatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (nextautoinvoicelocal.HasValue)
            {
                qString.Append("CoworkerContract_nextautoinvoicelocal=" + nextautoinvoicelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_nextautoinvoicelocal.HasValue)
            {
                qString.Append("from_CoworkerContract_nextautoinvoicelocal=" + from_CoworkerContract_nextautoinvoicelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_nextautoinvoicelocal.HasValue)
            {
                qString.Append("to_CoworkerContract_nextautoinvoicelocal=" + to_CoworkerContract_nextautoinvoicelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (priceplantermsacceptedonlocal.HasValue)
            {
                qString.Append("CoworkerContract_priceplantermsacceptedonlocal=" + priceplantermsacceptedonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_priceplantermsacceptedonlocal.HasValue)
            {
                qString.Append("from_CoworkerContract_priceplantermsacceptedonlocal=" + from_CoworkerContract_priceplantermsacceptedonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_priceplantermsacceptedonlocal.HasValue)
            {
                qString.Append("to_CoworkerContract_priceplantermsacceptedonlocal=" + to_CoworkerContract_priceplantermsacceptedonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (cancellationdatelocal.HasValue)
            {
                qString.Append("CoworkerContract_cancellationdatelocal=" + cancellationdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_cancellationdatelocal.HasValue)
            {
                qString.Append("from_CoworkerContract_cancellationdatelocal=" + from_CoworkerContract_cancellationdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_cancellationdatelocal.HasValue)
            {
                qString.Append("to_CoworkerContract_cancellationdatelocal=" + to_CoworkerContract_cancellationdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (proposaluniqueid.HasValue)
            {
                // Concatenating a Guid writes its default form: 32 hexadecimal digits in
                // hyphen-separated groups of 8-4-4-4-12, with no braces. It is not encoded because
                // that form contains only hex digits and hyphens.
                qString.Append("CoworkerContract_proposaluniqueid=" + proposaluniqueid + "&");
            }

            if (invoicedperiodlocal.HasValue)
            {
                qString.Append("CoworkerContract_invoicedperiodlocal=" + invoicedperiodlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_invoicedperiodlocal.HasValue)
            {
                qString.Append("from_CoworkerContract_invoicedperiodlocal=" + from_CoworkerContract_invoicedperiodlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_invoicedperiodlocal.HasValue)
            {
                qString.Append("to_CoworkerContract_invoicedperiodlocal=" + to_CoworkerContract_invoicedperiodlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The desk id and name filters are single strings passed through UrlUtils.UrlEncode as
            // one value, so any separator the caller puts between several ids or names is encoded
            // along with the rest.
            if (floorplandeskids != null)
            {
                qString.Append("CoworkerContract_floorplandeskids=" + UrlUtils.UrlEncode(floorplandeskids) + "&");
            }

            if (floorplandesknames != null)
            {
                qString.Append("CoworkerContract_floorplandesknames=" + UrlUtils.UrlEncode(floorplandesknames) + "&");
            }

            // The created and updated keys use "yyyy-MM-ddTHH:mm:ss", keeping seconds unlike every
            // other date filter here, so 10:15:30 is sent as "10:15:30". These two fields have
            // only from_ and to_ keys and no exact-value key.
            if (from_CoworkerContract_CreatedOn.HasValue)
            {
                qString.Append("from_CoworkerContract_CreatedOn=" + from_CoworkerContract_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Pairs come out in the order of these blocks, with both created keys before both
            // updated keys. This differs from the parameter order; the arguments decide only which
            // pairs appear, not their sequence.
            if (to_CoworkerContract_CreatedOn.HasValue)
            {
                qString.Append("to_CoworkerContract_CreatedOn=" + to_CoworkerContract_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CoworkerContract_UpdatedOn.HasValue)
            {
                qString.Append("from_CoworkerContract_UpdatedOn=" + from_CoworkerContract_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CoworkerContract_UpdatedOn.HasValue)
            {
                qString.Append("to_CoworkerContract_UpdatedOn=" + to_CoworkerContract_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The result is either empty or ends with "&". List appends it unchanged, so that
            // trailing "&" stays at the end of the final URL.
            return qString.ToString();
        }
    }
}
