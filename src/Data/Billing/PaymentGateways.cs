/*
 * Wraps the remote Billing/PaymentGateways endpoints as static calls that keep no state, so they
 * can be called in any order. Each method builds a relative path, serializes any payload to JSON,
 * sends it through RequestHelper and deserializes the reply into a model or confirmation type.
 * List is the only call with real logic. It fixes paging and sort in the query string, then
 * appends whatever AddFilters builds from the filter arguments that are not null.
 */
namespace Telmera.Coworking.API.Connector.Data.Billing
{
	using System;
	using global::Telmera.Coworking.API.Connector.Http;
	using global::Telmera.Coworking.API.Connector.Model;
	using global::Telmera.Coworking.API.Connector.Json;
	using global::Telmera.Coworking.API.Connector.Model.Billing;
	using global::Telmera.Coworking.API.Connector.Utils;
	using global::Telmera.Coworking.API.Connector.Enums;
    using System.Text;

    public class PaymentGateways
	{
		public static ActionConfirmation<PaymentGateway> Create(PaymentGateway newApiRecord)
		{
            var url = String.Format("/Billing/PaymentGateways");
			var json = Serializer<PaymentGateway>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<PaymentGateway>>.Deserialize(RequestHelper.Post(url, json));
		}

		/// <summary>
		/// The PUT path ends in a slash and carries no id, so the server can learn which gateway to
		/// change only from what the serializer writes into the body from existingRecord.
		/// </summary>
		public static ActionConfirmation<PaymentGateway> Update(PaymentGateway existingRecord)
		{
            var url = String.Format("/Billing/PaymentGateways/");
            var json = Serializer<PaymentGateway>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<PaymentGateway>>.Deserialize(RequestHelper.Put(url, json));
		}

		/// <summary>
		/// With all defaults and no filters the path becomes
		/// "/Billing/PaymentGateways?page=1&amp;size=25&amp;dir=Ascending&amp;orderBy=Id&amp;". The
		/// trailing ampersand comes from the template, since AddFilters then returns an empty
		/// string. The enum is written by its name.
		/// </summary>
		public static BaseList<PaymentGateway> List(
		    int page = 1,
            int size = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? business = null, 
			string name = null,
			string paymentgatewaytype = null,
			string accesstoken = null,
			string configurationxml = null,
			string xmlresponse = null,
			Decimal? transactionfee = null,
			int? financialaccount = null,
			int? taxrate = null,
			DateTime? from_PaymentGateway_CreatedOn = null,
			DateTime? from_PaymentGateway_UpdatedOn = null,
			DateTime? to_PaymentGateway_CreatedOn = null,
			DateTime? to_PaymentGateway_UpdatedOn = null)
		{
			// Filters reach AddFilters by position, so its parameter list must keep the same order
			// as this one; swapping two int? parameters in only one place would still compile and
			// send a value under the wrong key.
			var parameters = $"/Billing/PaymentGateways?page={page}&size={size}&dir={dir}&orderBy={sortField}&{AddFilters(business, name, paymentgatewaytype, accesstoken, configurationxml, xmlresponse, transactionfee, financialaccount, taxrate, from_PaymentGateway_CreatedOn, from_PaymentGateway_UpdatedOn, to_PaymentGateway_CreatedOn, to_PaymentGateway_UpdatedOn)}";
			return Deserializer<BaseList<PaymentGateway>>.Deserialize(RequestHelper.Get(parameters));
		}

		public static PaymentGateway Get(int id)
		{
			return Deserializer<PaymentGateway>.Deserialize(RequestHelper.Get($"/Billing/PaymentGateways/{id}"));
		}
		
		/// <summary>
		/// record.Id is read before any request is made, so a null record throws
		/// NullReferenceException here.
		/// </summary>
		public static ActionConfirmation<PaymentGateway> Delete(PaymentGateway record)
		{
			return Delete(record.Id);
		}
		
		public static ActionConfirmation<PaymentGateway> Delete(int id)
		{
            return Deserializer<ActionConfirmation<PaymentGateway>>.Deserialize(RequestHelper.Delete($"/Billing/PaymentGateways/{id}"));
        }
		
		/// <summary>
		/// The ids and the command key travel together as one anonymous object; the reply is the
		/// non-generic ActionConfirmation, which carries no gateway record.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			var url = String.Format("/Billing/PaymentGateways/runcommand");
			var json = Json.Serializer<Object>.Serialize(new { ids = ints, command = commandKey });
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
		}
		
		/// <summary>
		/// Each filter that is present becomes key=value followed by "&amp;", and the result is an
		/// empty string when every filter is null. Only null skips a filter, so an empty name still
		/// yields "PaymentGateway_name=&amp;".
		/// </summary>
		private static string AddFilters(
		    int? business = null,
			string name = null,
			string paymentgatewaytype = null,
			string accesstoken = null,
			string configurationxml = null,
			string xmlresponse = null,
			Decimal? transactionfee = null,
			int? financialaccount = null,
			int? taxrate = null,
			DateTime? from_PaymentGateway_CreatedOn = null,
			DateTime? from_PaymentGateway_UpdatedOn = null,
			DateTime? to_PaymentGateway_CreatedOn = null,
			DateTime? to_PaymentGateway_UpdatedOn = null)
		{
			StringBuilder sb = new StringBuilder("");

            if (business != null)
            {
                sb.Append("PaymentGateway_business=" + business + "&");
            }

            if (name != null)
			{
				sb.Append("PaymentGateway_name=" + UrlUtils.UrlEncode(name) + "&");
			}

			if (paymentgatewaytype != null)
			{
				sb.Append("PaymentGateway_paymentgatewaytype=" + paymentgatewaytype + "&");
			}

			if (accesstoken != null)
			{
				sb.Append("PaymentGateway_accesstoken=" + UrlUtils.UrlEncode(accesstoken) + "&");
			}

			if (configurationxml != null)
			{
				sb.Append("PaymentGateway_configurationxml=" + UrlUtils.UrlEncode(configurationxml) + "&");
			}

			if (xmlresponse != null)
			{
				sb.Append("PaymentGateway_xmlresponse=" + UrlUtils.UrlEncode(xmlresponse) + "&");
			}

			// InvariantCulture keeps the decimal separator a dot whatever the thread culture, so a
			// fee of 2.5 is sent as "2.5", not "2,5".
			if (transactionfee != null)
			{
				sb.Append("PaymentGateway_transactionfee=" + transactionfee.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (financialaccount != null)
			{
				sb.Append("PaymentGateway_financialaccount=" + financialaccount + "&");
			}

			if (taxrate != null)
			{
				sb.Append("PaymentGateway_taxrate=" + taxrate + "&");
			}

			// Dates are written to the second, with no fraction and no offset, and DateTime.Kind
			// is never consulted, so the value goes out in whatever zone the caller's DateTime
			// holds.
			if (from_PaymentGateway_CreatedOn != null)
            {
                sb.Append("from_PaymentGateway_CreatedOn=" + from_PaymentGateway_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_PaymentGateway_CreatedOn.HasValue)
            {
                sb.Append("to_PaymentGateway_CreatedOn=" + to_PaymentGateway_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_PaymentGateway_UpdatedOn != null)
            {
                sb.Append("from_PaymentGateway_UpdatedOn=" + from_PaymentGateway_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_PaymentGateway_UpdatedOn.HasValue)
            {
                sb.Append("to_PaymentGateway_UpdatedOn=" + to_PaymentGateway_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return sb.ToString();
		}
	}
}
