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
	public class CoworkerProducts
	{

        /*
         Calls the server to insert the given record into the database, it will return the saved record, containing its 
        new ID. If any validation error occurs it will throw a ServerException exception, containing at least one 
        major issue description. 
        */
        public static ActionConfirmation<CoworkerProduct> Create(CoworkerProduct newApiRecord)
		{
            string url = string.Format("/Billing/CoworkerProducts");
            string payload = Telmera.Coworking.API.Connector.Json.Serializer<CoworkerProduct>.Serialize(newApiRecord);

            return Deserializer<ActionConfirmation<CoworkerProduct>>.Deserialize(RequestHelper.Post(url, payload));
        }
        
        

        /*
        Calls the server to update server with the new content. Will return a copy of the updated record. If any 
        validation error occurs it will throw a ServerException exception, containing at least one major issue 
        description
        */
        public static ActionConfirmation<CoworkerProduct> Update(CoworkerProduct existingRecord)
        {
            string url = string.Format("/Billing/CoworkerProducts/");
            string payload = Telmera.Coworking.API.Connector.Json.Serializer<CoworkerProduct>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<CoworkerProduct>>.Deserialize(RequestHelper.Put(url, payload));
        }
        
        

        /*
        Returns a list of Billing.CoworkerProducts from the server that match the filters an pagination given.  If 
        the user attempted to set any sortField that is not on the model, this call will return an empty list. 
        Pagination is given by the page number and page size, all your filters being optional.
        */
        public static BaseList<CoworkerProduct> List(
              int p = 1
            , int s = 25
            , string sortField = "Id"
            , eSortDirection dir = eSortDirection.Ascending
            , int? coworker = null
            , int? business = null
            , int? product = null
            , string notes = null
            , string ordernumber = null
            , bool? activated = null
            , bool? activatenow = null
            , bool? invoicethiscoworker = null
            , decimal? price = null
            , int? quantity = null
            , bool? regularcharge = null
            , string repeatcycle = null
            , int? repeatunit = null
            , DateTime? invoiceon = null
            , DateTime? from_CoworkerProduct_invoiceon = null
            , DateTime? to_CoworkerProduct_invoiceon = null
            , DateTime? repeatfrom = null
            , DateTime? from_CoworkerProduct_repeatfrom = null
            , DateTime? to_CoworkerProduct_repeatfrom = null
            , DateTime? repeatuntil = null
            , DateTime? from_CoworkerProduct_repeatuntil = null
            , DateTime? to_CoworkerProduct_repeatuntil = null
            , DateTime? duedate = null
            , DateTime? from_CoworkerProduct_duedate = null
            , DateTime? to_CoworkerProduct_duedate = null
            , bool? invoiced = null
            , DateTime? invoicedon = null
            , DateTime? from_CoworkerProduct_invoicedon = null
            , DateTime? to_CoworkerProduct_invoicedon = null
            , bool? fromtariff = null
            , Guid? bookinguniqueid = null
            , bool? mrmreminded = null
            , Guid? contractdeposituniqueid = null
            , Guid? proposaluniqueid = null
            , DateTime? from_CoworkerProduct_CreatedOn = null
            , DateTime? from_CoworkerProduct_UpdatedOn = null
            , DateTime? to_CoworkerProduct_CreatedOn = null
            , DateTime? to_CoworkerProduct_UpdatedOn = null
            )
        {
            string url = string.Format("/Billing/CoworkerProducts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(coworker, business, product, notes, ordernumber, activated, activatenow, invoicethiscoworker, price, quantity, regularcharge, repeatcycle, repeatunit, invoiceon, from_CoworkerProduct_invoiceon, to_CoworkerProduct_invoiceon, repeatfrom, from_CoworkerProduct_repeatfrom, to_CoworkerProduct_repeatfrom, repeatuntil, from_CoworkerProduct_repeatuntil, to_CoworkerProduct_repeatuntil, duedate, from_CoworkerProduct_duedate, to_CoworkerProduct_duedate, invoiced, invoicedon, from_CoworkerProduct_invoicedon, to_CoworkerProduct_invoicedon, fromtariff, bookinguniqueid, mrmreminded, contractdeposituniqueid, proposaluniqueid, from_CoworkerProduct_CreatedOn, from_CoworkerProduct_UpdatedOn, to_CoworkerProduct_CreatedOn, to_CoworkerProduct_UpdatedOn);

            return Deserializer<BaseList<CoworkerProduct>>.Deserialize(RequestHelper.Get(url));
        }


        
        

        /*
        Returns a CoworkerProduct from the server, having the primary key given, or it will return null if not 
        found   
        */
        public static CoworkerProduct Get(int id)
        {
            string url = string.Format("/Billing/CoworkerProducts/{0}", id);

            return Deserializer<CoworkerProduct>.Deserialize(RequestHelper.Get(url));
        }

        



        /*
         Calls the server to delete the given record from the database. It will throw a ServerException 
         exception if the operation could not be completed, containing at least one major issue description. 
         */
        public static ActionConfirmation<CoworkerProduct> Delete(CoworkerProduct record)
        {
            return Delete(record.Id);
        }


        /*
         Calls the server to delete the given record from the database. It will throw a ServerException 
         exception if the operation could not be completed, containing at least one major issue description.  
         */
        public static ActionConfirmation<CoworkerProduct> Delete(int id)
        {
            string url = string.Format("/Billing/CoworkerProducts/{0}", id);

            return Deserializer<ActionConfirmation<CoworkerProduct>>.Deserialize(RequestHelper.Delete(url));
        }

        /*
        Calls the server to run the given action on the given records. The entity selected should have a 
        registered action with the given command key (actions are registered with the server administrator)    
        */
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string url = string.Format("/Billing/CoworkerProducts/runcommand");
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
              int? coworker = null
            , int? business = null
            , int? product = null
            , string notes = null
            , string ordernumber = null
            , bool? activated = null
            , bool? activatenow = null
            , bool? invoicethiscoworker = null
            , decimal? price = null
            , int? quantity = null
            , bool? regularcharge = null
            , string repeatcycle = null
            , int? repeatunit = null
            , DateTime? invoiceon = null
            , DateTime? from_CoworkerProduct_invoiceon = null
            , DateTime? to_CoworkerProduct_invoiceon = null
            , DateTime? repeatfrom = null
            , DateTime? from_CoworkerProduct_repeatfrom = null
            , DateTime? to_CoworkerProduct_repeatfrom = null
            , DateTime? repeatuntil = null
            , DateTime? from_CoworkerProduct_repeatuntil = null
            , DateTime? to_CoworkerProduct_repeatuntil = null
            , DateTime? duedate = null
            , DateTime? from_CoworkerProduct_duedate = null
            , DateTime? to_CoworkerProduct_duedate = null
            , bool? invoiced = null
            , DateTime? invoicedon = null
            , DateTime? from_CoworkerProduct_invoicedon = null
            , DateTime? to_CoworkerProduct_invoicedon = null
            , bool? fromtariff = null
            , Guid? bookinguniqueid = null
            , bool? mrmreminded = null
            , Guid? contractdeposituniqueid = null
            , Guid? proposaluniqueid = null
            , DateTime? from_CoworkerProduct_CreatedOn = null
            , DateTime? from_CoworkerProduct_UpdatedOn = null
            , DateTime? to_CoworkerProduct_CreatedOn = null
            , DateTime? to_CoworkerProduct_UpdatedOn = null
            )
        {
            StringBuilder strFilters = new StringBuilder("");

            if (coworker.HasValue) { strFilters.Append("CoworkerProduct_coworker=" + coworker + "&"); }
            if (business.HasValue) { strFilters.Append("CoworkerProduct_business=" + business + "&"); }
            if (product.HasValue) { strFilters.Append("CoworkerProduct_product=" + product + "&"); }
            if (notes != null) { strFilters.Append("CoworkerProduct_notes=" + UrlUtils.UrlEncode(notes) + "&"); }
            if (ordernumber != null) { strFilters.Append("CoworkerProduct_ordernumber=" + UrlUtils.UrlEncode(ordernumber) + "&"); }
            if (activated.HasValue) { strFilters.Append("CoworkerProduct_activated=" + activated + "&"); }
            if (activatenow.HasValue) { strFilters.Append("CoworkerProduct_activatenow=" + activatenow + "&"); }
            if (invoicethiscoworker.HasValue) { strFilters.Append("CoworkerProduct_invoicethiscoworker=" + invoicethiscoworker + "&"); }
            if (price.HasValue) { strFilters.Append("CoworkerProduct_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (quantity.HasValue) { strFilters.Append("CoworkerProduct_quantity=" + quantity + "&"); }
            if (regularcharge.HasValue) { strFilters.Append("CoworkerProduct_regularcharge=" + regularcharge + "&"); }
            if (repeatcycle != null) { strFilters.Append("CoworkerProduct_repeatcycle=" + repeatcycle + "&"); }
            if (repeatunit.HasValue) { strFilters.Append("CoworkerProduct_repeatunit=" + repeatunit + "&"); }
            if (invoiceon.HasValue) { strFilters.Append("CoworkerProduct_invoiceon=" + invoiceon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CoworkerProduct_invoiceon.HasValue) { strFilters.Append("from_CoworkerProduct_invoiceon=" + from_CoworkerProduct_invoiceon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerProduct_invoiceon.HasValue) { strFilters.Append("to_CoworkerProduct_invoiceon=" + to_CoworkerProduct_invoiceon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (repeatfrom.HasValue) { strFilters.Append("CoworkerProduct_repeatfrom=" + repeatfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CoworkerProduct_repeatfrom.HasValue) { strFilters.Append("from_CoworkerProduct_repeatfrom=" + from_CoworkerProduct_repeatfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerProduct_repeatfrom.HasValue) { strFilters.Append("to_CoworkerProduct_repeatfrom=" + to_CoworkerProduct_repeatfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (repeatuntil.HasValue) { strFilters.Append("CoworkerProduct_repeatuntil=" + repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CoworkerProduct_repeatuntil.HasValue) { strFilters.Append("from_CoworkerProduct_repeatuntil=" + from_CoworkerProduct_repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerProduct_repeatuntil.HasValue) { strFilters.Append("to_CoworkerProduct_repeatuntil=" + to_CoworkerProduct_repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (duedate.HasValue) { strFilters.Append("CoworkerProduct_duedate=" + duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CoworkerProduct_duedate.HasValue) { strFilters.Append("from_CoworkerProduct_duedate=" + from_CoworkerProduct_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerProduct_duedate.HasValue) { strFilters.Append("to_CoworkerProduct_duedate=" + to_CoworkerProduct_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (invoiced.HasValue) { strFilters.Append("CoworkerProduct_invoiced=" + invoiced + "&"); }
            if (invoicedon.HasValue) { strFilters.Append("CoworkerProduct_invoicedon=" + invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CoworkerProduct_invoicedon.HasValue) { strFilters.Append("from_CoworkerProduct_invoicedon=" + from_CoworkerProduct_invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerProduct_invoicedon.HasValue) { strFilters.Append("to_CoworkerProduct_invoicedon=" + to_CoworkerProduct_invoicedon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (fromtariff.HasValue) { strFilters.Append("CoworkerProduct_fromtariff=" + fromtariff + "&"); }
            if (bookinguniqueid.HasValue) { strFilters.Append("CoworkerProduct_bookinguniqueid=" + bookinguniqueid + "&"); }
            if (mrmreminded.HasValue) { strFilters.Append("CoworkerProduct_mrmreminded=" + mrmreminded + "&"); }
            if (contractdeposituniqueid.HasValue) { strFilters.Append("CoworkerProduct_contractdeposituniqueid=" + contractdeposituniqueid + "&"); }
            if (proposaluniqueid.HasValue) { strFilters.Append("CoworkerProduct_proposaluniqueid=" + proposaluniqueid + "&"); }
            if (from_CoworkerProduct_CreatedOn.HasValue) { strFilters.Append("from_CoworkerProduct_CreatedOn=" + from_CoworkerProduct_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerProduct_CreatedOn.HasValue) { strFilters.Append("to_CoworkerProduct_CreatedOn=" + to_CoworkerProduct_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_CoworkerProduct_UpdatedOn.HasValue) { strFilters.Append("from_CoworkerProduct_UpdatedOn=" + from_CoworkerProduct_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_CoworkerProduct_UpdatedOn.HasValue) { strFilters.Append("to_CoworkerProduct_UpdatedOn=" + to_CoworkerProduct_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }            
            
            return strFilters.ToString();
        }
		#endregion
    }
}
