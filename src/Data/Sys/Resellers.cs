/*
 * Wraps the server's /Sys/Resellers endpoints in static calls. Each call builds a relative URL,
 * serializes a Reseller to JSON if the call sends one, passes the request to RequestHelper and
 * deserializes the reply into a typed result. Create, Update and RunAction send a body, while
 * List, Get and Delete put everything in the URL. List calls AddFilters to turn each non-null
 * filter argument into a "key=value&" fragment, which it appends after the paging and sort
 * parameters. The class holds no state, so the calls are independent and can be made in any order.
 */
using System;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Model = Telmera.Coworking.API.Connector.Model;
using UrlUtils = Telmera.Coworking.API.Connector.Utils.UrlUtils;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	/*
	 * Resellers
	*/
	public class Resellers
	{
		/// <summary>
		/// Posts the serialized new record to the collection URL and returns the server's reply,
		/// deserialized as an ActionConfirmation typed over Reseller.
		/// </summary>
		public static Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Sys.Reseller> Create(Telmera.Coworking.API.Connector.Model.Sys.Reseller newApiRecord)
		{
			var url = String.Format("/Sys/Resellers");
			var body = Serializer<Model.Sys.Reseller>.Serialize(newApiRecord);
			var content = RequestHelper.Post(url, body);
			return Deserializer<Model.ActionConfirmation<Model.Sys.Reseller>>.Deserialize(content);
		}
		
		/// <summary>
		/// Update /Sys/Resellers/
		/// </summary>
		/// <param name="existingRecord"></param>
		/// <returns></returns>
		public static Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Sys.Reseller> Update(Telmera.Coworking.API.Connector.Model.Sys.Reseller existingRecord)
		{
			// The URL carries no id, so the record to change is identified only by what the
			// serialized existingRecord contains.
			var url = String.Format("/Sys/Resellers/");
			var body = Serializer<Model.Sys.Reseller>.Serialize(existingRecord);
			var content = RequestHelper.Put(url,body);
			return Deserializer<Model.ActionConfirmation<Model.Sys.Reseller>>.Deserialize(content);
		}
		

		/// <summary>
		/// Fetches one page of resellers. p and s fill page and size, String.Format writes dir as
		/// its enum member name, and sortField goes into orderBy without encoding. Any filter
		/// argument left null is left out of the query.
		/// </summary>
		public static Model.BaseList<Model.Sys.Reseller> List(int p = 1, int s = 25,
				string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, string name = null, int? user = null, int? currency = null, DateTime? agreedtermson = null, DateTime? from_Reseller_agreedtermson = null, DateTime? to_Reseller_agreedtermson = null, bool? approved = null, DateTime? nextpayoutdate = null, DateTime? from_Reseller_nextpayoutdate = null, DateTime? to_Reseller_nextpayoutdate = null, bool? profileispublic = null, string area = null, string operatesin = null, string webaddress = null, string email = null, string profilesummary = null, string phonenumber = null, string testimonial1 = null, string testimonial1author = null, string testimonial2 = null, string testimonial2author = null, string stripeaccountid = null, DateTime? from_Reseller_CreatedOn = null, DateTime? from_Reseller_UpdatedOn = null, DateTime? to_Reseller_CreatedOn = null, DateTime? to_Reseller_UpdatedOn = null )
		{
			// The arguments are passed by position, so this order must match AddFilters' parameter
			// list exactly. The four CreatedOn/UpdatedOn bounds share a type, so swapping two of
			// them would still compile but would send the wrong filter.
			var filters=AddFilters(name, user, currency, agreedtermson, from_Reseller_agreedtermson, to_Reseller_agreedtermson, approved, nextpayoutdate, from_Reseller_nextpayoutdate, to_Reseller_nextpayoutdate, profileispublic, area, operatesin, webaddress, email, profilesummary, phonenumber, testimonial1, testimonial1author, testimonial2, testimonial2author, stripeaccountid, from_Reseller_CreatedOn, from_Reseller_UpdatedOn, to_Reseller_CreatedOn, to_Reseller_UpdatedOn);
			// The filters follow a literal "&", and each filter ends in "&" too, so the URL always
			// ends with "&". With all defaults it is
			// "/Sys/Resellers?page=1&size=25&dir=Ascending&orderBy=Id&".
			var url = String.Format("/Sys/Resellers?page={0}&size={1}&dir={2}&orderBy={3}&" + filters, p, s, dir, sortField);
			var content = RequestHelper.Get(url);
			return Deserializer<Model.BaseList<Model.Sys.Reseller>>.Deserialize(content);
		}
		
		public static Model.Sys.Reseller Get(int id)
		{
			// The id goes into the path, so Get(42) requests "/Sys/Resellers/42".
			var url = String.Format("/Sys/Resellers/{0}", id);
			var content = RequestHelper.Get(url);
			return Deserializer<Model.Sys.Reseller>.Deserialize(content);
		}
		

		public static Model.ActionConfirmation<Model.Sys.Reseller> Delete(Model.Sys.Reseller record)
		{
			// Only record.Id is used, and a null record throws NullReferenceException here before
			// any request is sent.
			return Delete(record.Id);
		}
		public static Model.ActionConfirmation<Model.Sys.Reseller> Delete(int id)
		{
			
			// Sends an HTTP DELETE to the record's path and reads the reply as the same
			// confirmation type that Create and Update return.
			var url = String.Format("/Sys/Resellers/{0}",id);
			var content = RequestHelper.Delete(url);
			return Deserializer<Model.ActionConfirmation<Model.Sys.Reseller>>.Deserialize(content);
		}
		
		public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
		{

			var url = String.Format("/Sys/Resellers/runcommand");
			// The anonymous object takes its member names from the variables ints and commandKey,
			// so renaming either one changes the keys in the body.
			var body = Serializer<object>.Serialize(new { ints, commandKey });
			var content = RequestHelper.Post(url, body);
			// The reply is read as the non-generic ActionConfirmation, not the Reseller-typed one.
			return Deserializer<Model.ActionConfirmation>.Deserialize(content);
		}
		
		/// <summary>
		/// Builds the filter part of the query string. Each non-null argument adds exactly one
		/// "key=value&amp;" pair, and the pairs follow the order of the if blocks below, not the
		/// argument order. If every argument is null, it returns an empty string.
		/// </summary>
		private static string AddFilters(string name = null, int? user = null, int? currency = null, DateTime? agreedtermson = null, DateTime? from_Reseller_agreedtermson = null, DateTime? to_Reseller_agreedtermson = null, bool? approved = null, DateTime? nextpayoutdate = null, DateTime? from_Reseller_nextpayoutdate = null, DateTime? to_Reseller_nextpayoutdate = null, bool? profileispublic = null, string area = null, string operatesin = null, string webaddress = null, string email = null, string profilesummary = null, string phonenumber = null, string testimonial1 = null, string testimonial1author = null, string testimonial2 = null, string testimonial2author = null, string stripeaccountid = null, DateTime? from_Reseller_CreatedOn = null, DateTime? from_Reseller_UpdatedOn = null, DateTime? to_Reseller_CreatedOn = null, DateTime? to_Reseller_UpdatedOn = null)
		{
			var filters = new System.Text.StringBuilder("");


		    if (name != null)
		    {
		    	// Free-text values pass through UrlUtils.UrlEncode before being added. An empty
		    	// string is not null, so it still adds the Reseller_name key.
		    	filters.Append("Reseller_name=" + UrlUtils.UrlEncode(name) + "&");
		    }
		    if (user != null)
		    {
		    	// Integers are added through string concatenation, so a value of 7 becomes
		    	// "Reseller_user=7&".
		    	filters.Append("Reseller_user=" + user + "&");
		    }
		    if (currency != null)
		    {
		    	filters.Append("Reseller_currency=" + currency + "&");
		    }
		    if (agreedtermson != null)
		    {
		    	// This date and its from/to bounds are sent to the minute. The format drops
		    	// seconds, the literal T separates date from time, and InvariantCulture keeps ':'
		    	// as the time separator whatever the thread culture.
		    	filters.Append("Reseller_agreedtermson=" + agreedtermson.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (from_Reseller_agreedtermson != null)
		    {
		    	filters.Append("from_Reseller_agreedtermson=" + from_Reseller_agreedtermson.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (to_Reseller_agreedtermson != null)
		    {
		    	filters.Append("to_Reseller_agreedtermson=" + to_Reseller_agreedtermson.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (approved != null)
		    {
		    	// A bool? joined into a string becomes "True" or "False" with a capital letter,
		    	// for example "Reseller_approved=True&".
		    	filters.Append("Reseller_approved=" + approved + "&");
		    }
		    if (nextpayoutdate != null)
		    {
		    	filters.Append("Reseller_nextpayoutdate=" + nextpayoutdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (from_Reseller_nextpayoutdate != null)
		    {
		    	filters.Append("from_Reseller_nextpayoutdate=" + from_Reseller_nextpayoutdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (to_Reseller_nextpayoutdate != null)
		    {
		    	filters.Append("to_Reseller_nextpayoutdate=" + to_Reseller_nextpayoutdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (profileispublic != null)
		    {
		    	filters.Append("Reseller_profileispublic=" + profileispublic + "&");
		    }
		    if (area != null)
		    {
		    	filters.Append("Reseller_area=" + UrlUtils.UrlEncode(area) + "&");
		    }
		    if (operatesin != null)
		    {
		    	filters.Append("Reseller_operatesin=" + UrlUtils.UrlEncode(operatesin) + "&");
		    }
		    if (webaddress != null)
		    {
		    	filters.Append("Reseller_webaddress=" + UrlUtils.UrlEncode(webaddress) + "&");
		    }
		    if (email != null)
		    {
		    	filters.Append("Reseller_email=" + UrlUtils.UrlEncode(email) + "&");
		    }
		    if (profilesummary != null)
		    {
		    	filters.Append("Reseller_profilesummary=" + UrlUtils.UrlEncode(profilesummary) + "&");
		    }
		    if (phonenumber != null)
		    {
		    	filters.Append("Reseller_phonenumber=" + UrlUtils.UrlEncode(phonenumber) + "&");
		    }
		    if (testimonial1 != null)
		    {
		    	filters.Append("Reseller_testimonial1=" + UrlUtils.UrlEncode(testimonial1) + "&");
		    }
		    if (testimonial1author != null)
		    {
		    	filters.Append("Reseller_testimonial1author=" + UrlUtils.UrlEncode(testimonial1author) + "&");
		    }
		    if (testimonial2 != null)
		    {
		    	filters.Append("Reseller_testimonial2=" + UrlUtils.UrlEncode(testimonial2) + "&");
		    }
		    if (testimonial2author != null)
		    {
		    	filters.Append("Reseller_testimonial2author=" + UrlUtils.UrlEncode(testimonial2author) + "&");
		    }
		    if (stripeaccountid != null)
		    {
		    	filters.Append("Reseller_stripeaccountid=" + UrlUtils.UrlEncode(stripeaccountid) + "&");
		    }
		    if (from_Reseller_CreatedOn != null)
		    {
		    	// The creation and update bounds use a format that includes seconds, unlike the
		    	// minute-precision agreedtermson and nextpayoutdate filters.
		    	filters.Append("from_Reseller_CreatedOn=" + from_Reseller_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (to_Reseller_CreatedOn != null)
		    {
		    	filters.Append("to_Reseller_CreatedOn=" + to_Reseller_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (from_Reseller_UpdatedOn != null)
		    {
		    	filters.Append("from_Reseller_UpdatedOn=" + from_Reseller_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (to_Reseller_UpdatedOn != null)
		    {
		    	filters.Append("to_Reseller_UpdatedOn=" + to_Reseller_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }

		    // The string is returned with its trailing "&" when any filter was added, and List
		    // joins it into the URL as it is.
		    return filters.ToString();
		}
	}
}
