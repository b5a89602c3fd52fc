/*
 * Sends charge requests to the remote billing API and returns the parsed replies, covering create,
 * read, update, delete and commands. Each method builds a relative path under "/Billing/Charges"
 * and serializes any body to JSON with Serializer. It sends the request through RequestHelper with
 * POST, GET, PUT or DELETE, then turns the response text into the declared return type with
 * Deserializer. List is the only caller of AddFilters, which turns each supplied filter into a
 * query pair. Delete(Charge) passes its record's Id to Delete(int). No state is kept between
 * calls, so the methods can run in any order.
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
    public class Charges
    {
		/// <summary>
		/// Create a new Istance of (Charge to the server remote API.
		/// </summary>
        public static ActionConfirmation<Charge> Create(Charge newApiRecord)
        {
            var p = $"/Billing/Charges";
            // The whole new charge becomes the JSON body. The returned charge inside the
            // confirmation is parsed from the response, not from the instance passed in.
            var jsonObj = Serializer<Charge>.Serialize(newApiRecord);
            var t = RequestHelper.Post(p, jsonObj);
            return Deserializer<ActionConfirmation<Charge>>.Deserialize(t);
        }

		/// <summary>
		/// Update an existing record on the server, the service needs
		/// to include the Id.
		/// </summary>
		public static ActionConfirmation<Charge> Update(Charge existingRecord)
        {
            // The path ends in a slash and carries no id, so the Id inside the serialized record
            // is the only thing that identifies the charge to update.
            var p = $"/Billing/Charges/";
            var jsonObj = Serializer<Charge>.Serialize(existingRecord);
            var t = RequestHelper.Put(p, jsonObj);
            return Deserializer<ActionConfirmation<Charge>>.Deserialize(t);
        }

		/// <summary>
		/// Retrieves a collection of type Charge from the server remote API.
		/// </summary>
        public static BaseList<Charge> List(int p = 1, 
                                    int s = 25, 
                                    string sortField = "Id", 
                                    eSortDirection dir = eSortDirection.Ascending, 
                                    int? coworker = null,
			int? business = null,
			string chargenumber = null,
			string description = null,
			bool? regularcharge = null,
			decimal? discountamount = null,
			DateTime? duedate = null,
			DateTime? from_Charge_duedate = null,
			DateTime? to_Charge_duedate = null,
			decimal? totalamount = null,
			int? taxrate = null,
			int? financialaccount = null,
			bool? invoiced = null,
			DateTime? invoicedon = null,
			DateTime? from_Charge_invoicedon = null,
			DateTime? to_Charge_invoicedon = null,
			bool? fromteammember = null,
			string coworkerextraservicename = null,
			string coworkertimepassname = null,
			string coworkerproductname = null,
			string tariffname = null,
			Guid? coworkerproductuniqueid = null,
			Guid? bookinguniqueid = null,
			Guid? coworkercontractuniqueid = null,
			Guid? coworkerextraserviceuniqueid = null,
			Guid? coworkertimepassuniqueid = null,
			Guid? coworkerchargeuniqueid = null,
			Guid? eventattendeeuniqueid = null,
			DateTime? invoicefromdate = null,
			DateTime? from_Charge_invoicefromdate = null,
			DateTime? to_Charge_invoicefromdate = null,
			DateTime? invoicetodate = null,
			DateTime? from_Charge_invoicetodate = null,
			DateTime? to_Charge_invoicetodate = null,
			DateTime? from_Charge_CreatedOn = null,
			DateTime? from_Charge_UpdatedOn = null,
			DateTime? to_Charge_CreatedOn = null,
			DateTime? to_Charge_UpdatedOn = null)
        {
			// AddFilters takes these arguments by position, and long runs share a type (Guid?,
			// DateTime?). If two neighbours are swapped, a value is sent under another key with no
			// compile error.
			var filters = AddFilters(coworker, business, chargenumber, description, regularcharge, discountamount, duedate, from_Charge_duedate, to_Charge_duedate, totalamount, taxrate, financialaccount, invoiced, invoicedon, from_Charge_invoicedon, to_Charge_invoicedon, fromteammember, coworkerextraservicename, coworkertimepassname, coworkerproductname, tariffname, coworkerproductuniqueid, bookinguniqueid, coworkercontractuniqueid, coworkerextraserviceuniqueid, coworkertimepassuniqueid, coworkerchargeuniqueid, eventattendeeuniqueid, invoicefromdate, from_Charge_invoicefromdate, to_Charge_invoicefromdate, invoicetodate, from_Charge_invoicetodate, to_Charge_invoicetodate, from_Charge_CreatedOn, from_Charge_UpdatedOn, to_Charge_CreatedOn, to_Charge_UpdatedOn);
            // Paging and sorting keys are always sent, with dir as the enum name and sortField
            // unencoded. Filters follow a literal "&", so s=10, invoiced=false gives
            // "?page=1&size=10&dir=Ascending&orderBy=Id&Charge_invoiced=False&". Every filter pair
            // ends in "&".
            var h = $"/Billing/Charges?page={p}&size={s}&dir={dir}&orderBy={sortField}&{filters}";
            var t = RequestHelper.Get(h);
            return Deserializer<BaseList<Charge>>.Deserialize(t);
        }

        /// <summary>
		/// Retrieves an istance of Charge.
		/// </summary>
        public static Charge Get(int id)
        {
            // The id goes straight into the path, and the reply is read as a bare Charge, not as a
            // confirmation wrapper.
            var h = $"/Billing/Charges/{id}";
            var t = RequestHelper.Get(h);
            return Deserializer<Charge>.Deserialize(t);
        }

		/// <summary>
		/// Delete an existing record from the server, the service needs
		/// to include the Id.
		/// </summary>
		public static ActionConfirmation<Charge> Delete(Charge record)
        {
			// Reading record.Id means a null record throws before any request. Delegating keeps
			// both overloads on the same URL and verb.
			return Delete(record.Id);
        }

		/// <summary>
		/// Delete an existing record from the server, the service needs
		/// to include the Id.
		/// </summary>
		public static ActionConfirmation<Charge> Delete(int id)
        {
			// Sends a DELETE with the id in the path and no body. The reply is still parsed as a
			// confirmation that carries a Charge.
			var h = $"/Billing/Charges/{id}";
			var t = RequestHelper.Delete(h);
			return Deserializer<ActionConfirmation<Charge>>.Deserialize(t);
		}

        /// <summary>
		/// Run an Action (command) on the server such as "CheckIn" or "CheckOut"
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
			var p = $"/Billing/Charges/runcommand";
			// The anonymous type fixes the JSON property names Ids and Key, and the same key is
			// sent alongside every id in the array.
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
		/// Tests each argument in turn and adds a "key=value&amp;" pair only when it is present. If
		/// every argument is null, the result is an empty string. Exact-match keys use the
		/// "Charge_" prefix, while range bounds use "from_Charge_" and "to_Charge_", so a date can
		/// be matched exactly or bounded on either side. Pairs come out in the order of the if
		/// statements, not the order of the parameters.
		/// </summary>
		private static string AddFilters(int? coworker = null,
			int? business = null,
			string chargenumber = null,
			string description = null,
			bool? regularcharge = null,
			decimal? discountamount = null,
			DateTime? duedate = null,
			DateTime? from_Charge_duedate = null,
			DateTime? to_Charge_duedate = null,
			decimal? totalamount = null,
			int? taxrate = null,
			int? financialaccount = null,
			bool? invoiced = null,
			DateTime? invoicedon = null,
			DateTime? from_Charge_invoicedon = null,
			DateTime? to_Charge_invoicedon = null,
			bool? fromteammember = null,
			string coworkerextraservicename = null,
			string coworkertimepassname = null,
			string coworkerproductname = null,
			string tariffname = null,
			Guid? coworkerproductuniqueid = null,
			Guid? bookinguniqueid = null,
			Guid? coworkercontractuniqueid = null,
			Guid? coworkerextraserviceuniqueid = null,
			Guid? coworkertimepassuniqueid = null,
			Guid? coworkerchargeuniqueid = null,
			Guid? eventattendeeuniqueid = null,
			DateTime? invoicefromdate = null,
			DateTime? from_Charge_invoicefromdate = null,
			DateTime? to_Charge_invoicefromdate = null,
			DateTime? invoicetodate = null,
			DateTime? from_Charge_invoicetodate = null,
			DateTime? to_Charge_invoicetodate = null,
			DateTime? from_Charge_CreatedOn = null,
			DateTime? from_Charge_UpdatedOn = null,
			DateTime? to_Charge_CreatedOn = null,
			DateTime? to_Charge_UpdatedOn = null)
        {
			var filters = new StringBuilder("");
			if (coworker.HasValue)
			{
				filters.Append($"Charge_coworker={coworker}&");
			}
			if (business.HasValue)
			{
				filters.Append($"Charge_business={business}&");
			}
			if (chargenumber != null)
			{
				// Only the text filters pass through UrlUtils.UrlEncode. Numbers, booleans, GUIDs
				// and dates are written in fixed formats.
				filters.Append("Charge_chargenumber=" + UrlUtils.UrlEncode(chargenumber) + "&");
			}
			if (description != null)
			{
				filters.Append("Charge_description=" + UrlUtils.UrlEncode(description) + "&");
			}
			if (regularcharge.HasValue)
			{
				// Interpolating a bool writes "True" or "False" with a capital first letter.
				filters.Append($"Charge_regularcharge={regularcharge}&");
			}
			if (discountamount.HasValue)
			{
				// Invariant formatting writes 0.75m as "0.75" whatever the current culture's
				// decimal separator is.
				filters.Append($"Charge_discountamount={discountamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (duedate.HasValue)
			{
				// This format keeps minutes and drops seconds, so a time of 09:05:59 is sent as
				// "T09:05". The invariant culture fixes the separators.
				filters.Append("Charge_duedate=" + duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Charge_duedate.HasValue)
			{
				filters.Append("from_Charge_duedate=" + from_Charge_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Charge_duedate.HasValue)
			{
				filters.Append("to_Charge_duedate=" + to_Charge_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (totalamount.HasValue)
			{
				filters.Append($"Charge_totalamount={totalamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}&");
			}
			if (taxrate.HasValue)
			{
				// The tax rate is an int, so a value of 20 is sent as "20" with no decimal part.
				filters.Append($"Charge_taxrate={taxrate}&");
			}
			if (financialaccount.HasValue)
			{
				filters.Append($"Charge_financialaccount={financialaccount}&");
			}
			if (invoiced.HasValue)
			{
				filters.Append($"Charge_invoiced={invoiced}&");
			}
			if (invoicedon.HasValue)
			{
				filters.Append("Charge_invoicedon=" + invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Charge_invoicedon.HasValue)
			{
				filters.Append("from_Charge_invoicedon=" + from_Charge_invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Charge_invoicedon.HasValue)
			{
				filters.Append("to_Charge_invoicedon=" + to_Charge_invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (fromteammember.HasValue)
			{
				filters.Append($"Charge_fromteammember={fromteammember}&");
			}
			if (coworkerextraservicename != null)
			{
				filters.Append("Charge_coworkerextraservicename=" + UrlUtils.UrlEncode(coworkerextraservicename) + "&");
			}
			if (coworkertimepassname != null)
			{
				filters.Append("Charge_coworkertimepassname=" + UrlUtils.UrlEncode(coworkertimepassname) + "&");
			}
			if (coworkerproductname != null)
			{
				filters.Append("Charge_coworkerproductname=" + UrlUtils.UrlEncode(coworkerproductname) + "&");
			}
			if (tariffname != null)
			{
				filters.Append("Charge_tariffname=" + UrlUtils.UrlEncode(tariffname) + "&");
			}
			if (coworkerproductuniqueid.HasValue)
			{
				// Default Guid formatting gives 32 lowercase hex digits in hyphenated groups of
				// 8-4-4-4-12. No encoding is needed because it contains only hex digits and
				// hyphens. The same format applies to every unique-id filter below.
				filters.Append($"Charge_coworkerproductuniqueid={coworkerproductuniqueid}&");
			}
			if (bookinguniqueid.HasValue)
			{
				filters.Append($"Charge_bookinguniqueid={bookinguniqueid}&");
			}
			if (coworkercontractuniqueid.HasValue)
			{
				filters.Append($"Charge_coworkercontractuniqueid={coworkercontractuniqueid}&");
			}
			if (coworkerextraserviceuniqueid.HasValue)
			{
				filters.Append($"Charge_coworkerextraserviceuniqueid={coworkerextraserviceuniqueid}&");
			}
			if (coworkertimepassuniqueid.HasValue)
			{
				filters.Append($"Charge_coworkertimepassuniqueid={coworkertimepassuniqueid}&");
			}
			if (coworkerchargeuniqueid.HasValue)
			{
				filters.Append($"Charge_coworkerchargeuniqueid={coworkerchargeuniqueid}&");
			}
			if (eventattendeeuniqueid.HasValue)
			{
				filters.Append($"Charge_eventattendeeuniqueid={eventattendeeuniqueid}&");
			}
			if (invoicefromdate.HasValue)
			{
				// Invoice period start and end dates use the same minute-precision format as the
				// due and invoiced dates.
				filters.Append("Charge_invoicefromdate=" + invoicefromdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Charge_invoicefromdate.HasValue)
			{
				filters.Append("from_Charge_invoicefromdate=" + from_Charge_invoicefromdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Charge_invoicefromdate.HasValue)
			{
				filters.Append("to_Charge_invoicefromdate=" + to_Charge_invoicefromdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (invoicetodate.HasValue)
			{
				filters.Append("Charge_invoicetodate=" + invoicetodate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Charge_invoicetodate.HasValue)
			{
				filters.Append("from_Charge_invoicetodate=" + from_Charge_invoicetodate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Charge_invoicetodate.HasValue)
			{
				filters.Append("to_Charge_invoicetodate=" + to_Charge_invoicetodate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Charge_CreatedOn.HasValue)
			{
				// Created and updated bounds keep seconds ("yyyy-MM-ddTHH:mm:ss"). They are
				// emitted created-from, created-to, updated-from, updated-to, whatever the
				// parameter order.
				filters.Append("from_Charge_CreatedOn=" + from_Charge_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Charge_CreatedOn.HasValue)
			{
				filters.Append("to_Charge_CreatedOn=" + to_Charge_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Charge_UpdatedOn.HasValue)
			{
				filters.Append("from_Charge_UpdatedOn=" + from_Charge_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Charge_UpdatedOn.HasValue)
			{
				filters.Append("to_Charge_UpdatedOn=" + to_Charge_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			// Any non-empty result already ends in "&", so List appends it directly without adding
			// a separator.
			return filters.ToString();
        }
	}
}
