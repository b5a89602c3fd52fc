/*
 * Wraps the server's /Sys/TaxRates endpoints in static create, update, list, get, delete and
 * run-command calls. Each call builds a relative URL, serializes a TaxRate to JSON when the call
 * sends one, passes the request to RequestHelper and deserializes the reply. List relies on
 * AddFilters to turn each non-null filter argument into a "key=value&" fragment appended after the
 * paging and sort parameters. The class keeps no state between calls.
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
	 * TaxRates
	*/
	public class TaxRates
	{
		public static Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Sys.TaxRate> Create(Telmera.Coworking.API.Connector.Model.Sys.TaxRate newApiRecord)
		{
			var url = String.Format("/Sys/TaxRates");
			var body = Serializer<Model.Sys.TaxRate>.Serialize(newApiRecord);
			// Posts the new record to the collection URL and reads the reply as an
			// ActionConfirmation typed over TaxRate.
			var content = RequestHelper.Post(url, body);
			return Deserializer<Model.ActionConfirmation<Model.Sys.TaxRate>>.Deserialize(content);
		}
		
		/// <summary>
		/// Update /Sys/TaxRates/
		/// </summary>
		/// <param name="existingRecord"></param>
		/// <returns></returns>
		public static Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Sys.TaxRate> Update(Telmera.Coworking.API.Connector.Model.Sys.TaxRate existingRecord)
		{
			// The URL carries no id, so the record to change is identified only by what the
			// serialized existingRecord contains.
			var url = String.Format("/Sys/TaxRates/");
			var body = Serializer<Model.Sys.TaxRate>.Serialize(existingRecord);
			var content = RequestHelper.Put(url,body);
			return Deserializer<Model.ActionConfirmation<Model.Sys.TaxRate>>.Deserialize(content);
		}
		

		public static Model.BaseList<Model.Sys.TaxRate> List(int p = 1, int s = 25,
				string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, decimal? rate = null, DateTime? from_TaxRate_CreatedOn = null, DateTime? from_TaxRate_UpdatedOn = null, DateTime? to_TaxRate_CreatedOn = null, DateTime? to_TaxRate_UpdatedOn = null )
		{
			// Positional call: the order must match AddFilters' parameters, and the four DateTime?
			// bounds would still compile if two were swapped.
			var filters=AddFilters(business, name, rate, from_TaxRate_CreatedOn, from_TaxRate_UpdatedOn, to_TaxRate_CreatedOn, to_TaxRate_UpdatedOn);
			// With all defaults this requests
			// "/Sys/TaxRates?page=1&size=25&dir=Ascending&orderBy=Id&", and sortField is not
			// encoded.
			var url = String.Format("/Sys/TaxRates?page={0}&size={1}&dir={2}&orderBy={3}&" + filters, p, s, dir, sortField);
			var content = RequestHelper.Get(url);
			return Deserializer<Model.BaseList<Model.Sys.TaxRate>>.Deserialize(content);
		}
		
		public static Model.Sys.TaxRate Get(int id)
		{
			var url = String.Format("/Sys/TaxRates/{0}", id);
			var content = RequestHelper.Get(url);
			return Deserializer<Model.Sys.TaxRate>.Deserialize(content);
		}
		

		public static Model.ActionConfirmation<Model.Sys.TaxRate> Delete(Model.Sys.TaxRate record)
		{
			// Only record.Id is read, so a null record throws NullReferenceException before any
			// request is made.
			return Delete(record.Id);
		}
		public static Model.ActionConfirmation<Model.Sys.TaxRate> Delete(int id)
		{
			
			var url = String.Format("/Sys/TaxRates/{0}",id);
			// Sends an HTTP DELETE to "/Sys/TaxRates/{id}" and reads the reply as the
			// TaxRate-typed confirmation.
			var content = RequestHelper.Delete(url);
			return Deserializer<Model.ActionConfirmation<Model.Sys.TaxRate>>.Deserialize(content);
		}
		
		public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
		{

			var url = String.Format("/Sys/TaxRates/runcommand");
			// The body's keys come from the anonymous object's member names, ints and commandKey.
			var body = Serializer<object>.Serialize(new { ints, commandKey });
			var content = RequestHelper.Post(url, body);
			return Deserializer<Model.ActionConfirmation>.Deserialize(content);
		}
		
		private static string AddFilters(int? business = null, string name = null, decimal? rate = null, DateTime? from_TaxRate_CreatedOn = null, DateTime? from_TaxRate_UpdatedOn = null, DateTime? to_TaxRate_CreatedOn = null, DateTime? to_TaxRate_UpdatedOn = null)
		{
			var filters = new System.Text.StringBuilder("");


		    if (business != null)
		    {
		    	// business is an int?, so a value of 4 is added as "TaxRate_business=4&" without
		    	// encoding.
		    	filters.Append("TaxRate_business=" + business + "&");
		    }
		    if (name != null)
		    {
		    	filters.Append("TaxRate_name=" + UrlUtils.UrlEncode(name) + "&");
		    }
		    if (rate != null)
		    {
		    	// InvariantCulture keeps '.' as the decimal point, and decimal keeps its scale, so
		    	// 17.50m is sent as "TaxRate_rate=17.50&" under any thread culture.
		    	filters.Append("TaxRate_rate=" + rate.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (from_TaxRate_CreatedOn != null)
		    {
		    	// The creation and update bounds are formatted to the second, with a literal T
		    	// between date and time.
		    	filters.Append("from_TaxRate_CreatedOn=" + from_TaxRate_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (to_TaxRate_CreatedOn != null)
		    {
		    	filters.Append("to_TaxRate_CreatedOn=" + to_TaxRate_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (from_TaxRate_UpdatedOn != null)
		    {
		    	filters.Append("from_TaxRate_UpdatedOn=" + from_TaxRate_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }
		    if (to_TaxRate_UpdatedOn != null)
		    {
		    	filters.Append("to_TaxRate_UpdatedOn=" + to_TaxRate_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
		    }

		    // The result is empty if no filter was set; otherwise every pair, the last one
		    // included, ends in "&".
		    return filters.ToString();
		}
	}
}
