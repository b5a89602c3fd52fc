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
    /// Billing API client for TariffTimePass resources. Every method is static and makes one
    /// RequestHelper round trip, and no state is kept between calls.
    /// </summary>
    public class TariffTimePasses
    {
        /// <summary>
        ///Creates a new TariffTimePass and returns a confirmation (including the TariffTimePass that was created)
        /// </summary>
        public static ActionConfirmation<TariffTimePass> Create(TariffTimePass newApiRecord)
        {
            string URL = string.Format("/Billing/TariffTimePasses");
            string SJson = Serializer<TariffTimePass>.Serialize(newApiRecord);
            // No exception handling happens here, so transport or parse failures propagate to the
            // caller unchanged.
            var output = Deserializer<ActionConfirmation<TariffTimePass>>.Deserialize(RequestHelper.Post(URL, SJson));
            return output;
        }
         
        /// <summary>
        ///Updates an existing TariffTimePass and returns a confirmation (including the updated TariffTimePass)
        /// </summary>
        public static ActionConfirmation<TariffTimePass> Update(TariffTimePass existingRecord)
        {
            // The PUT path carries no id. The record to update is identified only through the
            // serialized existingRecord.
            string URL = string.Format("/Billing/TariffTimePasses/");
            string SJson = Serializer<TariffTimePass>.Serialize(existingRecord);
            var output = Deserializer<ActionConfirmation<TariffTimePass>>.Deserialize(RequestHelper.Put(URL, SJson));
            return output;
        }
         
        ///<summary>
        ///Exports a collection of TariffTimePasses with filtering and paging support
        ///</summary>
        public static BaseList<TariffTimePass> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? tariff = null, int? timepass = null, int? passesincluded = null, string passrenewaltime = null, DateTime? from_TariffTimePass_CreatedOn = null, DateTime? from_TariffTimePass_UpdatedOn = null, DateTime? to_TariffTimePass_CreatedOn = null, DateTime? to_TariffTimePass_UpdatedOn = null)
        {
            // The base query ends in '&' so the filter pairs can follow it directly. The last
            // pair, or the base query itself when there are no filters, leaves a trailing '&'.
            var output = Deserializer<BaseList<TariffTimePass>>.Deserialize(
                RequestHelper.Get(string.Format("/Billing/TariffTimePasses?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(tariff, timepass, passesincluded, passrenewaltime, from_TariffTimePass_CreatedOn, from_TariffTimePass_UpdatedOn, to_TariffTimePass_CreatedOn, to_TariffTimePass_UpdatedOn)));
            return output;
        }
         
        public static TariffTimePass Get(int id)
        {
            // The id is formatted straight into the path, so 0 or a negative value is still sent.
            var output = Deserializer<TariffTimePass>.Deserialize(RequestHelper.Get(string.Format("/Billing/TariffTimePasses/{0}", id)));
            return output;
        }
         
        /// <summary>
        ///Deletes an existing TariffTimePass and returns a confirmation (including the updated TariffTimePass)
        /// </summary>
        public static ActionConfirmation<TariffTimePass> Delete(TariffTimePass @record)
        {
            // @record is the plain identifier record. A null argument throws
            // NullReferenceException on .Id before any request is made.
            return Delete(@record.Id);
        }
         
        /// <summary>
        ///Deletes an existing TariffTimePass and returns a confirmation (including the updated TariffTimePass)
        /// </summary>
        public static ActionConfirmation<TariffTimePass> Delete(int id)
        {
            var output = Deserializer<ActionConfirmation<TariffTimePass>>.Deserialize(RequestHelper.Delete(string.Format("/Billing/TariffTimePasses/{0}", id)));
            return output;
        }
         
        /// <summary>
        /// Executes a command on a set of TariffTimePasses filtered by the ints parameter.
        ///   - ints - are the ids of the TariffTimePasses to filter (only the passed records will be updated)
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string URL = string.Format("/Billing/TariffTimePasses/runcommand");
            // The anonymous property names become the body keys, so this call sends ints and
            // commandKey. The Tariffs and TariffSignupProducts clients send ids and actionKey to
            // their runcommand endpoints. Serializer<dynamic> is used because an anonymous type
            // cannot be named.
            string SJson = Serializer<dynamic>.Serialize(new { ints = ints, commandKey = commandKey });
            var output = Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(URL, SJson));

            return output;
        }
         
        
        /// <summary>
        ///Here we parse the passed filters into the URL to do the filtering
        ///  -tariff : Filters TariffTimePasses with the given tariff
        ///  -timepass : Filters TariffTimePasses with the given timepass
        ///  -passesincluded : Filters TariffTimePasses with the given passesincluded
        ///  -passrenewaltime : Filters TariffTimePasses with the given passrenewaltime
        ///  -from_CreatedOn: Avoids including TariffTimePasses created on before this
        ///  -from_UpdatedOn: Avoids including TariffTimePasses updated on before this
        ///  -to_CreatedOn: Avoids including TariffTimePasses created on after this
        ///  -to_UpdatedOn: Avoids including TariffTimePasses updated on after this
        /// </summary>
        private static string AddFilters(int? tariff = null, int? timepass = null, int? passesincluded = null, string passrenewaltime = null, DateTime? from_TariffTimePass_CreatedOn = null, DateTime? from_TariffTimePass_UpdatedOn = null, DateTime? to_TariffTimePass_CreatedOn = null, DateTime? to_TariffTimePass_UpdatedOn = null)
        {
            // A null argument adds no pair, so passing only nulls returns an empty string.
            StringBuilder SB = new StringBuilder("");
            if (tariff != null)
            {
                SB.Append("TariffTimePass_tariff=" + tariff + "&");
            }
            if (timepass != null)
            {
                SB.Append("TariffTimePass_timepass=" + timepass + "&");
            }
            if (passesincluded != null)
            {
                SB.Append("TariffTimePass_passesincluded=" + passesincluded + "&");
            }
            if (passrenewaltime != null)
            {
                // An empty passrenewaltime is not null, so it still adds
                // "TariffTimePass_passrenewaltime=" with no value after it.
                SB.Append("TariffTimePass_passrenewaltime=" + passrenewaltime + "&");
            }
            if (from_TariffTimePass_CreatedOn != null)
            {
                // Dates go out to the second with no zone or offset, so DateTime.Kind has no
                // effect and milliseconds are lost. The append order differs from the parameter
                // order, but each key is written at most once.
                SB.Append("from_TariffTimePass_CreatedOn=" + from_TariffTimePass_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TariffTimePass_CreatedOn != null)
            {
                SB.Append("to_TariffTimePass_CreatedOn=" + to_TariffTimePass_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_TariffTimePass_UpdatedOn != null)
            {
                SB.Append("from_TariffTimePass_UpdatedOn=" + from_TariffTimePass_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_TariffTimePass_UpdatedOn != null)
            {
                SB.Append("to_TariffTimePass_UpdatedOn=" + to_TariffTimePass_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            return SB.ToString();
        }
    }
}
