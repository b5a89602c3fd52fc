/*
 * Static calls for the /Sys/PayoutInvoices endpoint. Each call builds a relative path by
 * concatenation, serializes any record to JSON, sends it through RequestHelper (POST, PUT, GET or
 * DELETE), and deserializes the reply into the declared type. No state is shared, so calls can
 * come in any order. List composes paging and sorting pairs with the optional filter text that
 * AddFilters produces, including a decimal amount.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    /// <summary>
    /// The class has only static members, so no instance is needed.
    /// </summary>
    public class PayoutInvoices
    {
        
        public static ActionConfirmation<Model.Sys.PayoutInvoice> Create(Model.Sys.PayoutInvoice newApiRecord)
        {
            var url = "/" + "Sys" + "/" + "PayoutInvoices";
            var json = Serializer<Model.Sys.PayoutInvoice>.Serialize(newApiRecord);
            var response = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation<Model.Sys.PayoutInvoice>>.Deserialize(response);
        }

        public static ActionConfirmation<Model.Sys.PayoutInvoice> Update(Model.Sys.PayoutInvoice existingRecord)
        {
            // The PUT path ends in a slash with no id, so the record is identified only by the
            // content of the serialized body.
            var url = "/" + "Sys" + "/" + "PayoutInvoices" + "/";
            var json = Serializer<Model.Sys.PayoutInvoice>.Serialize(existingRecord);
            var response = RequestHelper.Put(url, json);
            return Deserializer<ActionConfirmation<Model.Sys.PayoutInvoice>>.Deserialize(response);
        }

        public static BaseList<Model.Sys.PayoutInvoice> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            Nullable<int> invoice = null,
            Nullable<int> resellerpayout = null,
            Nullable<decimal> amount = null,
            Nullable<DateTime> from_PayoutInvoice_CreatedOn = null,
            Nullable<DateTime> from_PayoutInvoice_UpdatedOn = null,
            Nullable<DateTime> to_PayoutInvoice_CreatedOn = null,
            Nullable<DateTime> to_PayoutInvoice_UpdatedOn = null)
        {
            // The query base always ends with "&". For example, List(invoice: 12, amount: 5m)
            // gives
            // /Sys/PayoutInvoices?page=1&size=25&dir=Ascending&orderBy=Id&PayoutInvoice_invoice=12&PayoutInvoice_amount=5&.
            // sortField is inserted verbatim, and p and s are not range-checked.
            var url = "/" + "Sys" + "/" + "PayoutInvoices" + "?page=" + p + "&size=" + s + "&dir=" + dir + "&orderBy=" + sortField + "&";
            url += AddFilters(invoice, resellerpayout, amount, from_PayoutInvoice_CreatedOn, from_PayoutInvoice_UpdatedOn, to_PayoutInvoice_CreatedOn, to_PayoutInvoice_UpdatedOn);
            var response = RequestHelper.Get(url);
            return Deserializer<BaseList<Model.Sys.PayoutInvoice>>.Deserialize(response);
        }

        public static Model.Sys.PayoutInvoice Get(int id)
        {
            // The numeric id is appended as text, so Get(9) requests /Sys/PayoutInvoices/9.
            var url = "/" + "Sys" + "/" + "PayoutInvoices" + "/" + id;
            var response = RequestHelper.Get(url);
            return Deserializer<Model.Sys.PayoutInvoice>.Deserialize(response);
        }

        public static ActionConfirmation<Model.Sys.PayoutInvoice> Delete(Model.Sys.PayoutInvoice record)
        {
            // Only record.Id is read, and a null record fails here with NullReferenceException
            // before anything is sent.
            return Delete(record.Id);
        }

        public static ActionConfirmation<Model.Sys.PayoutInvoice> Delete(int id)
        {
            var url = "/" + "Sys" + "/" + "PayoutInvoices" + "/" + id;
            var response = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<Model.Sys.PayoutInvoice>>.Deserialize(response);
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {

            var url = "/" + "Sys" + "/" + "PayoutInvoices" + "/" + "runcommand";
            // A single request carries the command name and every selected id in an anonymous
            // object, and the reply is the plain ActionConfirmation.
            var json = Serializer<Object>.Serialize(new { ids = ints, commandName = commandKey });
            var response = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation>.Deserialize(response);
        }

        /// <summary>
        /// Returns only the filter section: one key=value&amp; pair for each non-null argument, in
        /// the fixed order of the checks below, or an empty string when none is set.
        /// </summary>
        static string AddFilters(
            Nullable<int> invoice = null,
            Nullable<int> resellerpayout = null,
            Nullable<decimal> amount = null,
            Nullable<DateTime> from_PayoutInvoice_CreatedOn = null,
            Nullable<DateTime> from_PayoutInvoice_UpdatedOn = null,
            Nullable<DateTime> to_PayoutInvoice_CreatedOn = null,
            Nullable<DateTime> to_PayoutInvoice_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            if (invoice.HasValue)
            {
                // The guarded nullable ints concatenate as digits, so invoice 12 writes
                // PayoutInvoice_invoice=12&.
                sb.Append("PayoutInvoice_invoice=" + invoice +"&");
            }

            if (resellerpayout.HasValue)
            {
                sb.Append("PayoutInvoice_resellerpayout=" + resellerpayout +"&");
            }

            if (amount.HasValue)
            {
                // The decimal is written with its default string conversion and no URL encoding.
                sb.Append("PayoutInvoice_amount=" + amount +"&");
            }

            if (from_PayoutInvoice_CreatedOn.HasValue)
            {
                // Date bounds are formatted with InvariantCulture as yyyy-MM-ddTHH:mm:ss, with
                // whole seconds, a literal T and no offset. The CreatedOn pair is written first,
                // then the UpdatedOn pair, which differs from the parameter order.
                sb.Append("from_PayoutInvoice_CreatedOn=" + from_PayoutInvoice_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_PayoutInvoice_CreatedOn.HasValue)
            {
                sb.Append("to_PayoutInvoice_CreatedOn=" + to_PayoutInvoice_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_PayoutInvoice_UpdatedOn.HasValue)
            {
                sb.Append("from_PayoutInvoice_UpdatedOn=" + from_PayoutInvoice_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_PayoutInvoice_UpdatedOn.HasValue)
            {
                sb.Append("to_PayoutInvoice_UpdatedOn=" + to_PayoutInvoice_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return sb.ToString();
        }
    }
}
