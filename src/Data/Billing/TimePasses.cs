using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Text;
namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// Stateless static wrappers over /Billing/TimePasses. Each method builds a path, sends it
    /// through RequestHelper and deserializes the reply.
    /// </summary>
    public class TimePasses
    {
        /// <summary>
        ///Creates a new TimePass and returns a confirmation (including the TimePass that was created)
        /// </summary>
        public static ActionConfirmation<TimePass> Create(TimePass newApiRecord)
        {
            string URL = string.Format("/Billing/TimePasses");
            string SJson = Serializer<TimePass>.Serialize(newApiRecord);
            var output = Deserializer<ActionConfirmation<TimePass>>.Deserialize(RequestHelper.Post(URL, SJson));
            return output;
        }
         
        /// <summary>
        ///Updates an existing TimePass and returns a confirmation (including the updated TimePass)
        /// </summary>
        public static ActionConfirmation<TimePass> Update(TimePass existingRecord)
        {
            // The URL carries no id, so the pass to change is known only from the serialized
            // existingRecord, and its Id must be set.
            string URL = string.Format("/Billing/TimePasses/");
            string SJson = Serializer<TimePass>.Serialize(existingRecord);
            var output = Deserializer<ActionConfirmation<TimePass>>.Deserialize(RequestHelper.Put(URL, SJson));
            return output;
        }
         
        ///<summary>
        ///Exports a collection of TimePasses with filtering and paging support
        ///</summary>
        public static BaseList<TimePass> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, decimal? price = null, int? minutesincluded = null, bool? countstowardsplanlimits = null, int? currency = null, int? taxrate = null, int? financialaccount = null, int? businesses = null, string kisigroupid = null, string doorguardgroupid = null, string accesscontrolgroupid = null, bool? archived = null, DateTime? from_TimePass_CreatedOn = null, DateTime? from_TimePass_UpdatedOn = null, DateTime? to_TimePass_CreatedOn = null, DateTime? to_TimePass_UpdatedOn = null)
        {
            // The prefix ends in "&" so the filter string is appended as is. dir is written as its
            // enum name, for example "Ascending".
            var output = Deserializer<BaseList<TimePass>>.Deserialize(
                RequestHelper.Get(string.Format("/Billing/TimePasses?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(business, name, price, minutesincluded, countstowardsplanlimits, currency, taxrate, financialaccount, businesses, kisigroupid, doorguardgroupid, accesscontrolgroupid, archived, from_TimePass_CreatedOn, from_TimePass_UpdatedOn, to_TimePass_CreatedOn, to_TimePass_UpdatedOn)));
            return output;
        }
         
        public static TimePass Get(int id)
        {
            // The id is inserted unchecked, so zero or negative values still go out as a request.
            var output = Deserializer<TimePass>.Deserialize(RequestHelper.Get(string.Format("/Billing/TimePasses/{0}", id)));
            return output;
        }
         
        /// <summary>
        ///Deletes an existing TimePass and returns a confirmation (including the updated TimePass)
        /// </summary>
        public static ActionConfirmation<TimePass> Delete(TimePass @record)
        {
            // A null record throws NullReferenceException here, before any request is sent.
            return Delete(@record.Id);
        }
         
        /// <summary>
        ///Deletes an existing TimePass and returns a confirmation (including the updated TimePass)
        /// </summary>
        public static ActionConfirmation<TimePass> Delete(int id)
        {
            var output = Deserializer<ActionConfirmation<TimePass>>.Deserialize(RequestHelper.Delete(string.Format("/Billing/TimePasses/{0}", id)));
            return output;
        }
         
        /// <summary>
        /// Executes a command on a set of TimePasses filtered by the ints parameter.
        ///   - ints - are the ids of the TimePasses to filter (only the passed records will be updated)
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string URL = string.Format("/Billing/TimePasses/runcommand");
            // The anonymous members' names are what Serializer sees, so renaming ints or
            // commandKey changes the body sent.
            string SJson = Serializer<dynamic>.Serialize(new { ints = ints, commandKey = commandKey });
            var output = Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(URL, SJson));

            return output;
        }
         
        
        /// <summary>
        ///Here we parse the passed filters into the URL to do the filtering
        ///  -business : Filters TimePasses with the given business
        ///  -name : Filters TimePasses with the given name
        ///  -price : Filters TimePasses with the given price
        ///  -minutesincluded : Filters TimePasses with the given minutesincluded
        ///  -countstowardsplanlimits : Filters TimePasses with the given countstowardsplanlimits
        ///  -currency : Filters TimePasses with the given currency
        ///  -taxrate : Filters TimePasses with the given taxrate
        ///  -financialaccount : Filters TimePasses with the given financialaccount
        ///  -businesses : Filters TimePasses with the given businesses
        ///  -kisigroupid : Filters TimePasses with the given kisigroupid
        ///  -doorguardgroupid : Filters TimePasses with the given doorguardgroupid
        ///  -accesscontrolgroupid : Filters TimePasses with the given accesscontrolgroupid
        ///  -archived : Filters TimePasses with the given archived
        ///  -from_CreatedOn: Avoids including TimePasses created on before this
        ///  -from_UpdatedOn: Avoids including TimePasses updated on before this
        ///  -to_CreatedOn: Avoids including TimePasses created on after this
        ///  -to_UpdatedOn: Avoids including TimePasses updated on after this
        /// </summary>
        private static string AddFilters(int? business = null, string name = null, decimal? price = null, int? minutesincluded = null, bool? countstowardsplanlimits = null, int? currency = null, int? taxrate = null, int? financialaccount = null, int? businesses = null, string kisigroupid = null, string doorguardgroupid = null, string accesscontrolgroupid = null, bool? archived = null, DateTime? from_TimePass_CreatedOn = null, DateTime? from_TimePass_UpdatedOn = null, DateTime? to_TimePass_CreatedOn = null, DateTime? to_TimePass_UpdatedOn = null)
        {
            // Each set filter adds one "key=value&" pair, and null filters add nothing. business=4
            // and archived=false give "TimePass_business=4&TimePass_archived=False&".
            StringBuilder SB = new StringBuilder("");
            if (business != null)
            {
                SB.Append("TimePass_business=" + business + "&");
            }
            if (name != null)
            {
                // Free-text filters go through UrlUtils.UrlEncode. Ids, counts and flags are
                // appended as their ToString output.
                SB.Append("TimePass_name=" +  UrlUtils.UrlEncode(name) + "&");
            }
            if (price != null)
            {
                // InvariantCulture keeps "." as the decimal separator whatever the thread culture,
                // so 9.99 is always sent as "9.99".
                SB.Append("TimePass_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (minutesincluded != null)
            {
                SB.Append("TimePass_minutesincluded=" + minutesincluded + "&");
            }
            if (countstowardsplanlimits != null)
            {
                // bool.ToString gives "True" or "False" with a capital letter, and that exact text
                // is what goes into the query.
                SB.Append("TimePass_countstowardsplanlimits=" + countstowardsplanlimits + "&");
            }
            if (currency != null)
            {
                SB.Append("TimePass_currency=" + currency + "&");
            }
            if (taxrate != null)
            {
                SB.Append("TimePass_taxrate=" + taxrate + "&");
            }
            if (financialaccount != null)
            {
                SB.Append("TimePass_financialaccount=" + financialaccount + "&");
            }
            if (businesses != null)
            {
                SB.Append("TimePass_businesses=" + businesses + "&");
            }
            if (kisigroupid != null)
            {
                SB.Append("TimePass_kisigroupid=" +  UrlUtils.UrlEncode(kisigroupid) + "&");
            }
            if (doorguardgroupid != null)
            {
                SB.Append("TimePass_doorguardgroupid=" +  UrlUtils.UrlEncode(doorguardgroupid) + "&");
            }
            if (accesscontrolgroupid != null)
            {
                SB.Append("TimePass_accesscontrolgroupid=" +  UrlUtils.UrlEncode(accesscontrolgroupid) + "&");
            }
            if (archived != null)
            {
                SB.Append("TimePass_archived=" + archived + "&");
            }
            if (from_TimePass_CreatedOn != null)
            {
                // T is copied as a literal separator. The format has no offset and drops fractions
                // of a second, and the value is sent without UTC conversion.
                SB.Append("from_TimePass_CreatedOn=" + from_TimePass_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TimePass_CreatedOn != null)
            {
                SB.Append("to_TimePass_CreatedOn=" + to_TimePass_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_TimePass_UpdatedOn != null)
            {
                SB.Append("from_TimePass_UpdatedOn=" + from_TimePass_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TimePass_UpdatedOn != null)
            {
                SB.Append("to_TimePass_UpdatedOn=" + to_TimePass_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return SB.ToString();
        }
    }
}
