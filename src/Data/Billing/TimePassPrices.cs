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
    /// Stateless static wrappers over /Billing/TimePassPrices. Each method builds a path, sends it
    /// through RequestHelper and deserializes the reply into the matching model type.
    /// </summary>
    public class TimePassPrices
    {
        /// <summary>
        ///Creates a new TimePassPrice and returns a confirmation (including the TimePassPrice that was created)
        /// </summary>
        public static ActionConfirmation<TimePassPrice> Create(TimePassPrice newApiRecord)
        {
            string URL = string.Format("/Billing/TimePassPrices");
            string SJson = Serializer<TimePassPrice>.Serialize(newApiRecord);
            var output = Deserializer<ActionConfirmation<TimePassPrice>>.Deserialize(RequestHelper.Post(URL, SJson));
            return output;
        }
         
        /// <summary>
        ///Updates an existing TimePassPrice and returns a confirmation (including the updated TimePassPrice)
        /// </summary>
        public static ActionConfirmation<TimePassPrice> Update(TimePassPrice existingRecord)
        {
            // The URL carries no id, so the record to change is known only from the serialized
            // existingRecord, and its Id must be set.
            string URL = string.Format("/Billing/TimePassPrices/");
            string SJson = Serializer<TimePassPrice>.Serialize(existingRecord);
            var output = Deserializer<ActionConfirmation<TimePassPrice>>.Deserialize(RequestHelper.Put(URL, SJson));
            return output;
        }
         
        ///<summary>
        ///Exports a collection of TimePassPrices with filtering and paging support
        ///</summary>
        public static BaseList<TimePassPrice> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? timepass = null, int? tariff = null, decimal? price = null, DateTime? from_TimePassPrice_CreatedOn = null, DateTime? from_TimePassPrice_UpdatedOn = null, DateTime? to_TimePassPrice_CreatedOn = null, DateTime? to_TimePassPrice_UpdatedOn = null)
        {
            // Paging and sort come first and end in "&", so the filter string can be appended as
            // is. dir is written as its enum name: p=2 with the other defaults gives
            // "page=2&size=25&dir=Ascending&orderBy=Id&".
            var output = Deserializer<BaseList<TimePassPrice>>.Deserialize(
                RequestHelper.Get(string.Format("/Billing/TimePassPrices?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(timepass, tariff, price, from_TimePassPrice_CreatedOn, from_TimePassPrice_UpdatedOn, to_TimePassPrice_CreatedOn, to_TimePassPrice_UpdatedOn)));
            return output;
        }
         
        public static TimePassPrice Get(int id)
        {
            var output = Deserializer<TimePassPrice>.Deserialize(RequestHelper.Get(string.Format("/Billing/TimePassPrices/{0}", id)));
            return output;
        }
         
        /// <summary>
        ///Deletes an existing TimePassPrice and returns a confirmation (including the updated TimePassPrice)
        /// </summary>
        public static ActionConfirmation<TimePassPrice> Delete(TimePassPrice @record)
        {
            // A null record throws NullReferenceException here, before any request is sent.
            return Delete(@record.Id);
        }
         
        /// <summary>
        ///Deletes an existing TimePassPrice and returns a confirmation (including the updated TimePassPrice)
        /// </summary>
        public static ActionConfirmation<TimePassPrice> Delete(int id)
        {
            var output = Deserializer<ActionConfirmation<TimePassPrice>>.Deserialize(RequestHelper.Delete(string.Format("/Billing/TimePassPrices/{0}", id)));
            return output;
        }
         
        /// <summary>
        /// Executes a command on a set of TimePassPrices filtered by the ints parameter.
        ///   - ints - are the ids of the TimePassPrices to filter (only the passed records will be updated)
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string URL = string.Format("/Billing/TimePassPrices/runcommand");
            // The anonymous members' names are what Serializer sees, so renaming ints or
            // commandKey changes the body sent.
            string SJson = Serializer<dynamic>.Serialize(new { ints = ints, commandKey = commandKey });
            var output = Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(URL, SJson));

            return output;
        }
         
        
        /// <summary>
        ///Here we parse the passed filters into the URL to do the filtering
        ///  -timepass : Filters TimePassPrices with the given timepass
        ///  -tariff : Filters TimePassPrices with the given tariff
        ///  -price : Filters TimePassPrices with the given price
        ///  -from_CreatedOn: Avoids including TimePassPrices created on before this
        ///  -from_UpdatedOn: Avoids including TimePassPrices updated on before this
        ///  -to_CreatedOn: Avoids including TimePassPrices created on after this
        ///  -to_UpdatedOn: Avoids including TimePassPrices updated on after this
        /// </summary>
        private static string AddFilters(int? timepass = null, int? tariff = null, decimal? price = null, DateTime? from_TimePassPrice_CreatedOn = null, DateTime? from_TimePassPrice_UpdatedOn = null, DateTime? to_TimePassPrice_CreatedOn = null, DateTime? to_TimePassPrice_UpdatedOn = null)
        {
            // With no filters this returns an empty string, and the URL ends in "orderBy=Id&".
            // Every pair ends in "&": timepass=3 and price=12.5 give
            // "TimePassPrice_timepass=3&TimePassPrice_price=12.5&".
            StringBuilder SB = new StringBuilder("");
            if (timepass != null)
            {
                SB.Append("TimePassPrice_timepass=" + timepass + "&");
            }
            if (tariff != null)
            {
                SB.Append("TimePassPrice_tariff=" + tariff + "&");
            }
            if (price != null)
            {
                // InvariantCulture keeps "." as the decimal separator in any thread culture, so
                // 12.5 is sent as "12.5" and never as "12,5".
                SB.Append("TimePassPrice_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_TimePassPrice_CreatedOn != null)
            {
                // T is copied as a literal separator. The format has no offset, so the value is
                // sent as stored, with no UTC conversion, and fractions of a second are dropped.
                SB.Append("from_TimePassPrice_CreatedOn=" + from_TimePassPrice_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TimePassPrice_CreatedOn != null)
            {
                SB.Append("to_TimePassPrice_CreatedOn=" + to_TimePassPrice_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_TimePassPrice_UpdatedOn != null)
            {
                SB.Append("from_TimePassPrice_UpdatedOn=" + from_TimePassPrice_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TimePassPrice_UpdatedOn != null)
            {
                SB.Append("to_TimePassPrice_UpdatedOn=" + to_TimePassPrice_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return SB.ToString();
        }
    }
}
