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
    /// Static wrappers over the /Billing/ProposalProducts endpoints. Each call sends one request
    /// through RequestHelper and returns the parsed reply, which none of these methods checks.
    /// </summary>
    public class ProposalProducts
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
        public static ActionConfirmation<ProposalProduct> Create(ProposalProduct newApiRecord)
		{
			//
			// HTTP request to be send
			//
            String httpPath = String.Format("/Billing/ProposalProducts");
			// The whole record is serialized as the request body; nothing here validates it first.
			String httpRequestBody = Serializer<ProposalProduct>.Serialize(newApiRecord);
            
            //
            // Send the HTTP request
            //
            var connectorResponse = RequestHelper.Post(httpPath, httpRequestBody);
            
            //
            // Return the Coworking API response
            //
            return Deserializer<ActionConfirmation<ProposalProduct>>.Deserialize(connectorResponse);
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
        public static ActionConfirmation<ProposalProduct> Update(ProposalProduct existingRecord)
		{
			//
			// HTTP request to be send
			//
            String httpPath = String.Format("/Billing/ProposalProducts/");
			// The path ends with a slash and has no id, so the record must be identified from the
			// serialized body.
			String httpRequestBody = Serializer<ProposalProduct>.Serialize(existingRecord);
            //
            // Send the HTTP request
            //
            var connectorResponse = RequestHelper.Put(httpPath, httpRequestBody);

            //
            // Return the Coworking API response
            //
            return Deserializer<ActionConfirmation<ProposalProduct>>.Deserialize(connectorResponse);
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
        public static BaseList<ProposalProduct> List(
                int p = 1, 
                int s = 25,             
                String sortField = "Id",
                eSortDirection dir = eSortDirection.Ascending,
                            int? proposal = default(int?),                int? product = default(int?),                int? quantity = default(int?),                decimal? price = default(decimal?),                bool? isdeposit = default(bool?),                bool? regularcharge = default(bool?),                string repeatcycle = null,                string notes = null,                DateTime? from_ProposalProduct_CreatedOn = default(DateTime?),                DateTime? from_ProposalProduct_UpdatedOn = default(DateTime?),                DateTime? to_ProposalProduct_CreatedOn = default(DateTime?),                DateTime? to_ProposalProduct_UpdatedOn = default(DateTime?))
        { 
          // With defaults the path begins
          // "/Billing/ProposalProducts?page=1&size=25&dir=Ascending&orderBy=Id&", and {2} writes
          // the enum member name. The filters are passed by position, and the last four are all
          // DateTime?, so reordering them compiles silently and swaps CreatedOn and UpdatedOn
          // bounds.
          BaseList<ProposalProduct> response =
            Deserializer<BaseList<ProposalProduct>>.Deserialize(                 
              RequestHelper.Get(
                  String.Format("/Billing/ProposalProducts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField)
                  +
                  AddFilters(proposal, product, quantity, price, isdeposit, regularcharge, repeatcycle, notes, from_ProposalProduct_CreatedOn, from_ProposalProduct_UpdatedOn, to_ProposalProduct_CreatedOn, to_ProposalProduct_UpdatedOn)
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
        public static ProposalProduct Get(int id)
        {
            //
            // Send the HTTP request
            //
            var getResult = RequestHelper.Get(String.Format("/Billing/ProposalProducts/{0}", id));
            
            //
            // Return the Coworking API response
            //
            return Deserializer<ProposalProduct>.Deserialize(getResult);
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
        public static ActionConfirmation<ProposalProduct> Delete(ProposalProduct record)
        {
            // A null record throws here when Id is read, before any request is sent.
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
        public static ActionConfirmation<ProposalProduct> Delete(int id)
        {
            //
            // Send the HTTP request
            //
            var connectorResponse = RequestHelper.Delete(String.Format("/Billing/ProposalProducts/{0}", id));
            
            //
            // Return the Coworking API response
            //
            return Deserializer<ActionConfirmation<ProposalProduct>>.Deserialize(connectorResponse);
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
            String httpPath = String.Format("/Billing/ProposalProducts/runcommand");
            // The body fields come from these anonymous property names, Ints and CommandKey, so
            // renaming them changes what the endpoint receives.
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
		/// Every argument is optional. When none is set the result is an empty string, and the
		/// caller's query then ends in "&amp;".
		/// </summary>
		private static String AddFilters(                int? proposal = default(int?),                int? product = default(int?),                int? quantity = default(int?),                decimal? price = default(decimal?),                bool? isdeposit = default(bool?),                bool? regularcharge = default(bool?),                string repeatcycle = null,                string notes = null,                DateTime? from_ProposalProduct_CreatedOn = default(DateTime?),                DateTime? from_ProposalProduct_UpdatedOn = default(DateTime?),                DateTime? to_ProposalProduct_CreatedOn = default(DateTime?),                DateTime? to_ProposalProduct_UpdatedOn = default(DateTime?))
        {
          // Each appended fragment ends with "&", matching the "&" that ends the caller's prefix.
          System.Text.StringBuilder filters = new System.Text.StringBuilder("");

          // Concatenating a null nullable yields an empty string, so without these checks an unset
          // filter would still be sent as an empty key. When set, bools appear as "True" or
          // "False".
          if (proposal != null)
          {
            filters.Append("ProposalProduct_proposal=" + proposal + "&");
          }
          if (product != null)
          {
            filters.Append("ProposalProduct_product=" + product + "&");
          }
          if (quantity != null)
          {
            filters.Append("ProposalProduct_quantity=" + quantity + "&");
          }
          if (price != null)
          {
            filters.Append("ProposalProduct_price=" + price + "&");
          }
          if (isdeposit != null)
          {
            filters.Append("ProposalProduct_isdeposit=" + isdeposit + "&");
          }
          if (regularcharge != null)
          {
            filters.Append("ProposalProduct_regularcharge=" + regularcharge + "&");
          }
          if (repeatcycle != null)
          {
            filters.Append("ProposalProduct_repeatcycle=" + repeatcycle + "&");
          }
          // Only null is skipped, so an empty notes string still adds the key with an empty value.
          if (notes != null)
          {
            filters.Append("ProposalProduct_notes=" + UrlUtils.UrlEncode(notes) + "&");
          }
           // Inside this check the "?." never yields null, so the date is always formatted: to the
           // second, with no fractional part and no zone or offset.
           if (from_ProposalProduct_CreatedOn != null)
          {
            filters.Append("from_ProposalProduct_CreatedOn=" + from_ProposalProduct_CreatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           // CreatedOn bounds are appended before UpdatedOn bounds, regardless of parameter order;
           // the set of keys sent is the same either way.
           if (to_ProposalProduct_CreatedOn != null)
          {
            filters.Append("to_ProposalProduct_CreatedOn=" + to_ProposalProduct_CreatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (from_ProposalProduct_UpdatedOn != null)
          {
            filters.Append("from_ProposalProduct_UpdatedOn=" + from_ProposalProduct_UpdatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (to_ProposalProduct_UpdatedOn != null)
          {
            filters.Append("to_ProposalProduct_UpdatedOn=" + to_ProposalProduct_UpdatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

          return filters.ToString();
        }

    }
}
