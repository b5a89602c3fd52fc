/*
 * Wraps the bookings endpoints of a remote HTTP API as static calls that turn model objects into
 * request bodies and turn replies back into model objects. Every public method follows the same
 * path: build a relative URL under /Spaces/Bookings, optionally serialize an argument with
 * Serializer, pass the URL and body to RequestHelper's verb-named method, and hand the returned
 * text to Deserializer for the expected result type. List is the only caller of the private
 * AddFilters, which turns its optional filter arguments into query-string pairs appended after the
 * paging and sorting parameters. The class holds no fields, so calls share no state and can be
 * made in any order.
 */
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    using Model = Telmera.Coworking.API.Connector.Model.Spaces;

    /// <summary>
    /// Static facade with one method per request type against the bookings resource; it declares no
    /// instance members, so it is only ever used through its static methods.
    /// </summary>
    public class Bookings
    {
        /// <summary>
        /// POSTs the serialized booking to the collection path and returns whatever
        /// ActionConfirmation the reply text deserializes into. Serialization happens before the
        /// request is made, so if Serialize throws, no request is sent.
        /// </summary>
        public static ActionConfirmation<Model.Booking> Create(Model.Booking newApiRecord)
        {
            // String.Format with no format arguments returns its text unchanged, so url is just
            // this fixed relative path.
            string url = String.Format("/Spaces/Bookings");
            // The whole record goes into the body; nothing about the booking is placed in the URL
            // for a create.
            string data = Serializer<Model.Booking>.Serialize(newApiRecord);
            // The raw reply from RequestHelper.Post is handed straight to the deserializer; this
            // method does not check the reply or catch any errors.
            return Deserializer<ActionConfirmation<Model.Booking>>.Deserialize(RequestHelper.Post(url, data));
        }

        /// <summary>
        /// PUTs the serialized booking to the collection path. No id appears in the URL, so the
        /// serialized body is the only place the target booking is identified, and existingRecord
        /// must already carry the Id of the booking it is meant to replace.
        /// </summary>
        public static ActionConfirmation<Model.Booking> Update(Model.Booking existingRecord)
        {
            // The path ends with a slash, unlike the path Create uses; the record itself still
            // travels only in the body.
            string url = String.Format("/Spaces/Bookings/");
            // The same Serializer call as Create, so both verbs send bodies of the same shape.
            string data = Serializer<Model.Booking>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<Model.Booking>>.Deserialize(RequestHelper.Put(url, data));
        }

        /// <summary>
        /// Returns one page of bookings. p and s become the page and size query values, dir and
        /// sortField pick the ordering, and every other argument is an optional filter. A filter
        /// argument left null is omitted from the query entirely, so the default call sends only
        /// paging and sorting. Plain filters are sent as Booking_&lt;name&gt;, while
        /// from_Booking_&lt;name&gt; and to_Booking_&lt;name&gt; are separate parameters that can
        /// be given alone or together.
        /// </summary>
        public static BaseList<Model.Booking> List(
            int p = 1, int s = 25,
            String sortField = "Id", eSortDirection dir = eSortDirection.Ascending,
            int? resource = null,
            int? coworker = null,
            int? extraservice = null,
            DateTime? fromtime = null,
            DateTime? from_Booking_fromtime = null,
            DateTime? to_Booking_fromtime = null,
            DateTime? totime = null,
            DateTime? from_Booking_totime = null,
            DateTime? to_Booking_totime = null,
            string notes = null,
            string internalnotes = null,
            bool? chargenow = null,
            bool? invoicenow = null,
            bool? donotusebookingcredit = null,
            string purchaseorder = null,
            string discountcode = null,
            DateTime? lastnotificationtime = null,
            DateTime? from_Booking_lastnotificationtime = null,
            DateTime? to_Booking_lastnotificationtime = null,
            string googlecalendarid = null,
            string googleeventid = null,
            string office365eventid = null,
            bool? tentative = null,
            bool? online = null,
            string teamsatthetimeofbooking = null,
            string tariffatthetimeofbooking = null,
            Guid? repeatseriesuniqueid = null,
            bool? repeatbooking = null,
            string repeats = null,
            string whichbookingstoupdate = null,
            int? repeatevery = null,
            DateTime? repeatuntil = null,
            DateTime? from_Booking_repeatuntil = null,
            DateTime? to_Booking_repeatuntil = null,
            bool? repeatonmondays = null,
            bool? repeatontuesdays = null,
            bool? repeatonwednesdays = null,
            bool? repeatonthursdays = null,
            bool? repeatonfridays = null,
            bool? repeatonsaturdays = null,
            bool? repeatonsundays = null,
            bool? reminded = null,
            bool? mrmreminded = null,
            decimal? overrideprice = null,
            bool? invoiced = null,
            DateTime? invoicedate = null,
            DateTime? from_Booking_invoicedate = null,
            DateTime? to_Booking_invoicedate = null,
            int? bookingnumber = null,
            int? kisikeyid = null,
            string startscheduledjobid = null,
            string endscheduledjobid = null,
            bool? billed = null,
            DateTime? fromtimelocal = null,
            DateTime? from_Booking_fromtimelocal = null,
            DateTime? to_Booking_fromtimelocal = null,
            DateTime? totimelocal = null,
            DateTime? from_Booking_totimelocal = null,
            DateTime? to_Booking_totimelocal = null,
            DateTime? invoicedatelocal = null,
            DateTime? from_Booking_invoicedatelocal = null,
            DateTime? to_Booking_invoicedatelocal = null,
            int? coworkerinvoiceid = null,
            string coworkerinvoicenumber = null,
            bool? coworkerinvoicepaid = null,
            string coworkerextraserviceids = null,
            decimal? coworkerextraserviceprice = null,
            string coworkerextraservicecurrencycode = null,
            int? coworkerextraservicechargeperiod = null,
            int? coworkerextraservicetotaluses = null,
            DateTime? from_Booking_CreatedOn = null,
            DateTime? from_Booking_UpdatedOn = null,
            DateTime? to_Booking_CreatedOn = null,
            DateTime? to_Booking_UpdatedOn = null)
        {
            // Builds the URL by interpolating paging and sorting, then appending the AddFilters
            // text directly after the trailing "&". For example, p = 2, s = 10, default sorting
            // and resource = 5 gives
            // "/Spaces/Bookings?page=2&size=10&dir=Ascending&orderBy=Id&Booking_resource=5&". The
            // enum is written by name through its ToString. All filter arguments are passed by
            // position, so the parameter lists of List and AddFilters must stay in exactly the
            // same order. Swapping two arguments of the same type would compile but send each
            // value under the other's name.
            return Deserializer<BaseList<Model.Booking>>.Deserialize(
                RequestHelper.Get($"/Spaces/Bookings?page={p}&size={s}&dir={dir}&orderBy={sortField}&"
                    + AddFilters(
                                                            resource,
                                                            coworker,
                                                            extraservice,
                                                            fromtime,
                                                            from_Booking_fromtime,
                                                            to_Booking_fromtime,
                                                            totime,
                                                            from_Booking_totime,
                                                            to_Booking_totime,
                                                            notes,
                                                            internalnotes,
                                                            chargenow,
                                                            invoicenow,
                                                            donotusebookingcredit,
                                                            purchaseorder,
                                                            discountcode,
                                                            lastnotificationtime,
                                                            from_Booking_lastnotificationtime,
                                                            to_Booking_lastnotificationtime,
                                                            googlecalendarid,
                                                            googleeventid,
                                                            office365eventid,
                                                            tentative,
                                                            online,
                                                            teamsatthetimeofbooking,
                                                            tariffatthetimeofbooking,
                                                            repeatseriesuniqueid,
                                                            repeatbooking,
                                                            repeats,
                                                            whichbookingstoupdate,
                                                            repeatevery,
                                                            repeatuntil,
                                                            from_Booking_repeatuntil,
                                                            to_Booking_repeatuntil,
                                                            repeatonmondays,
                                                            repeatontuesdays,
                                                            repeatonwednesdays,
                                                            repeatonthursdays,
                                                            repeatonfridays,
                                                            repeatonsaturdays,
                                                            repeatonsundays,
                                                            reminded,
                                                            mrmreminded,
                                                            overrideprice,
                                                            invoiced,
                                                            invoicedate,
                                                            from_Booking_invoicedate,
                                                            to_Booking_invoicedate,
                                                            bookingnumber,
                                                            kisikeyid,
                                                            startscheduledjobid,
                                                            endscheduledjobid,
                                                            billed,
                                                            fromtimelocal,
                                                            from_Booking_fromtimelocal,
                                                            to_Booking_fromtimelocal,
                                                            totimelocal,
                                                            from_Booking_totimelocal,
                                                            to_Booking_totimelocal,
                                                            invoicedatelocal,
                                                            from_Booking_invoicedatelocal,
                                                            to_Booking_invoicedatelocal,
                                                            coworkerinvoiceid,
                                                            coworkerinvoicenumber,
                                                            coworkerinvoicepaid,
                                                            coworkerextraserviceids,
                                                            coworkerextraserviceprice,
                                                            coworkerextraservicecurrencycode,
                                                            coworkerextraservicechargeperiod,
                                                            coworkerextraservicetotaluses,
                                                            from_Booking_CreatedOn,
                                                            from_Booking_UpdatedOn,
                                                            to_Booking_CreatedOn,
                                                            to_Booking_UpdatedOn)));
        }

        /// <summary>
        /// GETs a single booking by putting id in the path, for example id 42 gives
        /// "/Spaces/Bookings/42". The id is not checked here, and the result is whatever the reply
        /// deserializes into as a Booking.
        /// </summary>
        public static Model.Booking Get(int id)
        {
            // No body is sent; the whole request is the interpolated path.
            return Deserializer<Model.Booking>.Deserialize(
                RequestHelper.Get($"/Spaces/Bookings/{id}"));
        }

        /// <summary>
        /// Convenience overload that forwards only record.Id to the id-based Delete, so all other
        /// fields of the record are ignored. A null record throws NullReferenceException when Id is
        /// read, before any request is made.
        /// </summary>
        public static ActionConfirmation<Model.Booking> Delete(Model.Booking record)
        {
            // Calls the int overload explicitly through the class name; both overloads therefore
            // send the same request for the same id.
            return Bookings.Delete(record.Id);
        }

        /// <summary>
        /// Sends an HTTP DELETE with the id in the path and no body, then deserializes the reply as
        /// a confirmation typed on Booking, in the same way Create and Update do.
        /// </summary>
        public static ActionConfirmation<Model.Booking> Delete(int id)
        {
            return Deserializer<ActionConfirmation<Model.Booking>>.Deserialize(
                RequestHelper.Delete($"/Spaces/Bookings/{id}"));
        }

        /// <summary>
        /// Runs a command on all ids passed
        /// </summary>
        /// <param name="commandKey">The action you want to make on the Bookings</param>
        /// <param name="ints">Ids you want to apply this action to</param>
        public static ActionConfirmation RunAction(String commandKey, Int32[] ints)
        {
            // Fixed command path under the bookings resource; String.Format again just returns the
            // text.
            string url = String.Format("/Spaces/Bookings/runcommand");
            // An anonymous type cannot be named as a generic argument, so the serializer is
            // instantiated for dynamic. The body carries the two members ints and commandKey, so
            // the id array and the command go to the server together in one request.
            var data = Serializer<dynamic>.Serialize(new { ints = ints, commandKey = commandKey });
            // Deserialized into the non-generic ActionConfirmation, so this call gets back no
            // Booking, unlike Create, Update and the Delete overloads.
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, data));
        }

        /// <summary>
        /// Turns each supplied filter into a "name=value&amp;" fragment and concatenates the
        /// fragments in a fixed order. The defaults of null only matter to a direct caller, because
        /// List always passes every argument. The result is an empty string when nothing is set;
        /// otherwise it ends with "&amp;". Value types are tested with HasValue and strings with a
        /// null check, so an empty string is still sent as a pair with nothing after the "=".
        /// </summary>
        private static String AddFilters(
            int? resource = null,
            int? coworker = null,
            int? extraservice = null,
            DateTime? fromtime = null,
            DateTime? from_Booking_fromtime = null,
            DateTime? to_Booking_fromtime = null,
            DateTime? totime = null,
            DateTime? from_Booking_totime = null,
            DateTime? to_Booking_totime = null,
            string notes = null,
            string internalnotes = null,
            bool? chargenow = null,
            bool? invoicenow = null,
            bool? donotusebookingcredit = null,
            string purchaseorder = null,
            string discountcode = null,
            DateTime? lastnotificationtime = null,
            DateTime? from_Booking_lastnotificationtime = null,
            DateTime? to_Booking_lastnotificationtime = null,
            string googlecalendarid = null,
            string googleeventid = null,
            string office365eventid = null,
            bool? tentative = null,
            bool? online = null,
            string teamsatthetimeofbooking = null,
            string tariffatthetimeofbooking = null,
            Guid? repeatseriesuniqueid = null,
            bool? repeatbooking = null,
            string repeats = null,
            string whichbookingstoupdate = null,
            int? repeatevery = null,
            DateTime? repeatuntil = null,
            DateTime? from_Booking_repeatuntil = null,
            DateTime? to_Booking_repeatuntil = null,
            bool? repeatonmondays = null,
            bool? repeatontuesdays = null,
            bool? repeatonwednesdays = null,
            bool? repeatonthursdays = null,
            bool? repeatonfridays = null,
            bool? repeatonsaturdays = null,
            bool? repeatonsundays = null,
            bool? reminded = null,
            bool? mrmreminded = null,
            decimal? overrideprice = null,
            bool? invoiced = null,
            DateTime? invoicedate = null,
            DateTime? from_Booking_invoicedate = null,
            DateTime? to_Booking_invoicedate = null,
            int? bookingnumber = null,
            int? kisikeyid = null,
            string startscheduledjobid = null,
            string endscheduledjobid = null,
            bool? billed = null,
            DateTime? fromtimelocal = null,
            DateTime? from_Booking_fromtimelocal = null,
            DateTime? to_Booking_fromtimelocal = null,
            DateTime? totimelocal = null,
            DateTime? from_Booking_totimelocal = null,
            DateTime? to_Booking_totimelocal = null,
            DateTime? invoicedatelocal = null,
            DateTime? from_Booking_invoicedatelocal = null,
            DateTime? to_Booking_invoicedatelocal = null,
            int? coworkerinvoiceid = null,
            string coworkerinvoicenumber = null,
            bool? coworkerinvoicepaid = null,
            string coworkerextraserviceids = null,
            decimal? coworkerextraserviceprice = null,
            string coworkerextraservicecurrencycode = null,
            int? coworkerextraservicechargeperiod = null,
            int? coworkerextraservicetotaluses = null,
            DateTime? from_Booking_CreatedOn = null,
            DateTime? from_Booking_UpdatedOn = null,
            DateTime? to_Booking_CreatedOn = null,
            DateTime? to_Booking_UpdatedOn = null)
        {
            // Starts empty, so when no filter is supplied the method returns "" and the URL List
            // builds ends right after "orderBy=...&".
            System.Text.StringBuilder myString = new System.Text.StringBuilder("");

            // Integer filters are written with the default ToString of the nullable value, so
            // resource = 5 adds "Booking_resource=5&".
            if (resource.HasValue)
            {
                // The "&" terminator is part of every appended fragment, which lets the next
                // fragment be appended without checking whether it is the first one.
                myString.Append("Booking_resource=" + resource + "&");
            }

            if (coworker.HasValue)
            {
                myString.Append("Booking_coworker=" + coworker + "&");
            }

            if (extraservice.HasValue)
            {
                myString.Append("Booking_extraservice=" + extraservice + "&");
            }

            // Date filters are formatted as "yyyy-MM-ddTHH:mm" with the invariant culture. This
            // gives a 24-hour clock, drops seconds and fractions, adds no time-zone suffix, and
            // ignores DateTime.Kind. For example, a value at 14:30:59 is sent with the time part
            // "T14:30".
            if (fromtime.HasValue)
            {
                // The formatted date is appended as is, with its colons, and is not passed through
                // UrlUtils.UrlEncode the way text filters are.
                myString.Append("Booking_fromtime=" + fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // The range bounds are named with their own from_/to_ prefix and are independent of
            // the exact-value Booking_fromtime above, so all three can appear in one query.
            if (from_Booking_fromtime.HasValue)
            {
                myString.Append("from_Booking_fromtime=" + from_Booking_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // This upper bound uses the same minute-precision format, so values that differ only
            // in seconds produce the same query text.
            if (to_Booking_fromtime.HasValue)
            {
                myString.Append("to_Booking_fromtime=" + to_Booking_fromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (totime.HasValue)
            {
                myString.Append("Booking_totime=" + totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (from_Booking_totime.HasValue)
            {
                myString.Append("from_Booking_totime=" + from_Booking_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (to_Booking_totime.HasValue)
            {
                myString.Append("to_Booking_totime=" + to_Booking_totime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // Free-text filters are tested against null rather than for emptiness, so any non-null
            // string is sent.
            if (notes != null)
            {
                // Text values go through UrlUtils.UrlEncode so that characters such as "&", "=" or
                // spaces inside the notes cannot end the pair early or start a new one.
                myString.Append("Booking_notes=" + UrlUtils.UrlEncode(notes) + "&");
            }

            if (internalnotes != null)
            {
                myString.Append("Booking_internalnotes=" + UrlUtils.UrlEncode(internalnotes) + "&");
            }

            // Boolean filters are appended through bool's ToString, which gives "True" or "False"
            // with a capital letter. For example, chargenow = false adds
            // "Booking_chargenow=False&".
            if (chargenow.HasValue)
            {
                myString.Append("Booking_chargenow=" + chargenow + "&");
            }

            if (invoicenow.HasValue)
            {
                myString.Append("Booking_invoicenow=" + invoicenow + "&");
            }

            if (donotusebookingcredit.HasValue)
            {
                myString.Append("Booking_donotusebookingcredit=" + donotusebookingcredit + "&");
            }

            if (purchaseorder != null)
            {
                myString.Append("Booking_purchaseorder=" + UrlUtils.UrlEncode(purchaseorder) + "&");
            }

            if (discountcode != null)
            {
                myString.Append("Booking_discountcode=" + UrlUtils.UrlEncode(discountcode) + "&");
            }

            // The notification-time filters follow the same pattern as the booking times: one
            // exact value plus separately named from_/to_ bounds, all formatted to the minute.
            if (lastnotificationtime.HasValue)
            {
                myString.Append("Booking_lastnotificationtime=" + lastnotificationtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (from_Booking_lastnotificationtime.HasValue)
            {
                myString.Append("from_Booking_lastnotificationtime=" + from_Booking_lastnotificationtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (to_Booking_lastnotificationtime.HasValue)
            {
                myString.Append("to_Booking_lastnotificationtime=" + to_Booking_lastnotificationtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // Calendar and event identifiers are treated as free text and encoded, since they are
            // opaque strings that may contain characters reserved in URLs.
            if (googlecalendarid != null)
            {
                myString.Append("Booking_googlecalendarid=" + UrlUtils.UrlEncode(googlecalendarid) + "&");
            }

            if (googleeventid != null)
            {
                myString.Append("Booking_googleeventid=" + UrlUtils.UrlEncode(googleeventid) + "&");
            }

            if (office365eventid != null)
            {
                myString.Append("Booking_office365eventid=" + UrlUtils.UrlEncode(office365eventid) + "&");
            }

            // Tentative and online are nullable, so a false value is still sent; only null leaves
            // the filter out.
            if (tentative.HasValue)
            {
                myString.Append("Booking_tentative=" + tentative + "&");
            }

            if (online.HasValue)
            {
                myString.Append("Booking_online=" + online + "&");
            }

            if (teamsatthetimeofbooking != null)
            {
                myString.Append("Booking_teamsatthetimeofbooking=" + UrlUtils.UrlEncode(teamsatthetimeofbooking) + "&");
            }

            if (tariffatthetimeofbooking != null)
            {
                myString.Append("Booking_tariffatthetimeofbooking=" + UrlUtils.UrlEncode(tariffatthetimeofbooking) + "&");
            }

            // The series identifier is a Guid and is written with Guid's default format: 32 hex
            // digits in hyphen-separated groups of 8, 4, 4, 4 and 12.
            if (repeatseriesuniqueid.HasValue)
            {
                myString.Append("Booking_repeatseriesuniqueid=" + repeatseriesuniqueid + "&");
            }

            // Each repeat-related flag is independent, so a caller can filter on any combination
            // of weekdays by setting only the flags it cares about.
            if (repeatbooking.HasValue)
            {
                myString.Append("Booking_repeatbooking=" + repeatbooking + "&");
            }

            if (repeats != null)
            {
                myString.Append("Booking_repeats=" + repeats + "&");
            }

            if (whichbookingstoupdate != null)
            {
                myString.Append("Booking_whichbookingstoupdate=" + whichbookingstoupdate + "&");
            }

            // The repeat interval is sent as a plain integer; zero and negative values are passed
            // through unchanged.
            if (repeatevery.HasValue)
            {
                myString.Append("Booking_repeatevery=" + repeatevery + "&");
            }

            // The repeat end date has an exact filter and from_/to_ bounds, all with the same
            // minute-precision format.
            if (repeatuntil.HasValue)
            {
                myString.Append("Booking_repeatuntil=" + repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (from_Booking_repeatuntil.HasValue)
            {
                myString.Append("from_Booking_repeatuntil=" + from_Booking_repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (to_Booking_repeatuntil.HasValue)
            {
                myString.Append("to_Booking_repeatuntil=" + to_Booking_repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // The seven weekday flags are emitted in order from Monday to Sunday; each one is sent
            // only when it is non-null.
            if (repeatonmondays.HasValue)
            {
                myString.Append("Booking_repeatonmondays=" + repeatonmondays + "&");
            }

            if (repeatontuesdays.HasValue)
            {
                myString.Append("Booking_repeatontuesdays=" + repeatontuesdays + "&");
            }

            if (repeatonwednesdays.HasValue)
            {
                myString.Append("Booking_repeatonwednesdays=" + repeatonwednesdays + "&");
            }

            if (repeatonthursdays.HasValue)
            {
                myString.Append("Booking_repeatonthursdays=" + repeatonthursdays + "&");
            }

            if (repeatonfridays.HasValue)
            {
                myString.Append("Booking_repeatonfridays=" + repeatonfridays + "&");
            }

            if (repeatonsaturdays.HasValue)
            {
                myString.Append("Booking_repeatonsaturdays=" + repeatonsaturdays + "&");
            }

            if (repeatonsundays.HasValue)
            {
                myString.Append("Booking_repeatonsundays=" + repeatonsundays + "&");
            }

            if (reminded.HasValue)
            {
                myString.Append("Booking_reminded=" + reminded + "&");
            }

            if (mrmreminded.HasValue)
            {
                myString.Append("Booking_mrmreminded=" + mrmreminded + "&");
            }

            // Decimal filters are formatted with the invariant culture, so the separator is always
            // "." whatever the machine's culture is. For example, 12.5m gives "12.5", and because
            // decimal keeps its scale, 12.50m gives "12.50".
            if (overrideprice.HasValue)
            {
                myString.Append("Booking_overrideprice=" + overrideprice.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (invoiced.HasValue)
            {
                myString.Append("Booking_invoiced=" + invoiced + "&");
            }

            // The invoice-date filters repeat the exact-plus-range pattern with minute precision.
            if (invoicedate.HasValue)
            {
                myString.Append("Booking_invoicedate=" + invoicedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (from_Booking_invoicedate.HasValue)
            {
                myString.Append("from_Booking_invoicedate=" + from_Booking_invoicedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (to_Booking_invoicedate.HasValue)
            {
                myString.Append("to_Booking_invoicedate=" + to_Booking_invoicedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // The booking number and key id are plain integers appended without encoding, like the
            // other int filters.
            if (bookingnumber.HasValue)
            {
                myString.Append("Booking_bookingnumber=" + bookingnumber + "&");
            }

            if (kisikeyid.HasValue)
            {
                myString.Append("Booking_kisikeyid=" + kisikeyid + "&");
            }

            // The scheduled-job identifiers are free text and are encoded the same way as notes.
            if (startscheduledjobid != null)
            {
                myString.Append("Booking_startscheduledjobid=" + UrlUtils.UrlEncode(startscheduledjobid) + "&");
            }

            if (endscheduledjobid != null)
            {
                myString.Append("Booking_endscheduledjobid=" + UrlUtils.UrlEncode(endscheduledjobid) + "&");
            }

            if (billed.HasValue)
            {
                myString.Append("Booking_billed=" + billed + "&");
            }

            // The local-time variants use the same format as the non-local ones. No time-zone
            // conversion happens here, so the value is sent exactly as the caller supplied it.
            if (fromtimelocal.HasValue)
            {
                myString.Append("Booking_fromtimelocal=" + fromtimelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (from_Booking_fromtimelocal.HasValue)
            {
                myString.Append("from_Booking_fromtimelocal=" + from_Booking_fromtimelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (to_Booking_fromtimelocal.HasValue)
            {
                myString.Append("to_Booking_fromtimelocal=" + to_Booking_fromtimelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // The same minute-precision formatting applies to the local end time and its bounds.
            if (totimelocal.HasValue)
            {
                myString.Append("Booking_totimelocal=" + totimelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (from_Booking_totimelocal.HasValue)
            {
                myString.Append("from_Booking_totimelocal=" + from_Booking_totimelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (to_Booking_totimelocal.HasValue)
            {
                myString.Append("to_Booking_totimelocal=" + to_Booking_totimelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // The local invoice-date filters likewise pass the caller's value through with only
            // formatting applied.
            if (invoicedatelocal.HasValue)
            {
                myString.Append("Booking_invoicedatelocal=" + invoicedatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (from_Booking_invoicedatelocal.HasValue)
            {
                myString.Append("from_Booking_invoicedatelocal=" + from_Booking_invoicedatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (to_Booking_invoicedatelocal.HasValue)
            {
                myString.Append("to_Booking_invoicedatelocal=" + to_Booking_invoicedatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // The invoice id is an integer filter, while the invoice number that follows is
            // encoded text, because the two travel as different value types.
            if (coworkerinvoiceid.HasValue)
            {
                myString.Append("Booking_coworkerinvoiceid=" + coworkerinvoiceid + "&");
            }

            if (coworkerinvoicenumber != null)
            {
                myString.Append("Booking_coworkerinvoicenumber=" + UrlUtils.UrlEncode(coworkerinvoicenumber) + "&");
            }

            if (coworkerinvoicepaid.HasValue)
            {
                myString.Append("Booking_coworkerinvoicepaid=" + coworkerinvoicepaid + "&");
            }

            // The extra-service ids arrive as one string and are encoded as a whole; they are not
            // split or checked as individual ids here.
            if (coworkerextraserviceids != null)
            {
                myString.Append("Booking_coworkerextraserviceids=" + UrlUtils.UrlEncode(coworkerextraserviceids) + "&");
            }

            // The price uses the same invariant decimal formatting as overrideprice, so a
            // fractional amount always uses "." as its separator.
            if (coworkerextraserviceprice.HasValue)
            {
                myString.Append("Booking_coworkerextraserviceprice=" + coworkerextraserviceprice.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (coworkerextraservicecurrencycode != null)
            {
                myString.Append("Booking_coworkerextraservicecurrencycode=" + UrlUtils.UrlEncode(coworkerextraservicecurrencycode) + "&");
            }

            // The charge period and total uses are plain integers appended as their default text.
            if (coworkerextraservicechargeperiod.HasValue)
            {
                myString.Append("Booking_coworkerextraservicechargeperiod=" + coworkerextraservicechargeperiod + "&");
            }

            if (coworkerextraservicetotaluses.HasValue)
            {
                myString.Append("Booking_coworkerextraservicetotaluses=" + coworkerextraservicetotaluses + "&");
            }

            // The created/updated bounds use "yyyy-MM-ddTHH:mm:ss", unlike every other date filter
            // here, so seconds are kept. For example, 14:30:59 is sent as "T14:30:59".
            if (from_Booking_CreatedOn.HasValue)
            {
                myString.Append("from_Booking_CreatedOn=" + from_Booking_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // Both CreatedOn bounds are emitted before the UpdatedOn bounds, even though the
            // parameter list orders them differently. This affects only the order of pairs in the
            // query string.
            if (to_Booking_CreatedOn.HasValue)
            {
                myString.Append("to_Booking_CreatedOn=" + to_Booking_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            // The updated-on range is independent of the created-on range, and either bound can be
            // given without the other.
            if (from_Booking_UpdatedOn.HasValue)
            {
                myString.Append("from_Booking_UpdatedOn=" + from_Booking_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

            if (to_Booking_UpdatedOn.HasValue)
            {
                myString.Append("to_Booking_UpdatedOn=" + to_Booking_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +
                 "&");
            }

// Returns the accumulated pairs including the final "&", which List appends as is after its own
// sorting parameters.
return myString.ToString();
        }

        /// <summary>
        /// POSTs a booking to the cost path and returns a new Booking deserialized from the reply.
        /// The fully qualified type is the same one the Model alias refers to elsewhere in this
        /// class. The argument is only serialized here, and its fields are not updated from the
        /// reply, so callers must read any result from the returned object.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Spaces.Booking Cost(Telmera.Coworking.API.Connector.Model.Spaces.Booking booking)
        {
            // A fixed path with no id, so the booking being priced is identified only by its
            // serialized body.
            string url = string.Format("/Spaces/Bookings/cost");
            string data = Serializer<Telmera.Coworking.API.Connector.Model.Spaces.Booking>.Serialize(booking);
            return Deserializer<Telmera.Coworking.API.Connector.Model.Spaces.Booking>.Deserialize(RequestHelper.Post(url, data));
        }

        /// <summary>
        /// Sends the same serialized booking body to the availability path, but deserializes the
        /// reply into BookingAvailability from the Custom namespace instead of into a Booking. The
        /// input is not changed by this method.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Spaces.Custom.BookingAvailability Available(Telmera.Coworking.API.Connector.Model.Spaces.Booking booking)
        {
            // Like Cost, this uses POST with the booking in the body, because the check needs the
            // whole booking and not just an id in the URL.
            string url = string.Format("/Spaces/Bookings/available");
            string data = Serializer<Telmera.Coworking.API.Connector.Model.Spaces.Booking>.Serialize(booking);
            return Deserializer<Telmera.Coworking.API.Connector.Model.Spaces.Custom.BookingAvailability>.Deserialize(RequestHelper.Post(url, data));
        }
    }
}
