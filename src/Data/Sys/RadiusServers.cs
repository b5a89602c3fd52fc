/*
 * Exposes the server's /Sys/RadiusServers endpoint through static calls that keep no state between
 * calls. Each public method either builds a relative URL itself or delegates to Delete(int), and
 * every request is sent through RequestHelper. Each reply is turned into RadiusServer, BaseList or
 * ActionConfirmation by Deserializer. Records travel whole as serialized bodies on Create and
 * Update. List adds paging and sort parameters, followed by the optional filter pairs from
 * AddFilters, whose typed values are each formatted in their own way.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	public class RadiusServers
	{	
		/// <summary>
		/// Creates a new record in the server and returns the newly created record at key "Records".
		/// </summary>
		public static ActionConfirmation<RadiusServer> Create(RadiusServer newApiRecord)
        {
			string url = String.Format($"/Sys/RadiusServers");
			// The record is serialized whole into the POST body. The server's reply wraps the
			// stored record in an ActionConfirmation.
			string json = Serializer<RadiusServer>.Serialize(newApiRecord);
			string responseJson = RequestHelper.Post(url, json);
			return Deserializer<ActionConfirmation<RadiusServer>>.Deserialize(responseJson);
		}

		/// <summary>
		/// Updates an existing record in the server.
		/// </summary>
		public static ActionConfirmation<RadiusServer> Update(RadiusServer existingRecord)
        {
			// No id appears in this path, so the serialized body is what tells the server which
			// record to change.
			string url = String.Format($"/Sys/RadiusServers/");
			string json = Serializer<RadiusServer>.Serialize(existingRecord);
			string responseJson = RequestHelper.Put(url, json);
			return Deserializer<ActionConfirmation<RadiusServer>>.Deserialize(responseJson);
		}

        /// <summary>
        /// Fetch the RadiusServers list from the server.
        /// </summary>
        public static BaseList<RadiusServer> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string vendor = null, bool? active = null, string description = null, string customerid = null, string networkid = null, string captiveportalid = null, string splashpageid = null, string radiusip1 = null, string radiusip2 = null, string accountport = null, string authport = null, string sharedsecret = null, decimal? monthlycost = null, DateTime? from_RadiusServer_CreatedOn = null, DateTime? from_RadiusServer_UpdatedOn = null, DateTime? to_RadiusServer_CreatedOn = null, DateTime? to_RadiusServer_UpdatedOn = null)
        {
            // Paging, sort and filters share one query string. For example, p=2, s=10, business=7
            // and active=true produce
            // /Sys/RadiusServers?page=2&size=10&dir=Ascending&orderBy=Id&RadiusServer_business=7&RadiusServer_active=True&,
            // which has a trailing ampersand.
            string url = String.Format($"/Sys/RadiusServers?page={p}&size={s}&dir={dir}&orderBy={sortField}&") + AddFilters(business, name, vendor, active, description, customerid, networkid, captiveportalid, splashpageid, radiusip1, radiusip2, accountport, authport, sharedsecret, monthlycost, from_RadiusServer_CreatedOn, from_RadiusServer_UpdatedOn, to_RadiusServer_CreatedOn, to_RadiusServer_UpdatedOn);
            string json = RequestHelper.Get(url);
            return Deserializer<BaseList<RadiusServer>>.Deserialize(json);
        }

        /// <summary>
        /// Fetch the RadiusServer with the given id only.
        /// </summary>
        public static RadiusServer Get(int id)
        {
            string url = String.Format($"/Sys/RadiusServers/{id}");
			string json = RequestHelper.Get(url);
			return Deserializer<RadiusServer>.Deserialize(json);
        }

		/// <summary>
		/// Trash a RadiusServer given the object itself. You can also use the Delete int id version.
		/// </summary>
		public static ActionConfirmation<RadiusServer> Delete(RadiusServer record)
		{
			// This overload reads only record.Id and reuses the id-based call. A null record
			// throws NullReferenceException before any request is made.
			return Delete(record.Id);
		}

		/// <summary>
		/// Trash a RadiusServer with the given id.
		/// </summary>
		public static ActionConfirmation<RadiusServer> Delete(int id)
        {
			string url = String.Format($"/Sys/RadiusServers/{id}");
			string responseJson = RequestHelper.Delete(url);
			return Deserializer<ActionConfirmation<RadiusServer>>.Deserialize(responseJson);
        }
        
		/// <summary>
		/// Executes an action on the server side.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string url = String.Format($"/Sys/RadiusServers/runcommand");
			// The anonymous object's member names come from the parameters ints and commandKey,
			// and those names become the JSON keys the server receives.
			var request = new { ints, commandKey };
			string json = Serializer<Object>.Serialize(request);
			string responseJson = RequestHelper.Post(url, json);
			return Deserializer<ActionConfirmation>.Deserialize(responseJson);
		}

		/// <summary>
		/// Each argument that is not null appends one key=value pair ending in '&amp;', so passing
		/// nothing yields an empty string and List's URL ends at orderBy. Keys are prefixed
		/// RadiusServer_, while date range keys start with from_ or to_. The CreatedOn pairs
		/// precede the UpdatedOn pairs, regardless of parameter order.
		/// </summary>
		private static string AddFilters(int? business = null, string name = null, string vendor = null, bool? active = null, string description = null, string customerid = null, string networkid = null, string captiveportalid = null, string splashpageid = null, string radiusip1 = null, string radiusip2 = null, string accountport = null, string authport = null, string sharedsecret = null, decimal? monthlycost = null, DateTime? from_RadiusServer_CreatedOn = null, DateTime? from_RadiusServer_UpdatedOn = null, DateTime? to_RadiusServer_CreatedOn = null, DateTime? to_RadiusServer_UpdatedOn = null)
        {
            StringBuilder retVal = new StringBuilder("");

            if (business != null)
            {
                retVal.Append("RadiusServer_business=" + business + "&");
            }

            if (name != null)
            {
                // Free-text values go through UrlUtils.UrlEncode before being joined to the query.
                retVal.Append("RadiusServer_name=" + UrlUtils.UrlEncode(name) + "&");
            }

            if (vendor != null)
            {
                retVal.Append("RadiusServer_vendor=" + vendor + "&");
            }

            if (active != null)
            {
                // Concatenating a bool? writes True or False with a capital letter, so the server
                // receives RadiusServer_active=True or RadiusServer_active=False.
                retVal.Append("RadiusServer_active=" + active + "&");
            }

            if (description != null)
            {
                retVal.Append("RadiusServer_description=" + UrlUtils.UrlEncode(description) + "&");
            }

            if (customerid != null)
            {
                retVal.Append("RadiusServer_customerid=" + UrlUtils.UrlEncode(customerid) + "&");
            }

            if (networkid != null)
            {
                retVal.Append("RadiusServer_networkid=" + UrlUtils.UrlEncode(networkid) + "&");
            }

            if (captiveportalid != null)
            {
                retVal.Append("RadiusServer_captiveportalid=" + UrlUtils.UrlEncode(captiveportalid) + "&");
            }

            if (splashpageid != null)
            {
                retVal.Append("RadiusServer_splashpageid=" + UrlUtils.UrlEncode(splashpageid) + "&");
            }

            if (radiusip1 != null)
            {
                retVal.Append("RadiusServer_radiusip1=" + UrlUtils.UrlEncode(radiusip1) + "&");
            }

            if (radiusip2 != null)
            {
                retVal.Append("RadiusServer_radiusip2=" + UrlUtils.UrlEncode(radiusip2) + "&");
            }

            if (accountport != null)
            {
                retVal.Append("RadiusServer_accountport=" + UrlUtils.UrlEncode(accountport) + "&");
            }

            if (authport != null)
            {
                retVal.Append("RadiusServer_authport=" + UrlUtils.UrlEncode(authport) + "&");
            }

            if (sharedsecret != null)
            {
                retVal.Append("RadiusServer_sharedsecret=" + UrlUtils.UrlEncode(sharedsecret) + "&");
            }

            if (monthlycost != null)
            {
                // The invariant culture makes the decimal separator a dot, so 12.5 is sent as
                // RadiusServer_monthlycost=12.5 even where the current culture writes a comma.
                retVal.Append("RadiusServer_monthlycost=" + monthlycost.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_RadiusServer_CreatedOn != null)
            {
                // The cast is valid because the null check guards it. Dates use the invariant
                // pattern yyyy-MM-ddTHH:mm:ss, which drops milliseconds and writes no offset.
                retVal.Append("from_RadiusServer_CreatedOn=" + ((DateTime)from_RadiusServer_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_RadiusServer_CreatedOn != null)
            {
                retVal.Append("to_RadiusServer_CreatedOn=" + ((DateTime)to_RadiusServer_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_RadiusServer_UpdatedOn != null)
            {
                retVal.Append("from_RadiusServer_UpdatedOn=" + ((DateTime)from_RadiusServer_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_RadiusServer_UpdatedOn != null)
            {
                retVal.Append("to_RadiusServer_UpdatedOn=" + ((DateTime)to_RadiusServer_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return retVal.ToString();
        }
    }
}
