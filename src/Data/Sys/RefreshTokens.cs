/*
 * Maps the server's /Sys/RefreshTokens endpoint onto static calls that keep no state between
 * calls. Each call builds a relative URL, or delegates to Delete(int), then sends it through
 * RequestHelper and deserializes the JSON reply into RefreshToken, BaseList or ActionConfirmation.
 * Create and Update put the serialized record in the body. List appends paging, sort and the
 * optional filters built by AddFilters, where expiry filters use a coarser time format than
 * creation and update filters.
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
	public class RefreshTokens
	{	
		/// <summary>
		/// Creates a new record in the server and returns the newly created record at key "Records".
		/// </summary>
		public static ActionConfirmation<RefreshToken> Create(RefreshToken newApiRecord)
        {
			string url = String.Format($"/Sys/RefreshTokens");
			// The whole record becomes the POST body, and the reply carries the created record
			// inside an ActionConfirmation.
			string json = Serializer<RefreshToken>.Serialize(newApiRecord);
			string responseJson = RequestHelper.Post(url, json);
			return Deserializer<ActionConfirmation<RefreshToken>>.Deserialize(responseJson);
		}

		/// <summary>
		/// Updates an existing record in the server.
		/// </summary>
		public static ActionConfirmation<RefreshToken> Update(RefreshToken existingRecord)
        {
			// The path holds no id, so the server can tell which token to change only from the
			// serialized record in the body.
			string url = String.Format($"/Sys/RefreshTokens/");
			string json = Serializer<RefreshToken>.Serialize(existingRecord);
			string responseJson = RequestHelper.Put(url, json);
			return Deserializer<ActionConfirmation<RefreshToken>>.Deserialize(responseJson);
		}

        /// <summary>
        /// Fetch the RefreshTokens list from the server.
        /// </summary>
        public static BaseList<RefreshToken> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, string subject = null, string clientid = null, DateTime? expireson = null, DateTime? from_RefreshToken_expireson = null, DateTime? to_RefreshToken_expireson = null, string protectedticket = null, string tickethash = null, string ticketsalt = null, DateTime? from_RefreshToken_CreatedOn = null, DateTime? from_RefreshToken_UpdatedOn = null, DateTime? to_RefreshToken_CreatedOn = null, DateTime? to_RefreshToken_UpdatedOn = null)
        {
            // Every pair ends in '&'. With defaults plus clientid set, the URL is the base query
            // ending orderBy=Id& followed by RefreshToken_clientid= and the encoded value, then a
            // final '&'.
            string url = String.Format($"/Sys/RefreshTokens?page={p}&size={s}&dir={dir}&orderBy={sortField}&") + AddFilters(subject, clientid, expireson, from_RefreshToken_expireson, to_RefreshToken_expireson, protectedticket, tickethash, ticketsalt, from_RefreshToken_CreatedOn, from_RefreshToken_UpdatedOn, to_RefreshToken_CreatedOn, to_RefreshToken_UpdatedOn);
            string json = RequestHelper.Get(url);
            return Deserializer<BaseList<RefreshToken>>.Deserialize(json);
        }

        /// <summary>
        /// Fetch the RefreshToken with the given id only.
        /// </summary>
        public static RefreshToken Get(int id)
        {
            string url = String.Format($"/Sys/RefreshTokens/{id}");
			string json = RequestHelper.Get(url);
			return Deserializer<RefreshToken>.Deserialize(json);
        }

		/// <summary>
		/// Trash a RefreshToken given the object itself. You can also use the Delete int id version.
		/// </summary>
		public static ActionConfirmation<RefreshToken> Delete(RefreshToken record)
		{
			// Only Id is read from the record, and a null argument throws NullReferenceException
			// before the request.
			return Delete(record.Id);
		}

		/// <summary>
		/// Trash a RefreshToken with the given id.
		/// </summary>
		public static ActionConfirmation<RefreshToken> Delete(int id)
        {
			string url = String.Format($"/Sys/RefreshTokens/{id}");
			string responseJson = RequestHelper.Delete(url);
			return Deserializer<ActionConfirmation<RefreshToken>>.Deserialize(responseJson);
        }
        
		/// <summary>
		/// Executes an action on the server side.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string url = String.Format($"/Sys/RefreshTokens/runcommand");
			// The member names ints and commandKey come from the parameter names and become the
			// keys of the JSON body.
			var request = new { ints, commandKey };
			string json = Serializer<Object>.Serialize(request);
			string responseJson = RequestHelper.Post(url, json);
			return Deserializer<ActionConfirmation>.Deserialize(responseJson);
		}

		/// <summary>
		/// Each argument that is not null adds one pair ending in '&amp;', and nulls add nothing,
		/// so no filters give an empty string. Text values are encoded with UrlUtils.UrlEncode.
		/// expireson is sent as an exact value, while the from_ and to_ variants bound a range, and
		/// all three can be combined in one query.
		/// </summary>
		private static string AddFilters(string subject = null, string clientid = null, DateTime? expireson = null, DateTime? from_RefreshToken_expireson = null, DateTime? to_RefreshToken_expireson = null, string protectedticket = null, string tickethash = null, string ticketsalt = null, DateTime? from_RefreshToken_CreatedOn = null, DateTime? from_RefreshToken_UpdatedOn = null, DateTime? to_RefreshToken_CreatedOn = null, DateTime? to_RefreshToken_UpdatedOn = null)
        {
            StringBuilder retVal = new StringBuilder("");

            if (subject != null)
            {
                retVal.Append("RefreshToken_subject=" + UrlUtils.UrlEncode(subject) + "&");
            }

            if (clientid != null)
            {
                retVal.Append("RefreshToken_clientid=" + UrlUtils.UrlEncode(clientid) + "&");
            }

            if (expireson != null)
            {
                // Expiry values use yyyy-MM-ddTHH:mm with the invariant culture, so a time of
                // 09:30:45 is sent as T09:30 and the seconds are dropped.
                retVal.Append("RefreshToken_expireson=" + ((DateTime)expireson).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_RefreshToken_expireson != null)
            {
                retVal.Append("from_RefreshToken_expireson=" + ((DateTime)from_RefreshToken_expireson).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_RefreshToken_expireson != null)
            {
                retVal.Append("to_RefreshToken_expireson=" + ((DateTime)to_RefreshToken_expireson).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (protectedticket != null)
            {
                retVal.Append("RefreshToken_protectedticket=" + UrlUtils.UrlEncode(protectedticket) + "&");
            }

            if (tickethash != null)
            {
                retVal.Append("RefreshToken_tickethash=" + UrlUtils.UrlEncode(tickethash) + "&");
            }

            if (ticketsalt != null)
            {
                retVal.Append("RefreshToken_ticketsalt=" + UrlUtils.UrlEncode(ticketsalt) + "&");
            }

            if (from_RefreshToken_CreatedOn != null)
            {
                // Creation and update bounds keep seconds through yyyy-MM-ddTHH:mm:ss, unlike the
                // minute-precision expiry filters above.
                retVal.Append("from_RefreshToken_CreatedOn=" + ((DateTime)from_RefreshToken_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_RefreshToken_CreatedOn != null)
            {
                retVal.Append("to_RefreshToken_CreatedOn=" + ((DateTime)to_RefreshToken_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_RefreshToken_UpdatedOn != null)
            {
                retVal.Append("from_RefreshToken_UpdatedOn=" + ((DateTime)from_RefreshToken_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_RefreshToken_UpdatedOn != null)
            {
                retVal.Append("to_RefreshToken_UpdatedOn=" + ((DateTime)to_RefreshToken_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return retVal.ToString();
        }
    }
}
