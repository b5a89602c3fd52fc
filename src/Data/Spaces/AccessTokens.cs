/*
 * Wraps the REST endpoints under /Spaces/AccessTokens in static calls. Each call builds a path,
 * serializes an AccessToken or a command object into a body where one is needed, sends it through
 * RequestHelper, and deserializes the response text into the return type. No state is kept between
 * calls, so they can be made in any order. List joins paging and sorting parameters to a query
 * fragment built by AddFilters, which emits one "name=value&" pair for each filter the caller
 * supplied. Delete by record only forwards its Id to Delete by id.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using System;
using System.Collections.Generic;
using System.Text;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    /// <summary>
    /// Has no fields and only static members, so callers never create an instance; every method
    /// maps to a single HTTP request.
    /// </summary>
    public class AccessTokens
    {
        /// <summary>
        /// POSTs the serialized record to the collection path and turns the response text into an
        /// ActionConfirmation&lt;AccessToken&gt;.
        /// </summary>
        public static ActionConfirmation<AccessToken> Create(AccessToken newApiRecord)
        {
            string path = string.Format("/Spaces/AccessTokens");
            string body = Serializer<AccessToken>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<AccessToken>>.Deserialize(RequestHelper.Post(path, body));

        }

        /// <summary>
        /// Unlike Get and Delete, the PUT path carries no id segment, only a trailing slash, so
        /// whatever identifies the record must travel inside the serialized body.
        /// </summary>
        public static ActionConfirmation<AccessToken> Update(AccessToken existingRecord)
        {
            string path = string.Format("/Spaces/AccessTokens/");
            string body = Serializer<AccessToken>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<AccessToken>>.Deserialize(RequestHelper.Put(path, body));
        }

        /// <summary>
        /// Puts page, size, dir and orderBy first and then the AddFilters fragment after a joining
        /// '&amp;'. With all defaults, List() requests
        /// "/Spaces/AccessTokens?page=1&amp;size=25&amp;dir=Ascending&amp;orderBy=Id&amp;". The
        /// trailing '&amp;' is always present, because each filter pair also ends with one. dir
        /// appears as the enum member name, and sortField is inserted as given.
        /// </summary>
        public static BaseList<AccessToken> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string accesscode = null, string description = null, int? minutesincluded = null, DateTime? validfrom = null, DateTime? from_AccessToken_validfrom = null, DateTime? to_AccessToken_validfrom = null, DateTime? validto = null, DateTime? from_AccessToken_validto = null, DateTime? to_AccessToken_validto = null, int? userlimit = null, int? minutesleft = null, string macaddress = null, Guid? bookingguid = null, DateTime? lastaccess = null, DateTime? from_AccessToken_lastaccess = null, DateTime? to_AccessToken_lastaccess = null, DateTime? from_AccessToken_CreatedOn = null, DateTime? from_AccessToken_UpdatedOn = null, DateTime? to_AccessToken_CreatedOn = null, DateTime? to_AccessToken_UpdatedOn = null)
        {
            // Filters go to AddFilters by position, and its parameter list has the same order.
            // Many neighbours are DateTime?, so reordering one list without the other would still
            // compile but send values under the wrong names.
            return Deserializer<BaseList<AccessToken>>.Deserialize(RequestHelper.Get($"/Spaces/AccessTokens?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, accesscode, description, minutesincluded, validfrom, from_AccessToken_validfrom, to_AccessToken_validfrom, validto, from_AccessToken_validto, to_AccessToken_validto, userlimit, minutesleft, macaddress, bookingguid, lastaccess, from_AccessToken_lastaccess, to_AccessToken_lastaccess, from_AccessToken_CreatedOn, from_AccessToken_UpdatedOn, to_AccessToken_CreatedOn, to_AccessToken_UpdatedOn)));
        }

        /// <summary>
        /// Reads a single token by id from the path segment and deserializes the body straight into
        /// AccessToken, with no ActionConfirmation wrapper.
        /// </summary>
        public static AccessToken Get(int id)
        {
            return Deserializer<AccessToken>.Deserialize(RequestHelper.Get($"/Spaces/AccessTokens/{id}"));
        }

        /// <summary>
        /// Only record.Id is read, so a null record throws NullReferenceException before any
        /// request is made.
        /// </summary>
        public static ActionConfirmation<AccessToken> Delete(AccessToken record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<AccessToken> Delete(int id)
        {
            return Deserializer<ActionConfirmation<AccessToken>>.Deserialize(RequestHelper.Delete($"/Spaces/AccessTokens/{id}"));
        }

        /// <summary>
        /// Sends one command for many ids in a single POST. The anonymous object's Ids and Key
        /// properties form the body, and the reply is the non-generic ActionConfirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string path = string.Format("/Spaces/AccessTokens/runcommand");
            string body = Serializer<Object>.Serialize(new { Ids = ints, Key = commandKey});
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, body));

        }
        /// <summary>
        /// Returns "" when every argument is null, so List then ends with "orderBy=...&amp;". Each
        /// supplied value adds its own pair with a trailing '&amp;'. Strings count as supplied even
        /// when empty, so "" for accesscode still sends "AccessToken_accesscode=&amp;".
        /// </summary>
        private static string AddFilters(int? business = null, string accesscode = null, string description = null, int? minutesincluded = null, DateTime? validfrom = null, DateTime? from_AccessToken_validfrom = null, DateTime? to_AccessToken_validfrom = null, DateTime? validto = null, DateTime? from_AccessToken_validto = null, DateTime? to_AccessToken_validto = null, int? userlimit = null, int? minutesleft = null, string macaddress = null, Guid? bookingguid = null, DateTime? lastaccess = null, DateTime? from_AccessToken_lastaccess = null, DateTime? to_AccessToken_lastaccess = null, DateTime? from_AccessToken_CreatedOn = null, DateTime? from_AccessToken_UpdatedOn = null, DateTime? to_AccessToken_CreatedOn = null, DateTime? to_AccessToken_UpdatedOn = null)
        {
            StringBuilder url = new StringBuilder("");

            if (business.HasValue)
            {
                // Numeric filters are concatenated directly without encoding; for example,
                // business = 5 yields "AccessToken_business=5&".
                url.Append("AccessToken_business=" + business + "&");
            }

            if (accesscode != null)
            {
                // Free-text values go through UrlUtils.UrlEncode, so characters like '&' or '='
                // inside them cannot split the query into extra pairs.
                url.Append("AccessToken_accesscode=" + UrlUtils.UrlEncode(accesscode) + "&");
            }

            if (description != null)
            {
                url.Append("AccessToken_description=" + UrlUtils.UrlEncode(description) + "&");
            }

            if (minutesincluded.HasValue)
            {
                url.Append("AccessToken_minutesincluded=" + minutesincluded + "&");
            }

            if (validfrom.HasValue)
            {
                // Token date fields are sent at minute precision, with seconds dropped.
                // InvariantCulture keeps the digits and ':' separators fixed whatever the thread
                // culture is.
                url.Append("AccessToken_validfrom=" + validfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_AccessToken_validfrom.HasValue)
            {
                url.Append("from_AccessToken_validfrom=" + from_AccessToken_validfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_AccessToken_validfrom.HasValue)
            {
                url.Append("to_AccessToken_validfrom=" + to_AccessToken_validfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (validto.HasValue)
            {
                url.Append("AccessToken_validto=" + validto.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_AccessToken_validto.HasValue)
            {
                url.Append("from_AccessToken_validto=" + from_AccessToken_validto.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_AccessToken_validto.HasValue)
            {
                url.Append("to_AccessToken_validto=" + to_AccessToken_validto.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (userlimit.HasValue)
            {
                url.Append("AccessToken_userlimit=" + userlimit + "&");
            }

            if (minutesleft.HasValue)
            {
                url.Append("AccessToken_minutesleft=" + minutesleft + "&");
            }

            if (macaddress != null)
            {
                url.Append("AccessToken_macaddress=" + UrlUtils.UrlEncode(macaddress) + "&");
            }

            if (bookingguid.HasValue)
            {
                // The Guid is concatenated with its default ToString, which gives 32 hex digits in
                // hyphen-separated groups.
                url.Append("AccessToken_bookingguid=" + bookingguid + "&");
            }

            if (lastaccess.HasValue)
            {
                url.Append("AccessToken_lastaccess=" + lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_AccessToken_lastaccess.HasValue)
            {
                url.Append("from_AccessToken_lastaccess=" + from_AccessToken_lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_AccessToken_lastaccess.HasValue)
            {
                url.Append("to_AccessToken_lastaccess=" + to_AccessToken_lastaccess.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_AccessToken_CreatedOn.HasValue)
            {
                // The CreatedOn and UpdatedOn bounds use the longer "yyyy-MM-ddTHH:mm:ss" pattern,
                // so they keep seconds, unlike the token's own date fields.
                url.Append("from_AccessToken_CreatedOn=" + from_AccessToken_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_AccessToken_CreatedOn.HasValue)
            {
                url.Append("to_AccessToken_CreatedOn=" + to_AccessToken_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_AccessToken_UpdatedOn.HasValue)
            {
                url.Append("from_AccessToken_UpdatedOn=" + from_AccessToken_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_AccessToken_UpdatedOn.HasValue)
            {
                url.Append("to_AccessToken_UpdatedOn=" + to_AccessToken_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The pairs are appended in the order of these if blocks, not the parameter order;
            // query order does not change which values are sent.
            return url.ToString();
        }
    }
}
