/*
 * Wraps the REST endpoints under /Billing/CoworkerExtraServices in static calls that each build a
 * relative URL, optionally serialize a model or anonymous object to JSON, send it through
 * RequestHelper with the matching HTTP verb, and deserialize the reply into a model, a page of
 * models or an ActionConfirmation. List is the only call that builds a query string, delegating to
 * the private AddFilters, which turns every supplied filter value into a key=value pair. The class
 * holds no state, so calls can be made in any order and independently of each other.
 */
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// Every member is static and the class has no fields, so it is used without creating an
    /// instance and each request depends only on its arguments.
    /// </summary>
    public class CoworkerExtraServices
    {
        /// <summary>
        /// Posts to the API to create a new CoworkerExtraServices record
        /// </summary>
        /// <param name="newApiRecord">The model record with the data to post to the server.</param>
        /// <returns>The action confirmation, should contain success. On failure contains the reasons for failure.</returns>
        public static ActionConfirmation<Model.Billing.CoworkerExtraService> Create(Model.Billing.CoworkerExtraService newApiRecord)
        {
            // string.Format with no placeholders returns the text unchanged, so this is just the
            // collection path; creation posts to the collection rather than to an id.
            var url = string.Format("/Billing/CoworkerExtraServices");
            // The whole model is serialized, so whatever values the caller has set on it are what
            // reach the server; nothing here checks or trims it first.
            var json = Serializer<Model.Billing.CoworkerExtraService>.Serialize(newApiRecord);
            var data = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation<Model.Billing.CoworkerExtraService>>.Deserialize(data);
        }
        /// <summary>
        /// Posts to the API to update an existing CoworkerExtraServices record
        /// </summary>
        /// <param name="existingRecord">The model record with the data to post to the server.</param>
        /// <returns>The action confirmation, should contain success. On failure contains the reasons for failure.</returns>
        public static ActionConfirmation<Model.Billing.CoworkerExtraService> Update(Model.Billing.CoworkerExtraService existingRecord)
        {
            // The URL carries no record id, so the only thing that can identify which record to
            // change is the serialized body built on the next line.
            var url = string.Format("/Billing/CoworkerExtraServices/");
            var json = Serializer<Model.Billing.CoworkerExtraService>.Serialize(existingRecord);
            // Update uses PUT where Create uses POST; the two otherwise send the same kind of body
            // and return the same confirmation type.
            var data = RequestHelper.Put(url, json);
            return Deserializer<ActionConfirmation<Model.Billing.CoworkerExtraService>>.Deserialize(data);
        }
        /// <summary>
        /// Returns a page of CoworkerExtraServices records from the API.
        /// </summary>
        /// <param name="p">The page to fetch from the API</param>
        /// <param name="s">The size of the page to fetch from the API</param>
        /// <param name="sortField">The field by which to sort the results, default is "Id".</param>
        /// <param name="dir">The direction by which to sort the results, default is "Ascending".</param>
        /// <returns>A page of CoworkerExtraServices records</returns>
        public static BaseList<Model.Billing.CoworkerExtraService> List(int p = 1, 
            int s = 25, 
            string sortField = "Id", 
            eSortDirection dir = eSortDirection.Ascending, 
            int? coworker = null,
            int? business = null,
            int? extraservice = null,
            string description = null,
            string notes = null,
            int? remaininguses = null,
            int? totaluses = null,
            bool? free = null,
            decimal? price = null,
            DateTime? expiredate = null,
            DateTime? from_CoworkerExtraService_expiredate = null,
            DateTime? to_CoworkerExtraService_expiredate = null,
            DateTime? duedate = null,
            DateTime? from_CoworkerExtraService_duedate = null,
            DateTime? to_CoworkerExtraService_duedate = null,
            string purchaseorder = null,
            string chargeperiod = null,
            bool? invoiced = null,
            DateTime? invoicedate = null,
            DateTime? from_CoworkerExtraService_invoicedate = null,
            DateTime? to_CoworkerExtraService_invoicedate = null,
            bool? isfromtariff = null,
            Guid? tarifftimepassuniqueid = null,
            Guid? coworkerproductuniqueid = null,
            Guid? bookinguniqueid = null,
            bool? automaticallyadded = null,
            string discountcode = null,
            decimal? discountamount = null,
            int? bookingid = null,
            DateTime? bookingfromtime = null,
            DateTime? from_CoworkerExtraService_bookingfromtime = null,
            DateTime? to_CoworkerExtraService_bookingfromtime = null,
            DateTime? bookingtotime = null,
            DateTime? from_CoworkerExtraService_bookingtotime = null,
            DateTime? to_CoworkerExtraService_bookingtotime = null,
            string bookingresourcename = null,
            DateTime? from_CoworkerExtraService_CreatedOn = null,
            DateTime? from_CoworkerExtraService_UpdatedOn = null,
            DateTime? to_CoworkerExtraService_CreatedOn = null,
            DateTime? to_CoworkerExtraService_UpdatedOn = null)
        {
          //work out filter
          var filter = AddFilters(
                                coworker,
                                business,
                                extraservice,
                                description,
                                notes,
                                remaininguses,
                                totaluses,
                                free,
                                price,
                                expiredate,
                                from_CoworkerExtraService_expiredate,
                                to_CoworkerExtraService_expiredate,
                                duedate,
                                from_CoworkerExtraService_duedate,
                                to_CoworkerExtraService_duedate,
                                purchaseorder,
                                chargeperiod,
                                invoiced,
                                invoicedate,
                                from_CoworkerExtraService_invoicedate,
                                to_CoworkerExtraService_invoicedate,
                                isfromtariff,
                                tarifftimepassuniqueid,
                                coworkerproductuniqueid,
                                bookinguniqueid,
                                automaticallyadded,
                                discountcode,
                                discountamount,
                                bookingid,
                                bookingfromtime,
                                from_CoworkerExtraService_bookingfromtime,
                                to_CoworkerExtraService_bookingfromtime,
                                bookingtotime,
                                from_CoworkerExtraService_bookingtotime,
                                to_CoworkerExtraService_bookingtotime,
                                bookingresourcename,
                                from_CoworkerExtraService_CreatedOn,
                                from_CoworkerExtraService_UpdatedOn,
                                to_CoworkerExtraService_CreatedOn,
                                to_CoworkerExtraService_UpdatedOn);

            // The paging values are always sent, and AddFilters' result follows the final "&". As
            // an example, p = 2, s = 10, the default dir and sortField, and coworker = 5 give
            // "/Billing/CoworkerExtraServices?page=2&size=10&dir=Ascending&orderBy=Id&CoworkerExtraService_coworker=5&".
            // The enum prints as its member name, and sortField is inserted as given, so it must
            // already be URL-safe.
            var url = filter != null ? string.Format("/Billing/CoworkerExtraServices?page={0}&size={1}&dir={2}&orderBy={3}&{4}", p, s, dir, sortField, filter) : string.Format("/Billing/CoworkerExtraServices?page={0}&size={1}&dir={2}&orderBy={3}", p, s, dir, sortField);

			// The reply is deserialized into a BaseList, which holds one page of records as
			// selected by page, size, dir and orderBy.
			var data = RequestHelper.Get(url);
			return Deserializer<BaseList<Model.Billing.CoworkerExtraService>>.Deserialize(data);
		}

		/// <summary>
		/// Returns a single CoworkerExtraServices record from the API.
		/// </summary>
		/// <param name="id">The Id of the CoworkerExtraServices record to fetch from the API</param>
		/// <returns>A CoworkerExtraServices record</returns>
		public static Model.Billing.CoworkerExtraService Get(int id)
		{
			// The id is formatted into the path itself, so a Get for id 42 requests
			// "/Billing/CoworkerExtraServices/42".
			var url = string.Format("/Billing/CoworkerExtraServices/{0}", id);
			var data = RequestHelper.Get(url);
			return Deserializer<Model.Billing.CoworkerExtraService>.Deserialize(data);
		}
        /// <summary>
        /// Deletes a single CoworkerExtraServices record from the API.
        /// </summary>
        /// <param name="record">The CoworkerExtraServices record to be deleted from the API</param>
        /// <returns>The action confirmation, should contain success. On failure contains the reasons for failure.</returns>
        public static ActionConfirmation<Model.Billing.CoworkerExtraService> Delete(Model.Billing.CoworkerExtraService record)
        {
            // Only the record's Id is used, so the other values on the model have no effect on the
            // delete; a null record throws before any request is sent.
            return Delete(record.Id);
        }

        /// <summary>
        /// Deletes a single CoworkerExtraServices record from the API.
        /// </summary>
        /// <param name="id">The Id of the CoworkerExtraServices record to be deleted from the API</param>
        /// <returns>The action confirmation, should contain success. On failure contains the reasons for failure.</returns>
        public static ActionConfirmation<Model.Billing.CoworkerExtraService> Delete(int id)
        {
            // This uses the same per-record path as Get, and only the HTTP verb tells the two
            // requests apart.
            var url = string.Format("/Billing/CoworkerExtraServices/{0}", id);
            var data = RequestHelper.Delete(url);
            return Deserializer<ActionConfirmation<Model.Billing.CoworkerExtraService>>.Deserialize(data);
        }

        /// <summary>
        /// Runs a command (action) on the server
        /// </summary>
        /// <param name="commandKey">The action to run on the server</param>
        /// <param name="ints">The array of Ids of records to run the action on.</param>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
			// Commands go to a fixed "runcommand" sub-path; which records they affect and what
			// they do travel in the body, not in the URL.
			var url = string.Format("/Billing/CoworkerExtraServices/runcommand");
			// An anonymous object is serialized so that the body carries the id array as "ids" and
			// the command key as "commandName"; renaming these properties changes the JSON the
			// server receives.
			var json = Serializer<object>.Serialize(new { ids = ints, commandName = commandKey });
            var data = RequestHelper.Post(url, json);
            return Deserializer<ActionConfirmation>.Deserialize(data);
        }
        /// <summary>
        /// Generates the filters to give to the API.
        /// </summary>
        private static string AddFilters(
            int? coworker = null, 
            int? business = null, 
            int? extraservice = null,
            string description = null, 
            string notes = null, 
            int? remaininguses = null, 
            int? totaluses = null,
            bool? free = null, 
            decimal? price = null, 
            DateTime? expiredate = null,
            DateTime? from_CoworkerExtraService_expiredate = null,
            DateTime? to_CoworkerExtraService_expiredate = null,
            DateTime? duedate = null,
            DateTime? from_CoworkerExtraService_duedate = null,
            DateTime? to_CoworkerExtraService_duedate = null,
            string purchaseorder = null, 
            string chargeperiod = null, 
            bool? invoiced = null, 
            DateTime? invoicedate = null,
            DateTime? from_CoworkerExtraService_invoicedate = null,
            DateTime? to_CoworkerExtraService_invoicedate = null,
            bool? isfromtariff = null, 
            Guid? tarifftimepassuniqueid = null, 
            Guid? coworkerproductuniqueid = null, 
            Guid? bookinguniqueid = null, 
            bool? automaticallyadded = null, 
            string discountcode = null, 
            decimal? discountamount = null, 
            int? bookingid = null, 
            DateTime? bookingfromtime = null,
            DateTime? from_CoworkerExtraService_bookingfromtime = null,
            DateTime? to_CoworkerExtraService_bookingfromtime = null,
            DateTime? bookingtotime = null,
            DateTime? from_CoworkerExtraService_bookingtotime = null,
            DateTime? to_CoworkerExtraService_bookingtotime = null,
            string bookingresourcename = null,
            DateTime? from_CoworkerExtraService_CreatedOn = null,
            DateTime? from_CoworkerExtraService_UpdatedOn = null,
            DateTime? to_CoworkerExtraService_CreatedOn = null,
            DateTime? to_CoworkerExtraService_UpdatedOn = null)
          {
            // The result starts empty and grows by one "key=value&" pair for each argument that is
            // set, so with no filters it returns an empty string and List's URL then ends in "&".
            // Each pair ends with "&", so every pair is closed off before the next is added.
            StringBuilder filter = new StringBuilder("");
			if (coworker.HasValue) {
				// Whole numbers are appended through string concatenation, which prints the number
				// with no extra formatting, so coworker = 5 adds
				// "CoworkerExtraService_coworker=5&".
				filter.Append("CoworkerExtraService_coworker="+coworker+"&");
			}
			if (business.HasValue) {
				filter.Append("CoworkerExtraService_business="+business+"&");
			}
			if (extraservice.HasValue) {
				filter.Append("CoworkerExtraService_extraservice="+extraservice+"&");
			}
			// Free-text values go through UrlUtils.UrlEncode so that characters like spaces or "&"
			// inside the text cannot split the query string into extra pairs.
			if (description != null) {
				filter.Append("CoworkerExtraService_description=" + UrlUtils.UrlEncode(description) + "&");
			}
			if (notes != null) {
				filter.Append("CoworkerExtraService_notes=" + UrlUtils.UrlEncode(notes) + "&");
			}
			if (remaininguses.HasValue) {
				filter.Append("CoworkerExtraService_remaininguses="+remaininguses+"&");
			}
			if (totaluses.HasValue) {
				filter.Append("CoworkerExtraService_totaluses="+totaluses+"&");
			}
			if (free.HasValue) {
				// A nullable bool concatenated into a string prints as "True" or "False" with a
				// capital letter, so free = true adds "CoworkerExtraService_free=True&".
				filter.Append("CoworkerExtraService_free="+free+"&");
			}
			if (price.HasValue) {
				// Decimals use the invariant culture so the decimal separator is always ".",
				// whatever the machine's culture; decimal keeps its scale, so 12.50m is sent as
				// "12.50".
				filter.Append("CoworkerExtraService_price="+price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)+"&");
			}
			if (expiredate.HasValue) {
				// Exact-value and from/to range dates are sent to the minute with the invariant
				// culture, so a time of 14:30:59 is sent as "14:30" and its seconds are dropped.
				// The "T" in the pattern is not a format specifier and appears literally between
				// date and time.
				filter.Append("CoworkerExtraService_expiredate=" + expiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_CoworkerExtraService_expiredate.HasValue) {
				filter.Append("from_CoworkerExtraService_expiredate=" + from_CoworkerExtraService_expiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_CoworkerExtraService_expiredate.HasValue) {
				filter.Append("to_CoworkerExtraService_expiredate=" + to_CoworkerExtraService_expiredate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (duedate.HasValue) {
				filter.Append("CoworkerExtraService_duedate=" + duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_CoworkerExtraService_duedate.HasValue) {
				filter.Append("from_CoworkerExtraService_duedate=" + from_CoworkerExtraService_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_CoworkerExtraService_duedate.HasValue) {
				filter.Append("to_CoworkerExtraService_duedate=" + to_CoworkerExtraService_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (purchaseorder != null) {
				filter.Append("CoworkerExtraService_purchaseorder=" + UrlUtils.UrlEncode(purchaseorder) + "&");
			}
			if (chargeperiod != null) {
				// Unlike the other string filters, chargeperiod is inserted without
				// UrlUtils.UrlEncode, so the caller must pass a value that is already safe to
				// place in a URL.
				filter.Append("CoworkerExtraService_chargeperiod=" + chargeperiod + "&");
			}
			if (invoiced.HasValue) {
				filter.Append("CoworkerExtraService_invoiced="+invoiced+"&");
			}
			if (invoicedate.HasValue) {
				filter.Append("CoworkerExtraService_invoicedate=" + invoicedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_CoworkerExtraService_invoicedate.HasValue) {
				filter.Append("from_CoworkerExtraService_invoicedate=" + from_CoworkerExtraService_invoicedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_CoworkerExtraService_invoicedate.HasValue) {
				filter.Append("to_CoworkerExtraService_invoicedate=" + to_CoworkerExtraService_invoicedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (isfromtariff.HasValue) {
				filter.Append("CoworkerExtraService_isfromtariff="+isfromtariff+"&");
			}
			if (tarifftimepassuniqueid.HasValue) {
				// Guids are concatenated with their default ToString, which gives 32 hex digits in
				// hyphen-separated groups; those characters need no URL encoding.
				filter.Append("CoworkerExtraService_tarifftimepassuniqueid="+tarifftimepassuniqueid+"&");
			}
			if (coworkerproductuniqueid.HasValue) {
				filter.Append("CoworkerExtraService_coworkerproductuniqueid="+coworkerproductuniqueid+"&");
			}
			if (bookinguniqueid.HasValue) {
				filter.Append("CoworkerExtraService_bookinguniqueid="+bookinguniqueid+"&");
			}
			if (automaticallyadded.HasValue) {
				filter.Append("CoworkerExtraService_automaticallyadded="+automaticallyadded+"&");
			}
			if (discountcode != null) {
				filter.Append("CoworkerExtraService_discountcode=" + UrlUtils.UrlEncode(discountcode) + "&");
			}
			if (discountamount.HasValue) {
				filter.Append("CoworkerExtraService_discountamount="+discountamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)+"&");
			}
			if (bookingid.HasValue) {
				filter.Append("CoworkerExtraService_bookingid="+bookingid+"&");
			}
			if (bookingfromtime.HasValue) {
				filter.Append("CoworkerExtraService_bookingfromtime=" + bookingfromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_CoworkerExtraService_bookingfromtime.HasValue) {
				filter.Append("from_CoworkerExtraService_bookingfromtime=" + from_CoworkerExtraService_bookingfromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_CoworkerExtraService_bookingfromtime.HasValue) {
				filter.Append("to_CoworkerExtraService_bookingfromtime=" + to_CoworkerExtraService_bookingfromtime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (bookingtotime.HasValue) {
				filter.Append("CoworkerExtraService_bookingtotime=" + bookingtotime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_CoworkerExtraService_bookingtotime.HasValue) {
				filter.Append("from_CoworkerExtraService_bookingtotime=" + from_CoworkerExtraService_bookingtotime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_CoworkerExtraService_bookingtotime.HasValue) {
				filter.Append("to_CoworkerExtraService_bookingtotime=" + to_CoworkerExtraService_bookingtotime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (bookingresourcename != null) {
				filter.Append("CoworkerExtraService_bookingresourcename=" + UrlUtils.UrlEncode(bookingresourcename) + "&");
			}
			// CreatedOn and UpdatedOn bounds use a pattern with seconds ("yyyy-MM-ddTHH:mm:ss"),
			// so 14:30:59 is sent in full, unlike the minute-level dates above. The pairs come out
			// as from/to CreatedOn and then from/to UpdatedOn, which differs from the parameter
			// order but only changes where they sit in the query string.
			if (from_CoworkerExtraService_CreatedOn.HasValue) {
				filter.Append("from_CoworkerExtraService_CreatedOn=" + from_CoworkerExtraService_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_CoworkerExtraService_CreatedOn.HasValue) {
				filter.Append("to_CoworkerExtraService_CreatedOn=" + to_CoworkerExtraService_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_CoworkerExtraService_UpdatedOn.HasValue) {
				filter.Append("from_CoworkerExtraService_UpdatedOn=" + from_CoworkerExtraService_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_CoworkerExtraService_UpdatedOn.HasValue) {
				filter.Append("to_CoworkerExtraService_UpdatedOn=" + to_CoworkerExtraService_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
            // The order of parameters here must match the positional argument list in List,
            // because List passes its values without names; inserting a parameter in one place but
            // not the other would shift each later value into the wrong filter.
            return filter.ToString();
        }

        /// <summary>
        /// Records a number of uses against a coworker's extra service by sending the id and the
        /// use count in the query string rather than in a body.
        /// </summary>
        public static ActionConfirmation UseExtraService(
            int extraServiceId, 
            int uses)
        {
            // This shares the Update path "/Billing/CoworkerExtraServices/" and the PUT verb, and
            // differs from it only by the query string and the empty body; extraServiceId = 7 and
            // uses = 2 give "/Billing/CoworkerExtraServices/?extraServiceId=7&uses=2".
            var url = string.Format("/Billing/CoworkerExtraServices/?extraServiceId={0}&uses={1}",extraServiceId,uses);
            // An empty anonymous object is serialized so that RequestHelper.Put still gets a JSON
            // body, even though every value for this call travels in the URL.
            var json = Serializer<object>.Serialize(new { });
            var data = RequestHelper.Put(url, json);
            return Deserializer<ActionConfirmation>.Deserialize(data);
        }
    }
}
