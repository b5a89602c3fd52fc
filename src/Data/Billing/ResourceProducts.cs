using System;
using Telmera.Coworking.API.Connector.Exceptions;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Data.Billing
{
    /// <summary>
    /// Stateless client for the /Billing/ResourceProducts endpoints. Each method makes exactly one
    /// HTTP call through RequestHelper and deserializes the reply into the declared return type.
    /// </summary>
    public class ResourceProducts
    {
        //
        // <summary>
        //     Creates the specified record as a new entry in the Coworking API storage.
        // </summary>
        //
        // <param name="newApiRecord">
        //     The Coworking API storage record to be created.
        // </param>
        //
        // <returns>
        //     The request result information, together with the new created record identifier.
        // </returns>
        //
        public static ActionConfirmation<ResourceProduct> Create(ResourceProduct newApiRecord)
		{
			//
			// HTTP request to be send
			//
            String httpPath = String.Format("/Billing/ResourceProducts");
			// The record is sent whole as the POST body. The new identifier comes back inside the
			// returned ActionConfirmation and is never written back to newApiRecord.
			String httpRequestBody = Serializer<ResourceProduct>.Serialize(newApiRecord);
            
            //
            // Send the HTTP request
            //
            var connectorResponse = RequestHelper.Post(httpPath, httpRequestBody);
            
            //
            // Return the Coworking API response
            //
            return Deserializer<ActionConfirmation<ResourceProduct>>.Deserialize(connectorResponse);
        }
        //
        // <summary>
        //     Update the specified record in the Coworking API storage.
        // </summary>
        //
        // <param name="existingRecord">
        //     The Coworking API storage record to be updated.
        // </param>
        //
        // <returns>
        //     The request result information.
        // </returns>
        //
        public static ActionConfirmation<ResourceProduct> Update(ResourceProduct existingRecord)
		{
			//
			// HTTP request to be send
			//
            String httpPath = String.Format("/Billing/ResourceProducts/");
			// The PUT path carries no identifier, so the record to change is known only from the
			// serialized body. The path also differs from Create's by its trailing slash.
			String httpRequestBody = Serializer<ResourceProduct>.Serialize(existingRecord);
            //
            // Send the HTTP request
            //
            var connectorResponse = RequestHelper.Put(httpPath, httpRequestBody);

            //
            // Return the Coworking API response
            //
            return Deserializer<ActionConfirmation<ResourceProduct>>.Deserialize(connectorResponse);
        }
        //
        // <summary>
        //     Lists all the records in the Coworking API storage.
        // </summary>
        //
        // <param name="p">
        //     Indicates the page number. Default to first page.
        // </param>
        //
        // <param name="s">
        //     Indicates the page size. Default to 25.
        // </param>
        //
        // <param name="sortField">
        //     Indicates the sorting column. Default to "Id".
        // </param>
        //
        // <param name="dir">
        //     Indicates the sorting direction. Default to Ascending.
        // </param>
        //
        // <returns>
        //     The request result information, together with the records list.
        // </returns>
        //
        public static BaseList<ResourceProduct> List(
                int p = 1, 
                int s = 25,             
                String sortField = "Id",
                eSortDirection dir = eSortDirection.Ascending,
                            int? resource = default(int?),                int? product = default(int?),                bool? invoiceinminutes = default(bool?),                bool? requestquantity = default(bool?),                bool? visible = default(bool?),                DateTime? from_ResourceProduct_CreatedOn = default(DateTime?),                DateTime? from_ResourceProduct_UpdatedOn = default(DateTime?),                DateTime? to_ResourceProduct_CreatedOn = default(DateTime?),                DateTime? to_ResourceProduct_UpdatedOn = default(DateTime?))
        { 
          // Example: p = 2, s = 10 and the other defaults give
          // "/Billing/ResourceProducts?page=2&size=10&dir=Ascending&orderBy=Id&". The enum is
          // written by name. The trailing & lets the filter pairs follow directly. p, s and
          // sortField are sent as given, so zero or negative values go to the server unchanged.
          BaseList<ResourceProduct> response =
            Deserializer<BaseList<ResourceProduct>>.Deserialize(                 
              RequestHelper.Get(
                  String.Format("/Billing/ResourceProducts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField)
                  +
                  AddFilters(resource, product, invoiceinminutes, requestquantity, visible, from_ResourceProduct_CreatedOn, from_ResourceProduct_UpdatedOn, to_ResourceProduct_CreatedOn, to_ResourceProduct_UpdatedOn)
              )
            );

          return response;
        }
        //
        // <summary>
        //     Gets the specified record from the Coworking API storage.
        // </summary>
        // 
        // <param name="id">
        //     The Coworking API storage record to be retrieved (identifier).
        // </param>
        //
        // <returns>
        //     The request result information, together with the data of the record identifier.
        // </returns>
        //
        public static ResourceProduct Get(int id)
        {
            //
            // Send the HTTP request
            //
            var getResult = RequestHelper.Get(String.Format("/Billing/ResourceProducts/{0}", id));
            
            //
            // Return the Coworking API response
            //
            return Deserializer<ResourceProduct>.Deserialize(getResult);
        }
        
        //
        // <summary>
        //     Deletes the specified record in the Coworking API storage.
        // </summary>
        //
        // <param name="record">
        //     The Coworking API storage record to be deleted.
        // </param>
        //
        // <returns>
        //     The request result information.
        // </returns>
        //
        public static ActionConfirmation<ResourceProduct> Delete(ResourceProduct record)
        {
            // A null record throws NullReferenceException here, before any request is made.
            return Delete(record.Id);
        }
        //
        // <summary>
        //     Deletes the specified record in the Coworking API storage.
        // </summary>
        //
        // <param name="id">
        //     The Coworking API storage record to be deleted (identifier).
        // </param>
        //
        // <returns>
        //     The request result information.
        // </returns>
        //
        public static ActionConfirmation<ResourceProduct> Delete(int id)
        {
            //
            // Send the HTTP request
            //
            var connectorResponse = RequestHelper.Delete(String.Format("/Billing/ResourceProducts/{0}", id));
            
            //
            // Return the Coworking API response
            //
            return Deserializer<ActionConfirmation<ResourceProduct>>.Deserialize(connectorResponse);
        }
        //
        // <summary>
        //     Runs the specified custom action command over the Coworking API storage.
        // </summary>
        //
        // <param name="commandKey">
        //     The custom action to be run.
        // </param>
        //
        // <param name="ints">
        //     The Coworking API storage records involved (identifiers). 
        // </param>
        //
        // <returns>
        //     The operation execution confirmation.
        // </returns>
        //
        public static ActionConfirmation RunAction(String commandKey, Int32[] ints)
        {
            //
            // HTTP request to be send
            //
            String httpPath = String.Format("/Billing/ResourceProducts/runcommand");
            // The anonymous type's member names, Ints and CommandKey, become the body's field
            // names. The Tariff clients send keys and commandName instead, so the two body shapes
            // are not interchangeable.
            String httpRequestBody = Serializer<Object>.Serialize(new { Ints = ints, CommandKey = commandKey});
            
            //
            // Send the HTTP request
            //
            var connectorResponse = RequestHelper.Post(httpPath, httpRequestBody);
            
            //
            // Return the Coworking API response
            //
            return Deserializer<ActionConfirmation>.Deserialize(connectorResponse);
        }
		/// <summary>
		/// List calls this positionally, and the four DateTime? parameters share one type.
		/// Reordering them in only one of the two signatures still compiles but silently swaps the
		/// date filters. Each non-null argument adds one "key=value&amp;" pair and a null adds
		/// nothing. With every argument null the result is empty, so the URL then ends at
		/// "orderBy=Id&amp;".
		/// </summary>
		private static String AddFilters(                int? resource = default(int?),                int? product = default(int?),                bool? invoiceinminutes = default(bool?),                bool? requestquantity = default(bool?),                bool? visible = default(bool?),                DateTime? from_ResourceProduct_CreatedOn = default(DateTime?),                DateTime? from_ResourceProduct_UpdatedOn = default(DateTime?),                DateTime? to_ResourceProduct_CreatedOn = default(DateTime?),                DateTime? to_ResourceProduct_UpdatedOn = default(DateTime?))
        {
          System.Text.StringBuilder filters = new System.Text.StringBuilder("");

          if (resource != null)
          {
            filters.Append("ResourceProduct_resource=" + resource + "&");
          }
          if (product != null)
          {
            filters.Append("ResourceProduct_product=" + product + "&");
          }
          if (invoiceinminutes != null)
          {
            // A bool? is concatenated through ToString, which yields "True" or "False". For
            // example, invoiceinminutes = true gives "ResourceProduct_invoiceinminutes=True&".
            filters.Append("ResourceProduct_invoiceinminutes=" + invoiceinminutes + "&");
          }
          if (requestquantity != null)
          {
            filters.Append("ResourceProduct_requestquantity=" + requestquantity + "&");
          }
          if (visible != null)
          {
            filters.Append("ResourceProduct_visible=" + visible + "&");
          }
           if (from_ResourceProduct_CreatedOn != null)
          {
            // Dates use a fixed invariant pattern with 24-hour time and whole seconds. Fractions
            // of a second, the DateTime Kind and any offset are dropped, so the server receives no
            // zone information.
            filters.Append("from_ResourceProduct_CreatedOn=" + from_ResourceProduct_CreatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           // Pairs are emitted created-from, created-to, updated-from, updated-to, which differs
           // from the parameter order. Each key still appears at most once.
           if (to_ResourceProduct_CreatedOn != null)
          {
            filters.Append("to_ResourceProduct_CreatedOn=" + to_ResourceProduct_CreatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (from_ResourceProduct_UpdatedOn != null)
          {
            filters.Append("from_ResourceProduct_UpdatedOn=" + from_ResourceProduct_UpdatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (to_ResourceProduct_UpdatedOn != null)
          {
            filters.Append("to_ResourceProduct_UpdatedOn=" + to_ResourceProduct_UpdatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

          return filters.ToString();
        }

    }
}
