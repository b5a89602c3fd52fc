/*
 * Wraps the ContractDeposits endpoints of the remote API as static calls that keep no state
 * between them. Each method builds a relative URL and serializes any outgoing record to JSON with
 * Serializer. It sends the request through RequestHelper with the matching HTTP verb and turns the
 * reply text back into a model with Deserializer. List is the only call with a query string: it
 * writes paging and sorting into the path, then asks AddFilters for one name=value pair per filter
 * the caller set. Nothing is cached, so the calls can be made in any order.
 */
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;
using System.Text;
using System;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// Holds only static members, so callers never need an instance and no call can affect another
    /// through shared fields.
    /// </summary>
    public class ContractDeposits
    {
        /// <summary>
        /// Posts the serialized record to the collection path and returns the server's
        /// confirmation, typed to ContractDeposit.
        /// </summary>
        public static ActionConfirmation<ContractDeposit> Create(ContractDeposit newApiRecord)
        {
            string url = string.Format("/Billing/ContractDeposits");
            string json = Serializer<ContractDeposit>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<ContractDeposit>>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// The URL stops at the collection path and carries no id, so whatever identifies the
        /// record has to travel in the PUT body that Serializer writes.
        /// </summary>
        public static ActionConfirmation<ContractDeposit> Update(ContractDeposit existingRecord)
        {
            string url = string.Format("/Billing/ContractDeposits/");
            string json = Serializer<ContractDeposit>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<ContractDeposit>>.Deserialize(RequestHelper.Put(url, json));
        }

        /// <summary>
        /// p and s go straight into page and size. sortField is inserted as given, without
        /// encoding, so it has to be URL-safe already. With every default the URL is
        /// "/Billing/ContractDeposits?page=1&amp;size=25&amp;dir=Ascending&amp;orderBy=Id&amp;" and
        /// AddFilters adds nothing.
        /// </summary>
        public static BaseList<ContractDeposit> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? coworkercontract = null, int? product = null, string notes = null, decimal? price = null, bool? refundable = null, bool? invoiced = null, bool? credited = null, DateTime? invoicedon = null, DateTime? from_ContractDeposit_invoicedon = null, DateTime? to_ContractDeposit_invoicedon = null, DateTime? from_ContractDeposit_CreatedOn = null, DateTime? from_ContractDeposit_UpdatedOn = null, DateTime? to_ContractDeposit_CreatedOn = null, DateTime? to_ContractDeposit_UpdatedOn = null)
        {
            // The base string ends in '&', so AddFilters can append pairs directly. Each pair also
            // ends in '&', so the finished URL always ends with one trailing '&'. dir.ToString()
            // sends the enum member's name, such as Ascending.
            string url = string.Format("/Billing/ContractDeposits?page={0}&size={1}&dir={2}&orderBy={3}&", p,s, dir.ToString(),sortField ) + AddFilters(coworkercontract,product,notes,price,refundable,invoiced,credited,invoicedon,from_ContractDeposit_invoicedon,to_ContractDeposit_invoicedon,from_ContractDeposit_CreatedOn,from_ContractDeposit_UpdatedOn,to_ContractDeposit_CreatedOn,to_ContractDeposit_UpdatedOn);
            return Deserializer<BaseList<ContractDeposit>>.Deserialize(RequestHelper.Get(url));
        }

        public static ContractDeposit Get(int id)
        {
            // The id is formatted into the path, not the query, and no filters apply.
            string url = string.Format("/Billing/ContractDeposits/{0}",id);
            return Deserializer<ContractDeposit>.Deserialize(RequestHelper.Get(url));
        }

        /// <summary>
        /// Reads record.Id and defers to Delete(int). A null record throws NullReferenceException
        /// before any request is sent.
        /// </summary>
        public static ActionConfirmation<ContractDeposit> Delete(ContractDeposit record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<ContractDeposit> Delete(int id)
        {
            string url = string.Format("/Billing/ContractDeposits/{0}", id);
            return Deserializer<ActionConfirmation<ContractDeposit>>.Deserialize(RequestHelper.Delete(url));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = string.Format("/Billing/ContractDeposits/runcommand");
            // The anonymous object serializes with the property names Ints and CommandKey, so one
            // POST carries the command name and every target id together.
            string json = Serializer<object>.Serialize(new { Ints = ints, CommandKey = commandKey });
            // The reply is the non-generic ActionConfirmation, since a batch command returns no
            // single record.
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
        }

        /// <summary>
        /// The parameters mirror List's filter arguments in the same order, because List passes
        /// them by position. Reordering one side without the other would still compile when
        /// neighbours share a type, and values would go out under the wrong names.
        /// </summary>
        private static string AddFilters(int? coworkercontract = null, int? product = null, string notes = null, decimal? price = null, bool? refundable = null, bool? invoiced = null, bool? credited = null, DateTime? invoicedon = null, DateTime? from_ContractDeposit_invoicedon = null, DateTime? to_ContractDeposit_invoicedon = null, DateTime? from_ContractDeposit_CreatedOn = null, DateTime? from_ContractDeposit_UpdatedOn = null, DateTime? to_ContractDeposit_CreatedOn = null, DateTime? to_ContractDeposit_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            // A nullable int concatenates as plain digits. The null check keeps an unset filter
            // out of the query entirely rather than sending an empty value.
            if (coworkercontract != null) {
                sb.Append("ContractDeposit_coworkercontract=" + coworkercontract + "&");
            }

            if (product != null) {
                sb.Append("ContractDeposit_product=" + product + "&");
            }

            // Free text goes through UrlUtils.UrlEncode, unlike the numeric filters, since raw
            // text may hold characters such as '&' or '=' that would split the query string.
            if (notes != null) {
                sb.Append("ContractDeposit_notes=" + UrlUtils.UrlEncode(notes) + "&");
            }

            // InvariantCulture fixes '.' as the decimal separator, so 12.5 goes out as "12.5" even
            // where the current culture would write "12,5".
            if (price != null) {
                sb.Append("ContractDeposit_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // A bool? concatenates through ToString, giving "True" or "False" with a capital first
            // letter.
            if (refundable != null) {
                sb.Append("ContractDeposit_refundable=" + refundable + "&");
            }

            if (invoiced != null) {
                sb.Append("ContractDeposit_invoiced=" + invoiced + "&");
            }

            if (credited != null) {
                sb.Append("ContractDeposit_credited=" + credited + "&");
            }

            // invoicedon and its range bounds are formatted to the minute, so a time of 14:07:59
            // is sent as 14:07 and the seconds are lost. The CreatedOn and UpdatedOn bounds below
            // keep seconds.
            if (invoicedon != null)
            {
                sb.Append("ContractDeposit_invoicedon=" + invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_ContractDeposit_invoicedon != null)
            {
                sb.Append("from_ContractDeposit_invoicedon=" + from_ContractDeposit_invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_ContractDeposit_invoicedon != null)
            {
                sb.Append("to_ContractDeposit_invoicedon=" + to_ContractDeposit_invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Each from_ or to_ bound is checked on its own, so a caller can set just one end of a
            // range and only that pair is sent.
            if (from_ContractDeposit_CreatedOn != null)
            {
                sb.Append("from_ContractDeposit_CreatedOn=" + from_ContractDeposit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ContractDeposit_CreatedOn != null)
            {
                sb.Append("to_ContractDeposit_CreatedOn=" + to_ContractDeposit_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_ContractDeposit_UpdatedOn != null)
            {
                sb.Append("from_ContractDeposit_UpdatedOn=" + from_ContractDeposit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ContractDeposit_UpdatedOn != null)
            {
                sb.Append("to_ContractDeposit_UpdatedOn=" + to_ContractDeposit_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Returns an empty string when every argument is null, leaving the URL ending in
            // "orderBy=...&".
            return sb.ToString();
        }
    }
}
