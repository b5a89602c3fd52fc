/*
 * Wraps the /Sys/ResellerPayouts endpoints as static calls. The write methods serialize a
 * ResellerPayout or a command body and send it with POST or PUT. The read and delete methods put
 * an id in the path. All responses are parsed from JSON text by Deserializer. Nothing is cached or
 * shared between calls. List sends paging and sort settings first, then the pairs built by
 * AddFilters. That method adds one ResellerPayout_-prefixed or from_/to_ pair for each non-null
 * argument, formatted per type before appending.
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
    /// The class is a stateless group of static methods, one per operation on the payout route.
    /// </summary>
    public class ResellerPayouts
    {
        /// <summary>
        /// Creates a new ResellerPayouts
        /// </summary>
        /// <param name="newApiRecord">ApiRecord that contains the new ResellerPayoutss</param>
        public static ActionConfirmation<ResellerPayout> Create(ResellerPayout newApiRecord)
        {
            // The format string has no placeholders, so the request goes to the bare collection
            // route.
            string requestRoute = String.Format("/Sys/ResellerPayouts");
            string requestRequestContent = Serializer<ResellerPayout>.Serialize(newApiRecord);
            string responseContent = RequestHelper.Post(
                    requestRoute,
                    requestRequestContent);

            // Create, Update and Delete all return ActionConfirmation<ResellerPayout>.
            return Deserializer<ActionConfirmation<ResellerPayout>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Updates the ResellerPayouts
        /// </summary>
        /// <param name="existingRecord">ApiRecord that contains the ResellerPayouts to update</param>
        public static ActionConfirmation<ResellerPayout> Update(ResellerPayout existingRecord)
        {
            // No id appears in this route, so the payout to update is identified only by the
            // serialized body.
            string requestRoute = String.Format("/Sys/ResellerPayouts/");
            string requestRequestContent = Serializer<ResellerPayout>.Serialize(existingRecord);
            string responseContent = RequestHelper.Put(
                    requestRoute,
                    requestRequestContent);

            return Deserializer<ActionConfirmation<ResellerPayout>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Obtains a list of ResellerPayouts based on specified criteria
        /// </summary>

        public static BaseList<ResellerPayout> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? reseller = null,
            bool? approved = null,
            bool? paidout = null,
            DateTime? paidoutdate = null,
            DateTime? from_ResellerPayout_paidoutdate = null,
            DateTime? to_ResellerPayout_paidoutdate = null,
            string paidoutreference = null,
            decimal? amount = null,
            string errordescription = null,
            DateTime? lastpaymentattempt = null,
            DateTime? from_ResellerPayout_lastpaymentattempt = null,
            DateTime? to_ResellerPayout_lastpaymentattempt = null,
            DateTime? from_ResellerPayout_CreatedOn = null,
            DateTime? from_ResellerPayout_UpdatedOn = null,
            DateTime? to_ResellerPayout_CreatedOn = null,
            DateTime? to_ResellerPayout_UpdatedOn = null)
        {
            // For example, the defaults give
            // "/Sys/ResellerPayouts?page=1&size=25&dir=Ascending&orderBy=Id&". The trailing & is
            // left for the filters.
            string requestRoute = String.Format("/Sys/ResellerPayouts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
            // Sixteen arguments are passed by position. Several share the DateTime? or bool? type,
            // so a reordering on either side would compile unnoticed.
            requestRoute += AddFilters(reseller, approved, paidout, paidoutdate, from_ResellerPayout_paidoutdate, to_ResellerPayout_paidoutdate, paidoutreference, amount, errordescription, lastpaymentattempt, from_ResellerPayout_lastpaymentattempt, to_ResellerPayout_lastpaymentattempt, from_ResellerPayout_CreatedOn, from_ResellerPayout_UpdatedOn, to_ResellerPayout_CreatedOn, to_ResellerPayout_UpdatedOn);
            string responseContent = RequestHelper.Get(requestRoute);

            return Deserializer<BaseList<ResellerPayout>>.Deserialize(responseContent);
        }

        /// <summary>
        /// Obtains a ResellerPayouts based on specified ID
        /// </summary>

        public static ResellerPayout Get(int id)
        {
            // The id is inserted into the path as given.
            string requestRoute = String.Format("/Sys/ResellerPayouts/{0}", id);
            string responseContent = RequestHelper.Get(requestRoute);

            return Deserializer<ResellerPayout>.Deserialize(responseContent);
        }

        /// <summary>
        /// Deletes a ResellerPayouts based on the ID of the specified ResellerPayouts
        /// </summary>
        /// <param name="record">ResellerPayouts to delete</param>

        public static ActionConfirmation<ResellerPayout> Delete(ResellerPayout record)
        {
            // Only the Id is read. A null record throws NullReferenceException before a request is
            // made.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes a ResellerPayouts based on the ID of the specified ResellerPayouts
        /// </summary>
        /// <param name="id">ID of the ResellerPayouts</param>

        public static ActionConfirmation<ResellerPayout> Delete(int id)
        {
            string requestRoute = String.Format("/Sys/ResellerPayouts/{0}", id);
            string responseContent = RequestHelper.Delete(requestRoute);

            return Deserializer<ActionConfirmation<ResellerPayout>>.Deserialize(responseContent);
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
            string requestRoute = String.Format("/Sys/ResellerPayouts/runcommand");
            // The command body is an anonymous object with Ints and CommandKey properties,
            // serialized without a named model type.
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

            // The reply is the non-generic ActionConfirmation, with no payout payload.
            return Deserializer<ActionConfirmation>.Deserialize(responseContent);
        }

        /// <summary>
        /// Adds the query string filters to the URL
        /// </summary>
        private static string AddFilters(
            int? reseller = null,
            bool? approved = null,
            bool? paidout = null,
            DateTime? paidoutdate = null,
            DateTime? from_ResellerPayout_paidoutdate = null,
            DateTime? to_ResellerPayout_paidoutdate = null,
            string paidoutreference = null,
            decimal? amount = null,
            string errordescription = null,
            DateTime? lastpaymentattempt = null,
            DateTime? from_ResellerPayout_lastpaymentattempt = null,
            DateTime? to_ResellerPayout_lastpaymentattempt = null,
            DateTime? from_ResellerPayout_CreatedOn = null,
            DateTime? from_ResellerPayout_UpdatedOn = null,
            DateTime? to_ResellerPayout_CreatedOn = null,
            DateTime? to_ResellerPayout_UpdatedOn = null
        )
        {
            // Every check tests only for null. False, 0 and "" each still produce a pair, such as
            // "ResellerPayout_paidout=False&".
            StringBuilder filters = new StringBuilder("");
            if (reseller != null)
            {
                filters.Append("ResellerPayout_reseller=" + reseller + "&");
            }
            if (approved != null)
            {
                // Booleans become "True" or "False" through string concatenation.
                filters.Append("ResellerPayout_approved=" + approved + "&");
            }
            if (paidout != null)
            {
                filters.Append("ResellerPayout_paidout=" + paidout + "&");
            }
            if (paidoutdate != null)
            {
                // Paid-out dates use minute precision, so 09:30:45 is sent as "T09:30". The exact
                // value and the from/to bounds are independent and may all be sent.
                filters.Append("ResellerPayout_paidoutdate=" + paidoutdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResellerPayout_paidoutdate != null)
            {
                filters.Append("from_ResellerPayout_paidoutdate=" + from_ResellerPayout_paidoutdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResellerPayout_paidoutdate != null)
            {
                filters.Append("to_ResellerPayout_paidoutdate=" + to_ResellerPayout_paidoutdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (paidoutreference != null)
            {
                // Reference and error text are URL-encoded because free text can contain & or =
                // characters that would split the query.
                filters.Append("ResellerPayout_paidoutreference=" + UrlUtils.UrlEncode(paidoutreference) + "&");
            }
            if (amount != null)
            {
                // InvariantCulture fixes "." as the separator, so an amount of 1234.5 is sent as
                // "1234.5" in any culture.
                filters.Append("ResellerPayout_amount=" + amount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (errordescription != null)
            {
                filters.Append("ResellerPayout_errordescription=" + UrlUtils.UrlEncode(errordescription) + "&");
            }
            if (lastpaymentattempt != null)
            {
                // Payment-attempt times also drop seconds, the same as the paid-out dates.
                filters.Append("ResellerPayout_lastpaymentattempt=" + lastpaymentattempt.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResellerPayout_lastpaymentattempt != null)
            {
                filters.Append("from_ResellerPayout_lastpaymentattempt=" + from_ResellerPayout_lastpaymentattempt.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResellerPayout_lastpaymentattempt != null)
            {
                filters.Append("to_ResellerPayout_lastpaymentattempt=" + to_ResellerPayout_lastpaymentattempt.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ResellerPayout_CreatedOn != null)
            {
                // Audit timestamps keep seconds, for example "T09:30:45". The DateTime is
                // formatted without conversion or offset.
                filters.Append("from_ResellerPayout_CreatedOn=" + from_ResellerPayout_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResellerPayout_CreatedOn != null)
            {
                filters.Append("to_ResellerPayout_CreatedOn=" + to_ResellerPayout_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The created-range pairs come before the updated-range pairs, which differs from the
            // parameter order.
            if (from_ResellerPayout_UpdatedOn != null)
            {
                filters.Append("from_ResellerPayout_UpdatedOn=" + from_ResellerPayout_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ResellerPayout_UpdatedOn != null)
            {
                filters.Append("to_ResellerPayout_UpdatedOn=" + to_ResellerPayout_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // An empty string means no filters. Otherwise the result ends with "&".
            return filters.ToString();
        }
    }
}
