/*
 * Wraps the /Sys/ResellerAccounts endpoints as static create, update, list, get, delete and
 * run-command calls. Each call serializes its input, sends it through RequestHelper, and
 * deserializes the response text into the matching model or ActionConfirmation wrapper. No state
 * is shared between calls. List adds paging and sort parameters to the route, then appends the
 * output of AddFilters. AddFilters emits a prefixed key=value& pair for each non-null filter and
 * formats each value by kind: booleans through default string conversion, decimals and dates
 * through InvariantCulture, and free text through UrlUtils.UrlEncode.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    /// <summary>
    /// Every member is static. The class only maps method calls onto HTTP requests against one
    /// route.
    /// </summary>
    public class ResellerAccounts
    {
        /// <summary>
        /// Creates a new ResellerAccounts
        /// </summary>
        /// <param name="newApiRecord">ApiRecord that contains the new ResellerAccountss</param>
        public static ActionConfirmation<ResellerAccount> Create(ResellerAccount newApiRecord)
        {
            // There are no placeholders here, so the record is posted to the collection route as
            // is.
            string requestRoute = String.Format("/Sys/ResellerAccounts");
            string requestRequestContent = Serializer<ResellerAccount>.Serialize(newApiRecord);
            string responseContent = RequestHelper.Post(
                    requestRoute,
                    requestRequestContent);

            // The reply is parsed as ActionConfirmation<ResellerAccount>, matching the return type
            // of Update and Delete.
            return Deserializer<ActionConfirmation<ResellerAccount>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Updates the ResellerAccounts
        /// </summary>
        /// <param name="existingRecord">ApiRecord that contains the ResellerAccounts to update</param>
        public static ActionConfirmation<ResellerAccount> Update(ResellerAccount existingRecord)
        {
            // This route has no id segment, so the serialized account in the PUT body alone
            // identifies the record.
            string requestRoute = String.Format("/Sys/ResellerAccounts/");
            string requestRequestContent = Serializer<ResellerAccount>.Serialize(existingRecord);
            string responseContent = RequestHelper.Put(
                    requestRoute,
                    requestRequestContent);

            return Deserializer<ActionConfirmation<ResellerAccount>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Obtains a list of ResellerAccountss based on specified criteria
        /// </summary>

        public static BaseList<ResellerAccount> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? reseller = null,
            int? business = null,
            bool? approved = null,
            decimal? comissionpercentage = null,
            DateTime? nextpayoutdate = null,
            DateTime? from_ResellerAccount_nextpayoutdate = null,
            DateTime? to_ResellerAccount_nextpayoutdate = null,
            DateTime? expirationdate = null,
            DateTime? from_ResellerAccount_expirationdate = null,
            DateTime? to_ResellerAccount_expirationdate = null,
            DateTime? lastaccess = null,
            DateTime? from_ResellerAccount_lastaccess = null,
            DateTime? to_ResellerAccount_lastaccess = null,
            decimal? lastinvoiceamount = null,
            decimal? averageinvoiceamount = null,
            bool? canmanageaccount = null,
            string notes = null,
            string scopeofwork = null,
            DateTime? from_ResellerAccount_CreatedOn = null,
            DateTime? from_ResellerAccount_UpdatedOn = null,
            DateTime? to_ResellerAccount_CreatedOn = null,
            DateTime? to_ResellerAccount_UpdatedOn = null)
        {
            // For example, p=1, s=50 and dir=Ascending give
            // "/Sys/ResellerAccounts?page=1&size=50&dir=Ascending&orderBy=Id&". The direction
            // appears by its enum name, and the final & is there for the filters that follow.
            string requestRoute = String.Format("/Sys/ResellerAccounts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
            // Arguments are passed by position, so they must stay in the same order as the
            // AddFilters parameters. Swapping two arguments of the same type, such as two DateTime
            // ranges, would still compile but send the wrong filter.
            requestRoute += AddFilters(reseller, business, approved, comissionpercentage, nextpayoutdate, from_ResellerAccount_nextpayoutdate, to_ResellerAccount_nextpayoutdate, expirationdate, from_ResellerAccount_expirationdate, to_ResellerAccount_expirationdate, lastaccess, from_ResellerAccount_lastaccess, to_ResellerAccount_lastaccess, lastinvoiceamount, averageinvoiceamount, canmanageaccount, notes, scopeofwork, from_ResellerAccount_CreatedOn, from_ResellerAccount_UpdatedOn, to_ResellerAccount_CreatedOn, to_ResellerAccount_UpdatedOn);
            string responseContent = RequestHelper.Get(requestRoute);

            return Deserializer<BaseList<ResellerAccount>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Obtains a ResellerAccounts based on specified ID
        /// </summary>

        public static ResellerAccount Get(int id)
        {
            // The id goes into the path unchanged, including zero or negative values.
            string requestRoute = String.Format("/Sys/ResellerAccounts/{0}", id);
            string responseContent = RequestHelper.Get(requestRoute);

            return Deserializer<ResellerAccount>.Deserialize(responseContent);
        }

        /// <summary>
        /// Deletes a ResellerAccounts based on the ID of the specified ResellerAccounts
        /// </summary>
        /// <param name="record">ResellerAccounts to delete</param>

        public static ActionConfirmation<ResellerAccount> Delete(ResellerAccount record)
        {
            // Only the Id of the record is used. A null record throws NullReferenceException
            // before any request is made.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes a ResellerAccounts based on the ID of the specified ResellerAccounts
        /// </summary>
        /// <param name="id">ID of the ResellerAccounts</param>

        public static ActionConfirmation<ResellerAccount> Delete(int id)
        {
            // This shares the route shape with Get, and the HTTP verb alone tells the two apart.
            string requestRoute = String.Format("/Sys/ResellerAccounts/{0}", id);
            string responseContent = RequestHelper.Delete(requestRoute);

            return Deserializer<ActionConfirmation<ResellerAccount>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Allows to run a named action 
        /// </summary>
        /// <param name="commandKey">Key of the action to run</param>
        /// <param name="ints">Int parameters for the action</param>
        public static ActionConfirmation RunAction(
            string commandKey,
            int[] ints)
        {
            string requestRoute = String.Format("/Sys/ResellerAccounts/runcommand");
            // The anonymous object serializes with the property names Ints and CommandKey. The
            // dynamic type argument lets Serializer accept it without a named model.
            string requestRequestContent = Serializer<dynamic>.Serialize(
                new
                {
                    Ints = ints,
                    CommandKey = commandKey
                }
            );
            string responseContent = RequestHelper.Post(
                    requestRoute,
                    requestRequestContent);

            // The non-generic ActionConfirmation carries no ResellerAccount payload.
            return Deserializer<ActionConfirmation>.Deserialize(responseContent);
        }

        /// <summary>
        /// Adds the query string filters to the URL
        /// </summary>
        private static string AddFilters(
            int? reseller = null,
            int? business = null,
            bool? approved = null,
            decimal? comissionpercentage = null,
            DateTime? nextpayoutdate = null,
            DateTime? from_ResellerAccount_nextpayoutdate = null,
            DateTime? to_ResellerAccount_nextpayoutdate = null,
            DateTime? expirationdate = null,
            DateTime? from_ResellerAccount_expirationdate = null,
            DateTime? to_ResellerAccount_expirationdate = null,
            DateTime? lastaccess = null,
            DateTime? from_ResellerAccount_lastaccess = null,
            DateTime? to_ResellerAccount_lastaccess = null,
            decimal? lastinvoiceamount = null,
            decimal? averageinvoiceamount = null,
            bool? canmanageaccount = null,
            string notes = null,
            string scopeofwork = null,
            DateTime? from_ResellerAccount_CreatedOn = null,
            DateTime? from_ResellerAccount_UpdatedOn = null,
            DateTime? to_ResellerAccount_CreatedOn = null,
            DateTime? to_ResellerAccount_UpdatedOn = null
        )
        {
            // Filters are checked only for null. A value of 0, false or "" is still sent; for
            // example, approved=false adds "ResellerAccount_approved=False&".
            StringBuilder filters = new StringBuilder("");
            if (reseller != null)
            {
                filters.Append("ResellerAccount_reseller=" + reseller + "&");
            }
            if (business != null)
            {
                filters.Append("ResellerAccount_business=" + business + "&");
            }
            if (approved != null)
            {
                // String concatenation converts a bool to "True" or "False", with a capital first
                // letter, not "true" or "false".
                filters.Append("ResellerAccount_approved=" + approved + "&");
            }
            if (comissionpercentage != null)
            {
                // InvariantCulture keeps "." as the decimal separator, so 12.5 is sent as "12.5"
                // even where the current culture would produce "12,5".
                filters.Append("ResellerAccount_comissionpercentage=" + comissionpercentage.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (nextpayoutdate != null)
            {
                // Payout dates use minute precision, so 14:07:09 is sent as "T14:07" and the
                // seconds are dropped. An exact value and a from/to range can all be sent
                // together.
                filters.Append("ResellerAccount_nextpayoutdate=" + nextpayoutdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResellerAccount_nextpayoutdate != null)
            {
                filters.Append("from_ResellerAccount_nextpayoutdate=" + from_ResellerAccount_nextpayoutdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResellerAccount_nextpayoutdate != null)
            {
                filters.Append("to_ResellerAccount_nextpayoutdate=" + to_ResellerAccount_nextpayoutdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (expirationdate != null)
            {
                filters.Append("ResellerAccount_expirationdate=" + expirationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResellerAccount_expirationdate != null)
            {
                filters.Append("from_ResellerAccount_expirationdate=" + from_ResellerAccount_expirationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResellerAccount_expirationdate != null)
            {
                filters.Append("to_ResellerAccount_expirationdate=" + to_ResellerAccount_expirationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (lastaccess != null)
            {
                // Last-access values also drop seconds, unlike the CreatedOn and UpdatedOn filters
                // further down, which keep them.
                filters.Append("ResellerAccount_lastaccess=" + lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResellerAccount_lastaccess != null)
            {
                filters.Append("from_ResellerAccount_lastaccess=" + from_ResellerAccount_lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResellerAccount_lastaccess != null)
            {
                filters.Append("to_ResellerAccount_lastaccess=" + to_ResellerAccount_lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (lastinvoiceamount != null)
            {
                // Both invoice amounts use the same invariant decimal formatting as the commission
                // percentage.
                filters.Append("ResellerAccount_lastinvoiceamount=" + lastinvoiceamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (averageinvoiceamount != null)
            {
                filters.Append("ResellerAccount_averageinvoiceamount=" + averageinvoiceamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (canmanageaccount != null)
            {
                // This boolean is converted in the same way as approved and yields "True" or
                // "False".
                filters.Append("ResellerAccount_canmanageaccount=" + canmanageaccount + "&");
            }
            if (notes != null)
            {
                // Free-text filters are the only values passed through UrlUtils.UrlEncode, because
                // they may contain characters that would break the query string.
                filters.Append("ResellerAccount_notes=" + UrlUtils.UrlEncode(notes) + "&");
            }
            if (scopeofwork != null)
            {
                filters.Append("ResellerAccount_scopeofwork=" + UrlUtils.UrlEncode(scopeofwork) + "&");
            }
            if (from_ResellerAccount_CreatedOn != null)
            {
                // Audit dates use second precision, for example "T14:07:09". No time-zone
                // conversion or offset is applied to the DateTime.
                filters.Append("from_ResellerAccount_CreatedOn=" + from_ResellerAccount_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResellerAccount_CreatedOn != null)
            {
                filters.Append("to_ResellerAccount_CreatedOn=" + to_ResellerAccount_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Both created-range pairs are emitted before the updated-range pairs, whatever the
            // parameter order.
            if (from_ResellerAccount_UpdatedOn != null)
            {
                filters.Append("from_ResellerAccount_UpdatedOn=" + from_ResellerAccount_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResellerAccount_UpdatedOn != null)
            {
                filters.Append("to_ResellerAccount_UpdatedOn=" + to_ResellerAccount_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // When the result is not empty it ends with "&", so the final URL always ends with a
            // separator.
            return filters.ToString();
        }
    }
}
