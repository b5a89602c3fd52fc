using System;
using System.Collections.Generic;
using System.Text;

using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Enums;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
	public class CoworkerLedgerEntries
	{

        /*
         Calls the server to insert the given record into the database, it will return the saved record, containing its 
        new ID. If any validation error occurs it will throw a ServerException exception, containing at least one 
        major issue description. 
        */
        public static ActionConfirmation<CoworkerLedgerEntry> Create(CoworkerLedgerEntry newApiRecord)
		{
            string url = string.Format("/Billing/CoworkerLedgerEntries");
            string payload = Telmera.Coworking.API.Connector.Json.Serializer<CoworkerLedgerEntry>.Serialize(newApiRecord);

            return Deserializer<ActionConfirmation<CoworkerLedgerEntry>>.Deserialize(RequestHelper.Post(url, payload));
        }
        
        

        /*
        Calls the server to update server with the new content. Will return a copy of the updated record. If any 
        validation error occurs it will throw a ServerException exception, containing at least one major issue 
        description
        */
        public static ActionConfirmation<CoworkerLedgerEntry> Update(CoworkerLedgerEntry existingRecord)
        {
            string url = string.Format("/Billing/CoworkerLedgerEntries/");
            string payload = Telmera.Coworking.API.Connector.Json.Serializer<CoworkerLedgerEntry>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<CoworkerLedgerEntry>>.Deserialize(RequestHelper.Put(url, payload));
        }
        
        

        /*
        Returns a list of Billing.CoworkerLedgerEntries from the server that match the filters an pagination 
        given.  If the user attempted to set any sortField that is not on the model, this call will return an empty 
        list. 
        Pagination is given by the page number and page size, all your filters being optional.
        */
        public static BaseList<CoworkerLedgerEntry> List(
              int p = 1
            , int s = 25
            , string sortField = "Id"
            , eSortDirection dir = eSortDirection.Ascending
            , int? business = null
            , int? coworker = null
            , int? coworkerinvoice = null
            , string description = null
            , string code = null
            , decimal? debit = null
            , decimal? credit = null
            , string paymentgatewayname = null
            , string paymentmethodnumber = null
            , DateTime? transactiondate = null
            , DateTime? from_CoworkerLedgerEntry_transactiondate = null
            , DateTime? to_CoworkerLedgerEntry_transactiondate = null
            , decimal? balance = null
            , bool? billed = null
            , DateTime? transactiondatelocal = null
            , DateTime? from_CoworkerLedgerEntry_transactiondatelocal = null
            , DateTime? to_CoworkerLedgerEntry_transactiondatelocal = null
            , Guid? connectedtransactionguid = null
            , DateTime? from_CoworkerLedgerEntry_CreatedOn = null
            , DateTime? from_CoworkerLedgerEntry_UpdatedOn = null
            , DateTime? to_CoworkerLedgerEntry_CreatedOn = null
            , DateTime? to_CoworkerLedgerEntry_UpdatedOn = null
            )
        {
            string url = string.Format("/Billing/CoworkerLedgerEntries?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(business, coworker, coworkerinvoice, description, code, debit, credit, paymentgatewayname, paymentmethodnumber, transactiondate, from_CoworkerLedgerEntry_transactiondate, to_CoworkerLedgerEntry_transactiondate, balance, billed, transactiondatelocal, from_CoworkerLedgerEntry_transactiondatelocal, to_CoworkerLedgerEntry_transactiondatelocal, connectedtransactionguid, from_CoworkerLedgerEntry_CreatedOn, from_CoworkerLedgerEntry_UpdatedOn, to_CoworkerLedgerEntry_CreatedOn, to_CoworkerLedgerEntry_UpdatedOn);

            return Deserializer<BaseList<CoworkerLedgerEntry>>.Deserialize(RequestHelper.Get(url));
        }


        
        

        /*
        Returns a CoworkerLedgerEntry from the server, having the primary key given, or it will return null if not 
        found   
        */
        public static CoworkerLedgerEntry Get(int id)
        {
            string url = string.Format("/Billing/CoworkerLedgerEntries/{0}", id);

            return Deserializer<CoworkerLedgerEntry>.Deserialize(RequestHelper.Get(url));
        }

        



        /*
         Calls the server to delete the given record from the database. It will throw a ServerException 
         exception if the operation could not be completed, containing at least one major issue description. 
         */
        public static ActionConfirmation<CoworkerLedgerEntry> Delete(CoworkerLedgerEntry record)
        {
            return Delete(record.Id);
        }


        /*
         Calls the server to delete the given record from the database. It will throw a ServerException 
         exception if the operation could not be completed, containing at least one major issue description.  
         */
        public static ActionConfirmation<CoworkerLedgerEntry> Delete(int id)
        {
            string url = string.Format("/Billing/CoworkerLedgerEntries/{0}", id);

            return Deserializer<ActionConfirmation<CoworkerLedgerEntry>>.Deserialize(RequestHelper.Delete(url));
        }

        /*
        Calls the server to run the given action on the given records. The entity selected should have a 
        registered action with the given command key (actions are registered with the server administrator)    
        */
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = string.Format("/Billing/CoworkerLedgerEntries/runcommand");
            string payload = Telmera.Coworking.API.Connector.Json.Serializer<object>.Serialize(new { ints = ints, commandKey = commandKey });

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, payload));
        }



        //
        // Converts each filter to a properly formated URL string to be sent to 
        // the server, each filter in the returning value will have a "&" suffix.
        //
        #region "auto generated - DO NOT EDIT"
        
        /// <summary>
        /// This method is just an easier way to send all the filters not worring about their data types (numeric or string)
        /// </summary>
        private static string AddFilters(
              int? business = null
            , int? coworker = null
            , int? coworkerinvoice = null
            , string description = null
            , string code = null
            , decimal? debit = null
            , decimal? credit = null
            , string paymentgatewayname = null
            , string paymentmethodnumber = null
            , DateTime? transactiondate = null
            , DateTime? from_CoworkerLedgerEntry_transactiondate = null
            , DateTime? to_CoworkerLedgerEntry_transactiondate = null
            , decimal? balance = null
            , bool? billed = null
            , DateTime? transactiondatelocal = null
            , DateTime? from_CoworkerLedgerEntry_transactiondatelocal = null
            , DateTime? to_CoworkerLedgerEntry_transactiondatelocal = null
            , Guid? connectedtransactionguid = null
            , DateTime? from_CoworkerLedgerEntry_CreatedOn = null
            , DateTime? from_CoworkerLedgerEntry_UpdatedOn = null
            , DateTime? to_CoworkerLedgerEntry_CreatedOn = null
            , DateTime? to_CoworkerLedgerEntry_UpdatedOn = null
            )
        {
            StringBuilder strFilters = new StringBuilder("");

            if (business.HasValue) { strFilters.Append("CoworkerLedgerEntry_business=" + business + "&"); }
            if (coworker.HasValue) { strFilters.Append("CoworkerLedgerEntry_coworker=" + coworker + "&"); }
            if (coworkerinvoice.HasValue) { strFilters.Append("CoworkerLedgerEntry_coworkerinvoice=" + coworkerinvoice + "&"); }
            if (description != null) { strFilters.Append("CoworkerLedgerEntry_description=" + UrlUtils.UrlEncode(description) + "&"); }
            if (code != null) { strFilters.Append("CoworkerLedgerEntry_code=" + UrlUtils.UrlEncode(code) + "&"); }
            if (debit.HasValue) { strFilters.Append("CoworkerLedgerEntry_debit=" + debit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (credit.HasValue) { strFilters.Append("CoworkerLedgerEntry_credit=" + credit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (paymentgatewayname != null) { strFilters.Append("CoworkerLedgerEntry_paymentgatewayname=" + paymentgatewayname + "&"); }
            if (paymentmethodnumber != null) { strFilters.Append("CoworkerLedgerEntry_paymentmethodnumber=" + UrlUtils.UrlEncode(paymentmethodnumber) + "&"); }
            if (transactiondate.HasValue) { strFilters.Append("CoworkerLedgerEntry_transactiondate=" + transactiondate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CoworkerLedgerEntry_transactiondate.HasValue) { strFilters.Append("from_CoworkerLedgerEntry_transactiondate=" + from_CoworkerLedgerEntry_transactiondate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerLedgerEntry_transactiondate.HasValue) { strFilters.Append("to_CoworkerLedgerEntry_transactiondate=" + to_CoworkerLedgerEntry_transactiondate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (balance.HasValue) { strFilters.Append("CoworkerLedgerEntry_balance=" + balance.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (billed.HasValue) { strFilters.Append("CoworkerLedgerEntry_billed=" + billed + "&"); }
            if (transactiondatelocal.HasValue) { strFilters.Append("CoworkerLedgerEntry_transactiondatelocal=" + transactiondatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CoworkerLedgerEntry_transactiondatelocal.HasValue) { strFilters.Append("from_CoworkerLedgerEntry_transactiondatelocal=" + from_CoworkerLedgerEntry_transactiondatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerLedgerEntry_transactiondatelocal.HasValue) { strFilters.Append("to_CoworkerLedgerEntry_transactiondatelocal=" + to_CoworkerLedgerEntry_transactiondatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (connectedtransactionguid.HasValue) { strFilters.Append("CoworkerLedgerEntry_connectedtransactionguid=" + connectedtransactionguid + "&"); }
            if (from_CoworkerLedgerEntry_CreatedOn.HasValue) { strFilters.Append("from_CoworkerLedgerEntry_CreatedOn=" + from_CoworkerLedgerEntry_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerLedgerEntry_CreatedOn.HasValue) { strFilters.Append("to_CoworkerLedgerEntry_CreatedOn=" + to_CoworkerLedgerEntry_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CoworkerLedgerEntry_UpdatedOn.HasValue) { strFilters.Append("from_CoworkerLedgerEntry_UpdatedOn=" + from_CoworkerLedgerEntry_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerLedgerEntry_UpdatedOn.HasValue) { strFilters.Append("to_CoworkerLedgerEntry_UpdatedOn=" + to_CoworkerLedgerEntry_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }            
            
            return strFilters.ToString();
        }
		#endregion
    }
}
