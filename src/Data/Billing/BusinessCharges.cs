/*
 * Sends business charge requests to the remote billing API and returns the parsed replies. Each
 * method builds a relative path under "/Billing/BusinessCharges" and serializes any body to JSON
 * with Serializer. It sends the request through RequestHelper with POST, GET or PUT, then turns
 * the response text into the declared return type with Deserializer. List is the only caller of
 * AddFilters, which turns each supplied filter into a query pair. No state is kept between calls,
 * so the methods can run in any order.
 */
namespace Telmera.Coworking.API.Connector.Data.Billing
{
	using System;
    using Model.Billing;
    using Enums;
    using Utils;
    using Http;
    using Json;
    using Model;
    using System.Text;
    /// <summary>
    /// Has only static members and no fields, so each call stands alone and shares nothing with
    /// earlier calls.
    /// </summary>
    public class BusinessCharges
    {
		/// <summary>
		/// Create a new Istance of (BusinessCharge to the server remote API.
		/// </summary>
        public static ActionConfirmation<BusinessCharge> Create(BusinessCharge newApiRecord)
        {
            var p = $"/Billing/BusinessCharges";
            // The whole new record becomes the JSON body. The returned record is built from the
            // response text, not from the object passed in.
            var jsonObj = Serializer<BusinessCharge>.Serialize(newApiRecord);
            var t = RequestHelper.Post(p, jsonObj);
            return Deserializer<ActionConfirmation<BusinessCharge>>.Deserialize(t);
        }

		/// <summary>
		/// Retrieves a collection of type BusinessCharge from the server remote API.
		/// </summary>
        public static BaseList<BusinessCharge> List(int p = 1, 
                                    int s = 25, 
                                    string sortField = "Id", 
                                    eSortDirection dir = eSortDirection.Ascending, 
                                    int? business = null,
			int? application = null,
			string description = null,
			string callbackurl = null,
			DateTime? duedate = null,
			DateTime? from_BusinessCharge_duedate = null,
			DateTime? to_BusinessCharge_duedate = null,
			decimal? totalamount = null,
			decimal? taxamount = null,
			bool? invoiced = null,
			DateTime? invoicedon = null,
			DateTime? from_BusinessCharge_invoicedon = null,
			DateTime? to_BusinessCharge_invoicedon = null,
			bool? approvedbybusiness = null,
			bool? approvedbysender = null,
			DateTime? from_BusinessCharge_CreatedOn = null,
			DateTime? from_BusinessCharge_UpdatedOn = null,
			DateTime? to_BusinessCharge_CreatedOn = null,
			DateTime? to_BusinessCharge_UpdatedOn = null)
        {
			// AddFilters takes these arguments by position, and many neighbours share a type
			// (DateTime?, bool?). If two are swapped, the value is sent under the wrong key with
			// no compile error.
			var filters = AddFilters(business, application, description, callbackurl, duedate, from_BusinessCharge_duedate, to_BusinessCharge_duedate, totalamount, taxamount, invoiced, invoicedon, from_BusinessCharge_invoicedon, to_BusinessCharge_invoicedon, approvedbybusiness, approvedbysender, from_BusinessCharge_CreatedOn, from_BusinessCharge_UpdatedOn, to_BusinessCharge_CreatedOn, to_BusinessCharge_UpdatedOn);
            // Paging and sorting keys are always sent, with dir as the enum name. Filter pairs
            // follow a literal "&" and each ends in "&", so p=2, s=10, business=7 gives
            // "?page=2&size=10&dir=Ascending&orderBy=Id&BusinessCharge_business=7&". sortField
            // goes in as given, without encoding.
            var h = $"/Billing/BusinessCharges?page={p}&size={s}&dir={dir}&orderBy={sortField}&{filters}";
            var t = RequestHelper.Get(h);
            return Deserializer<BaseList<BusinessCharge>>.Deserialize(t);
        }

        /// <summary>
		/// Retrieves an istance of BusinessCharge.
		/// </summary>
        public static BusinessCharge Get(int id)
        {
            // The id goes straight into the path, and the reply is read as a bare BusinessCharge,
            // not as a confirmation wrapper.
            var h = $"/Billing/BusinessCharges/{id}";
            var t = RequestHelper.Get(h);
            return Deserializer<BusinessCharge>.Deserialize(t);
        }

