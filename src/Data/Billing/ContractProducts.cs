using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using System;
using System.Collections.Generic;
using System.Text;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// ContractProducts API module wraps all operations available in the Telmera.Coworking API /Billing/ContractProducts endpoint.
    /// </summary>
    public class ContractProducts
    {

        /// <summary>
        /// This method creates new record in the Telmera.Coworking API /Billing/ContractProducts endpoint.
        /// </summary>
        /// <param name="newApiRecord">Data object used to create a new /Billing/ContractProducts record.</param>
        /// <returns>ActionConfirmation&lt;ContractProduct&gt; object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<ContractProduct> Create(ContractProduct newApiRecord)
        {
            // string.Format with no arguments returns the text unchanged. Adding a "{0}"
            // placeholder here without an argument throws FormatException.
            string requestPath = string.Format("/Billing/ContractProducts");          //building the request path
            string data = Serializer<ContractProduct>.Serialize(newApiRecord);

            return Deserializer<ActionConfirmation<ContractProduct>>.Deserialize(RequestHelper.Post(requestPath,data));                        //calling the method that will query the API and returning results
        }
        
        /// <summary>
        /// This method update record in the Telmera.Coworking API /Billing/ContractProducts endpoint.
        /// </summary>
        /// <param name="existingRecord">Data object used to update a /Billing/ContractProducts record.</param>
        /// <returns>ActionConfirmation&lt;ContractProduct&gt; object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<ContractProduct> Update(ContractProduct existingRecord)
        {
            // No id is placed in the path, so the server can only identify the product from the
            // serialized body.
            string requestPath = string.Format("/Billing/ContractProducts/");          //building the request path
            string data = Serializer<ContractProduct>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<ContractProduct>>.Deserialize(RequestHelper.Put(requestPath, data));                        //calling the method that will query the API and returning results
        }
                
        /// <summary>
        /// This method lists ContractProducts that match your query on the Telmera.Coworking API /Billing/ContractProducts endpoint.
        /// </summary>
        /// <param name="p">Page of records to start the query from</param>
        /// <param name="s">Size of records to get from the endpoint. Choose a size that doesn't cause request timeout, which depends on your network connection</param>
        /// <param name="sortField">Sort results by which field? Telmera.Coworking Billing / ContractProducts API docs provides a full list of supported sort fields for this endpoint</param>
        /// <param name="dir">Sort direction, descending or ascending</param>
        /// <param name="coworkercontract">ContractProducts can be assigned to CoworkerContracts. Only the records assigned to this CoworkerContract will be returned</param>
        /// <param name="product">ContractProducts can be assigned to Products. Only the records assigned to this Product will be returned</param>
        /// <param name="notes">Search by the ContractProduct&#39;s Notes</param>
        /// <param name="quantity">Search by the ContractProduct&#39;s Quantity</param>
        /// <param name="price">Search by the ContractProduct&#39;s Price</param>
        /// <param name="repeatfrom">Search by the ContractProduct&#39;s Repeat from</param>
        /// <param name="repeatuntil">Search by the ContractProduct&#39;s Repeat until</param>
        /// <param name="applyprorating">Search by the ContractProduct&#39;s Apply prorating</param>
        /// <returns>BaseList&lt;ContractProduct&gt; object that holds the data received from the endpoint.</returns>
        public static BaseList<ContractProduct> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? coworkercontract = null, int? product = null, string notes = null, int? quantity = null, decimal? price = null, DateTime? repeatfrom = null, DateTime? from_ContractProduct_repeatfrom = null, DateTime? to_ContractProduct_repeatfrom = null, DateTime? repeatuntil = null, DateTime? from_ContractProduct_repeatuntil = null, DateTime? to_ContractProduct_repeatuntil = null, bool? applyprorating = null, DateTime? from_ContractProduct_CreatedOn = null, DateTime? from_ContractProduct_UpdatedOn = null, DateTime? to_ContractProduct_CreatedOn = null, DateTime? to_ContractProduct_UpdatedOn = null)
        {
            // The whole URL is built inline. string.Format writes dir as the enum member name, for
            // example "Ascending", just as dir.ToString() does in ContractDeposits. AddFilters
            // takes sixteen positional arguments, mostly DateTime?, so this call must follow its
            // declaration order exactly; a swapped pair compiles and filters on the wrong field.
            // The query ends with "&" even when no filter is set. sortField is not URL-encoded.
            return Deserializer<BaseList<ContractProduct>>.Deserialize(RequestHelper.Get(string.Format("/Billing/ContractProducts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +AddFilters(coworkercontract,product,notes,quantity,price,repeatfrom,from_ContractProduct_repeatfrom,to_ContractProduct_repeatfrom,repeatuntil,from_ContractProduct_repeatuntil,to_ContractProduct_repeatuntil,applyprorating,from_ContractProduct_CreatedOn,from_ContractProduct_UpdatedOn,to_ContractProduct_CreatedOn,to_ContractProduct_UpdatedOn)));        //calling the method that will query the API and returning results
        }

        /// <summary>
        /// This method returns a single ContractProduct record from the Telmera.Coworking API /Billing/ContractProducts endpoint.
        /// </summary>
        /// <param name="id">Unique resource identified</param>
        /// <returns>ContractProduct object that holds the data received from the endpoint.</returns>
        public static ContractProduct Get(int id)
        {
            return Deserializer<ContractProduct>.Deserialize(RequestHelper.Get(string.Format("/Billing/ContractProducts/{0}", id)));                        //calling the method that will query the API and returning results
        }
        
        /// <summary>
        /// This method deletes ContractProducts that match your query on the Telmera.Coworking API /Billing/ContractProducts endpoint.
        /// </summary>
        /// <param name="record">API object to delete</param>
        /// <returns>ActionConfirmation object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<ContractProduct> Delete(ContractProduct record)
        {
            // A null record throws here, before any request is made.
            return Delete(record.Id);
        }
        
        /// <summary>
        /// This method deletes ContractProducts that match your query on the Telmera.Coworking API /Billing/ContractProducts endpoint.
        /// </summary>
        /// <param name="id">Unique resource identified</param>
        /// <returns>ActionConfirmation object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<ContractProduct> Delete(int id)
        {
            return Deserializer<ActionConfirmation<ContractProduct>>.Deserialize(RequestHelper.Delete(string.Format("/Billing/ContractProducts/{0}", id)));                        //calling the method that will query the API and returning results
        }

        /// <summary>
        /// Run Server-side commands for the ContractProduct
        /// </summary>
        /// <param name="commandKey">The key of the command that was released with open API.</param>
        /// <param name="ints">The ContractProduct Ids to list</param>
        /// <param name="parameters">The parameters that the command might need when running</param>
        /// <returns>ActionConfirmation object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation RunAction(string commandKey,int[] ints,ActionParameter[] parameters = null)
        {
            string requestPath = string.Format("/Billing/ContractProducts/runcommand");          //building the request path
            // The JSON keys are the anonymous type's property names. The ids go under
            // "ContractProducts", not the "Ints" key that ContractDeposits.RunAction sends, so
            // these names must stay as they are. Parameters defaults to null and is passed on
            // unchanged.
            var data = new
            {
                ContractProducts = ints,
                CommandKey = commandKey,
                Parameters = parameters
            };

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(requestPath, Serializer<object>.Serialize(data)));
        }

        /// <summary>
        /// Builds the filter part of the query string. Each non-null argument adds one
        /// "name=value&amp;" pair, and null arguments add nothing, so an all-null call returns an
        /// empty string.
        /// </summary>
        private static string AddFilters(int? coworkercontract = null,int? product = null,string notes = null,int? quantity = null,decimal? price = null,DateTime? repeatfrom = null,DateTime? from_ContractProduct_repeatfrom = null,DateTime? to_ContractProduct_repeatfrom = null,DateTime? repeatuntil = null,DateTime? from_ContractProduct_repeatuntil = null,DateTime? to_ContractProduct_repeatuntil = null,bool? applyprorating = null,DateTime? from_ContractProduct_CreatedOn = null,DateTime? from_ContractProduct_UpdatedOn = null,DateTime? to_ContractProduct_CreatedOn = null,DateTime? to_ContractProduct_UpdatedOn = null)
        {
            StringBuilder filters = new StringBuilder("");

            if (coworkercontract != null)
            {
                // Nullable int ToString gives the plain number, for example "42".
                filters.Append("ContractProduct_coworkercontract=" + coworkercontract.ToString() + "&");
            }
            if (product != null)
            {
                filters.Append("ContractProduct_product=" + product.ToString() + "&");
            }
            if (notes != null)
            {
                // Notes is free text and may contain "&" or "=", which would split the pair if
                // left unencoded.
                filters.Append("ContractProduct_notes=" + UrlUtils.UrlEncode(notes.ToString()) + "&");
            }
            if (quantity != null)
            {
                filters.Append("ContractProduct_quantity=" + quantity.ToString() + "&");
            }
            if (price != null)
            {
                // Invariant culture fixes "." as the decimal separator, so 9.75 is sent as "9.75"
                // under every thread culture.
                filters.Append("ContractProduct_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (repeatfrom != null)
            {
                // Repeat dates are sent to the minute; seconds and fractions are cut, not rounded.
                // The "T" is copied literally and no zone is written.
                filters.Append("ContractProduct_repeatfrom=" + repeatfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (repeatuntil != null)
            {
                filters.Append("ContractProduct_repeatuntil=" + repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // The exact-match repeat filters are appended before their range bounds, an order that
            // differs from the parameter list. Only the call in List has to follow the parameter
            // order.
            if (from_ContractProduct_repeatfrom != null)
            {
                filters.Append("from_ContractProduct_repeatfrom=" + from_ContractProduct_repeatfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ContractProduct_repeatfrom != null)
            {
                filters.Append("to_ContractProduct_repeatfrom=" + to_ContractProduct_repeatfrom.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ContractProduct_repeatuntil != null)
            {
                filters.Append("from_ContractProduct_repeatuntil=" + from_ContractProduct_repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ContractProduct_repeatuntil != null)
            {
                filters.Append("to_ContractProduct_repeatuntil=" + to_ContractProduct_repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (applyprorating != null)
            {
                // Nullable bool ToString gives "True" or "False", capitalised.
                filters.Append("ContractProduct_applyprorating=" + applyprorating.ToString() + "&");
            }
            if (from_ContractProduct_CreatedOn != null)
            {
                // Created and updated bounds include seconds, unlike the repeat date filters
                // above.
                filters.Append("from_ContractProduct_CreatedOn=" + from_ContractProduct_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ContractProduct_CreatedOn != null)
            {
                filters.Append("to_ContractProduct_CreatedOn=" + to_ContractProduct_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_ContractProduct_UpdatedOn != null)
            {
                filters.Append("from_ContractProduct_UpdatedOn=" + from_ContractProduct_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_ContractProduct_UpdatedOn != null)
            {
                filters.Append("to_ContractProduct_UpdatedOn=" + to_ContractProduct_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return filters.ToString();
        }                                                            //building the filter/s
    }
}