        /// <summary>
		/// Run an Action (command) on the server such as "CheckIn" or "CheckOut"
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
			var p = $"/Billing/BusinessCharges/runcommand";
			// The anonymous type fixes the JSON property names Ids and Key, so renaming these
			// members changes the request body.
			var t_Value = new
			{
				Ids = ints,
				Key = commandKey,
			};
			var jsonObj = Serializer<object>.Serialize(t_Value);
			var t = RequestHelper.Post(p, jsonObj);
            return Deserializer<ActionConfirmation>.Deserialize(t);
        }
		
		
		/// <summary>
		/// Tests each argument in turn and adds a "key=value&amp;" pair only for values that are
		/// present. If every argument is null, the result is an empty string. Pairs come out in the
		/// order of the if statements below, not the order of the parameters.
		/// </summary>
		private static string AddFilters(int? business = null,
			int? application = null,
			string description = null,
			string callbackurl = null,
			DateTime? duedate = null,
			DateTime? from_BusinessCharge_duedate = null,
			DateTime? to_BusinessCharge_duedate = null,
			decimal? totalamount = null,
			decimal? taxamount = null,
			bool? invoiced = null,
			DateTime? invoicedon = null,
			DateTime? from_BusinessCharge_invoicedon = null,
			DateTime? to_BusinessCharge_invoicedon = null,
			bool? approvedbybusiness = null,
			bool? approvedbysender = null,
			DateTime? from_BusinessCharge_CreatedOn = null,
			DateTime? from_BusinessCharge_UpdatedOn = null,
			DateTime? to_BusinessCharge_CreatedOn = null,
			DateTime? to_BusinessCharge_UpdatedOn = null)
        {
			var filters = new StringBuilder("");
			if (business.HasValue)
			{
				filters.Append($"BusinessCharge_business={business}&");
			}
			if (application.HasValue)
			{
				filters.Append($"BusinessCharge_application={application}&");
			}
			if (description != null)
			{
				// Only the text filters pass through UrlUtils.UrlEncode. Numbers, booleans and
				// dates are written in fixed formats instead.
				filters.Append("BusinessCharge_description=" + UrlUtils.UrlEncode(description) + "&");
			}
			if (callbackurl != null)
			{
				filters.Append("BusinessCharge_callbackurl=" + UrlUtils.UrlEncode(callbackurl) + "&");
			}
			if (duedate.HasValue)
			{
				// This format keeps minutes but drops seconds, so a time of 14:30:45 is sent as
				// "T14:30". The invariant culture keeps the digits and separators the same
				// whatever the thread culture is.
				filters.Append("BusinessCharge_duedate=" + duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_BusinessCharge_duedate.HasValue)
			{
				filters.Append("from_BusinessCharge_duedate=" + from_BusinessCharge_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_BusinessCharge_duedate.HasValue)
			{
				filters.Append("to_BusinessCharge_duedate=" + to_BusinessCharge_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (totalamount.HasValue)
			{
				// Invariant formatting writes 12.5m as "12.5" even when the current culture would
				// use a comma.
				filters.Append($"BusinessCharge_totalamount={totalamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (taxamount.HasValue)
			{
				filters.Append($"BusinessCharge_taxamount={taxamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (invoiced.HasValue)
			{
				// Interpolating a bool writes "True" or "False" with a capital first letter.
				filters.Append($"BusinessCharge_invoiced={invoiced}&");
			}
			if (invoicedon.HasValue)
			{
				filters.Append("BusinessCharge_invoicedon=" + invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_BusinessCharge_invoicedon.HasValue)
			{
				filters.Append("from_BusinessCharge_invoicedon=" + from_BusinessCharge_invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_BusinessCharge_invoicedon.HasValue)
			{
				filters.Append("to_BusinessCharge_invoicedon=" + to_BusinessCharge_invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (approvedbybusiness.HasValue)
			{
				filters.Append($"BusinessCharge_approvedbybusiness={approvedbybusiness}&");
			}
			if (approvedbysender.HasValue)
			{
				filters.Append($"BusinessCharge_approvedbysender={approvedbysender}&");
			}
			if (from_BusinessCharge_CreatedOn.HasValue)
			{
				// Created and updated bounds keep seconds ("yyyy-MM-ddTHH:mm:ss"), unlike the due
				// and invoiced dates above.
				filters.Append("from_BusinessCharge_CreatedOn=" + from_BusinessCharge_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_BusinessCharge_CreatedOn.HasValue)
			{
				filters.Append("to_BusinessCharge_CreatedOn=" + to_BusinessCharge_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_BusinessCharge_UpdatedOn.HasValue)
			{
				filters.Append("from_BusinessCharge_UpdatedOn=" + from_BusinessCharge_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_BusinessCharge_UpdatedOn.HasValue)
			{
				filters.Append("to_BusinessCharge_UpdatedOn=" + to_BusinessCharge_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return filters.ToString();
        }

		/// <summary>
		/// Approve the charge, enabling the business using the charge to use any services
		/// </summary>
		public static ActionConfirmation Approve(BusinessCharge businessCharge)
		{
			// Wraps the plain record in ApiRecord and delegates, so both overloads reach the same
			// endpoint with the same body shape.
			return Approve(new ApiRecord<BusinessCharge>(businessCharge));
		}

		/// <summary>
		/// Approve the charge, enabling the business using the charge to use any services
		/// </summary>
		public static ActionConfirmation Approve(ApiRecord<BusinessCharge> businessCharge)
		{
			// Record.Id is read here, so a null Record throws before any request is sent. The id
			// goes into the path, and the whole wrapper also becomes the body.
			var p = $"/Billing/BusinessCharges/Record/{businessCharge.Record.Id}/Approve";
			var jsonObj = Serializer<ApiRecord<BusinessCharge>>.Serialize(businessCharge);
			var t = RequestHelper.Post(p, jsonObj);
			return Deserializer<ActionConfirmation>.Deserialize(t);
		}

		/// <summary>
		/// Mark the charge as requested approval by the business, so it shows up in the list on the application on the Administrator Hub screen
		/// </summary>
		public static ActionConfirmation Request(ApiRecord<BusinessCharge> businessCharge)
		{
			// Unlike Approve, the path holds no id, so the server can tell which charge is meant
			// only from the serialized body. This call is sent with PUT.
			var p = $"/Billing/BusinessCharges/RequestApproval";
			var jsonObj = Serializer<ApiRecord<BusinessCharge>>.Serialize(businessCharge);
			var t = RequestHelper.Put(p, jsonObj);
			return Deserializer<ActionConfirmation>.Deserialize(t);
		}
	}
}
