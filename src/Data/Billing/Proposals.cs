/*
 * Wraps the /Billing/Proposals endpoints of the Coworking API as static calls. Create and
 * RunAction POST, Update PUTs, Get and List GET, and Delete sends DELETE, all through
 * RequestHelper. Request bodies come from Serializer and each response string is turned into the
 * return type by Deserializer, so the class holds no state and calls can be made in any order.
 * List joins paging and sorting values with the query fragment that AddFilters builds from the
 * filter arguments that are not null.
 */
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
    /// Has only static members and no fields. Every method builds a path under /Billing/Proposals,
    /// sends one request and hands the response text straight to Deserializer.
    /// </summary>
    public class Proposals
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
        public static ActionConfirmation<Proposal> Create(Proposal newApiRecord)
		{
			//
			// HTTP request to be send
			//
            String httpPath = String.Format("/Billing/Proposals");
			// The whole record is serialized as the POST body. The reply is read as an
			// ActionConfirmation<Proposal>, which per the summary carries the new identifier.
			String httpRequestBody = Serializer<Proposal>.Serialize(newApiRecord);
            
            //
            // Send the HTTP request
            //
            var connectorResponse = RequestHelper.Post(httpPath, httpRequestBody);
            
            //
            // Return the Coworking API response
            //
            return Deserializer<ActionConfirmation<Proposal>>.Deserialize(connectorResponse);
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
        public static ActionConfirmation<Proposal> Update(Proposal existingRecord)
		{
			//
			// HTTP request to be send
			//
            String httpPath = String.Format("/Billing/Proposals/");
			// The PUT path holds no identifier, so the record to change can be known only from
			// what the serialized body carries.
			String httpRequestBody = Serializer<Proposal>.Serialize(existingRecord);
            //
            // Send the HTTP request
            //
            var connectorResponse = RequestHelper.Put(httpPath, httpRequestBody);

            //
            // Return the Coworking API response
            //
            return Deserializer<ActionConfirmation<Proposal>>.Deserialize(connectorResponse);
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
        public static BaseList<Proposal> List(
                int p = 1, 
                int s = 25,             
                String sortField = "Id",
                eSortDirection dir = eSortDirection.Ascending,
                            int? issuedby = default(int?),                int? responsible = default(int?),                int? coworker = default(int?),                string reference = null,                string notes = null,                string proposalstatus = null,                int? documenttosend = default(int?),                int? documenttosign = default(int?),                string documenttosignhtml = null,                string documenttosendhtml = null,                int? tariff = default(int?),                int? desks = default(int?),                decimal? price = default(decimal?),                DateTime? startdate = default(DateTime?),                DateTime? from_Proposal_startdate = default(DateTime?),                DateTime? to_Proposal_startdate = default(DateTime?),                int? cancellationlimitdays = default(int?),                DateTime? contractterm = default(DateTime?),                DateTime? from_Proposal_contractterm = default(DateTime?),                DateTime? to_Proposal_contractterm = default(DateTime?),                DateTime? cancellationdate = default(DateTime?),                DateTime? from_Proposal_cancellationdate = default(DateTime?),                DateTime? to_Proposal_cancellationdate = default(DateTime?),                int? billingday = default(int?),                int? quantity = default(int?),                int? discountcode = default(int?),                DateTime? startdatelocal = default(DateTime?),                DateTime? from_Proposal_startdatelocal = default(DateTime?),                DateTime? to_Proposal_startdatelocal = default(DateTime?),                DateTime? senton = default(DateTime?),                DateTime? from_Proposal_senton = default(DateTime?),                DateTime? to_Proposal_senton = default(DateTime?),                DateTime? sentonlocal = default(DateTime?),                DateTime? from_Proposal_sentonlocal = default(DateTime?),                DateTime? to_Proposal_sentonlocal = default(DateTime?),                DateTime? from_Proposal_CreatedOn = default(DateTime?),                DateTime? from_Proposal_UpdatedOn = default(DateTime?),                DateTime? to_Proposal_CreatedOn = default(DateTime?),                DateTime? to_Proposal_UpdatedOn = default(DateTime?))
        { 
          // The base query always ends in '&' so that AddFilters can append its pairs directly.
          // For example, p=2, s=10, dir Ascending, sortField "Id" and coworker 7 give
          // "/Billing/Proposals?page=2&size=10&dir=Ascending&orderBy=Id&Proposal_coworker=7&".
          // String.Format writes the enum by its name. The filter arguments are passed by
          // position, so this call and the AddFilters signature must list them in the same order.
          BaseList<Proposal> response =
            Deserializer<BaseList<Proposal>>.Deserialize(                 
              RequestHelper.Get(
                  String.Format("/Billing/Proposals?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField)
                  +
                  AddFilters(issuedby, responsible, coworker, reference, notes, proposalstatus, documenttosend, documenttosign, documenttosignhtml, documenttosendhtml, tariff, desks, price, startdate, from_Proposal_startdate, to_Proposal_startdate, cancellationlimitdays, contractterm, from_Proposal_contractterm, to_Proposal_contractterm, cancellationdate, from_Proposal_cancellationdate, to_Proposal_cancellationdate, billingday, quantity, discountcode, startdatelocal, from_Proposal_startdatelocal, to_Proposal_startdatelocal, senton, from_Proposal_senton, to_Proposal_senton, sentonlocal, from_Proposal_sentonlocal, to_Proposal_sentonlocal, from_Proposal_CreatedOn, from_Proposal_UpdatedOn, to_Proposal_CreatedOn, to_Proposal_UpdatedOn)
              )
            );

          // Nothing here inspects the deserialized list, so any error reporting rests with
          // RequestHelper and Deserializer.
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
        public static Proposal Get(int id)
        {
            //
            // Send the HTTP request
            //
            var getResult = RequestHelper.Get(String.Format("/Billing/Proposals/{0}", id));
            
            //
            // Return the Coworking API response
            //
            return Deserializer<Proposal>.Deserialize(getResult);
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
        public static ActionConfirmation<Proposal> Delete(Proposal record)
        {
            // Forwards the record's Id to the identifier overload, so only the Id matters here. A
            // null record throws NullReferenceException before any request is sent.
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
        public static ActionConfirmation<Proposal> Delete(int id)
        {
            //
            // Send the HTTP request
            //
            var connectorResponse = RequestHelper.Delete(String.Format("/Billing/Proposals/{0}", id));
            
            //
            // Return the Coworking API response
            //
            return Deserializer<ActionConfirmation<Proposal>>.Deserialize(connectorResponse);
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
            String httpPath = String.Format("/Billing/Proposals/runcommand");
            // The anonymous object's property names, Ints and CommandKey, are what the serializer
            // sees when it writes the body fields. The ints array is passed as given, including
            // when it is null or empty.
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
		/// Turns each non-null filter argument into a "key=value&amp;" pair. Plain fields use the
		/// "Proposal_" prefix, and range bounds use "from_Proposal_" or "to_Proposal_". A null
		/// argument adds nothing, so the server sees only the filters the caller set.
		/// </summary>
		private static String AddFilters(                int? issuedby = default(int?),                int? responsible = default(int?),                int? coworker = default(int?),                string reference = null,                string notes = null,                string proposalstatus = null,                int? documenttosend = default(int?),                int? documenttosign = default(int?),                string documenttosignhtml = null,                string documenttosendhtml = null,                int? tariff = default(int?),                int? desks = default(int?),                decimal? price = default(decimal?),                DateTime? startdate = default(DateTime?),                DateTime? from_Proposal_startdate = default(DateTime?),                DateTime? to_Proposal_startdate = default(DateTime?),                int? cancellationlimitdays = default(int?),                DateTime? contractterm = default(DateTime?),                DateTime? from_Proposal_contractterm = default(DateTime?),                DateTime? to_Proposal_contractterm = default(DateTime?),                DateTime? cancellationdate = default(DateTime?),                DateTime? from_Proposal_cancellationdate = default(DateTime?),                DateTime? to_Proposal_cancellationdate = default(DateTime?),                int? billingday = default(int?),                int? quantity = default(int?),                int? discountcode = default(int?),                DateTime? startdatelocal = default(DateTime?),                DateTime? from_Proposal_startdatelocal = default(DateTime?),                DateTime? to_Proposal_startdatelocal = default(DateTime?),                DateTime? senton = default(DateTime?),                DateTime? from_Proposal_senton = default(DateTime?),                DateTime? to_Proposal_senton = default(DateTime?),                DateTime? sentonlocal = default(DateTime?),                DateTime? from_Proposal_sentonlocal = default(DateTime?),                DateTime? to_Proposal_sentonlocal = default(DateTime?),                DateTime? from_Proposal_CreatedOn = default(DateTime?),                DateTime? from_Proposal_UpdatedOn = default(DateTime?),                DateTime? to_Proposal_CreatedOn = default(DateTime?),                DateTime? to_Proposal_UpdatedOn = default(DateTime?))
        {
          // Starts empty. When every argument is null the method returns "", and the URL from List
          // then ends with the trailing '&' of its base query.
          System.Text.StringBuilder filters = new System.Text.StringBuilder("");

          // Identifier-like integer filters are concatenated directly, so 12 becomes
          // "Proposal_issuedby=12&".
          if (issuedby != null)
          {
            filters.Append("Proposal_issuedby=" + issuedby + "&");
          }
          if (responsible != null)
          {
            filters.Append("Proposal_responsible=" + responsible + "&");
          }
          if (coworker != null)
          {
            filters.Append("Proposal_coworker=" + coworker + "&");
          }
          // Free-text fields go through UrlUtils.UrlEncode, so characters such as '&' or '='
          // inside the text cannot split the query into extra pairs.
          if (reference != null)
          {
            filters.Append("Proposal_reference=" + UrlUtils.UrlEncode(reference) + "&");
          }
          if (notes != null)
          {
            filters.Append("Proposal_notes=" + UrlUtils.UrlEncode(notes) + "&");
          }
          // proposalstatus is appended as given, with no call to UrlUtils.UrlEncode, unlike
          // reference and notes above.
          if (proposalstatus != null)
          {
            filters.Append("Proposal_proposalstatus=" + proposalstatus + "&");
          }
          if (documenttosend != null)
          {
            filters.Append("Proposal_documenttosend=" + documenttosend + "&");
          }
          if (documenttosign != null)
          {
            filters.Append("Proposal_documenttosign=" + documenttosign + "&");
          }
          // The two HTML document fields are encoded like the other free-text fields. Markup is
          // full of characters such as '<', '"' and '&' that have meaning in a URL.
          if (documenttosignhtml != null)
          {
            filters.Append("Proposal_documenttosignhtml=" + UrlUtils.UrlEncode(documenttosignhtml) + "&");
          }
          if (documenttosendhtml != null)
          {
            filters.Append("Proposal_documenttosendhtml=" + UrlUtils.UrlEncode(documenttosendhtml) + "&");
          }
          if (tariff != null)
          {
            filters.Append("Proposal_tariff=" + tariff + "&");
          }
          if (desks != null)
          {
            filters.Append("Proposal_desks=" + desks + "&");
          }
          // The decimal is turned to text by string concatenation, which uses the current culture.
          // The date filters below use InvariantCulture instead.
          if (price != null)
          {
            filters.Append("Proposal_price=" + price + "&");
          }
           // Proposal date bounds are written with minute precision in invariant form. A time of
           // 09:05:59 is sent as "T09:05", so the seconds are dropped from the bound.
           if (from_Proposal_startdate != null)
          {
            // The null check above means the '?.' always finds a value here. InvariantCulture
            // keeps the separators fixed whatever culture the process runs under.
            filters.Append("from_Proposal_startdate=" + from_Proposal_startdate?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (to_Proposal_startdate != null)
          {
            filters.Append("to_Proposal_startdate=" + to_Proposal_startdate?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }
           // cancellationlimitdays is sent as a plain number, not as a from/to range like the date
           // fields around it.
           if (cancellationlimitdays != null)
          {
            filters.Append("Proposal_cancellationlimitdays=" + cancellationlimitdays + "&");
          }
           // Contract term bounds follow the same minute-precision format as the start date
           // bounds.
           if (from_Proposal_contractterm != null)
          {
            filters.Append("from_Proposal_contractterm=" + from_Proposal_contractterm?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (to_Proposal_contractterm != null)
          {
            filters.Append("to_Proposal_contractterm=" + to_Proposal_contractterm?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           // Cancellation date bounds use the same "from_Proposal_" and "to_Proposal_" prefixes
           // and format as the other proposal dates.
           if (from_Proposal_cancellationdate != null)
          {
            filters.Append("from_Proposal_cancellationdate=" + from_Proposal_cancellationdate?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (to_Proposal_cancellationdate != null)
          {
            filters.Append("to_Proposal_cancellationdate=" + to_Proposal_cancellationdate?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }
          // These three integers follow the same pattern as the identifier filters, each with the
          // "Proposal_" prefix.
          if (billingday != null)
          {
            filters.Append("Proposal_billingday=" + billingday + "&");
          }
          if (quantity != null)
          {
            filters.Append("Proposal_quantity=" + quantity + "&");
          }
          if (discountcode != null)
          {
            filters.Append("Proposal_discountcode=" + discountcode + "&");
          }
           // The local start date bounds are sent under their own keys, separate from the plain
           // start date bounds above.
           if (from_Proposal_startdatelocal != null)
          {
            filters.Append("from_Proposal_startdatelocal=" + from_Proposal_startdatelocal?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (to_Proposal_startdatelocal != null)
          {
            filters.Append("to_Proposal_startdatelocal=" + to_Proposal_startdatelocal?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           // Sent-on bounds use the same minute format. Each bound is optional, so a range can be
           // open at either end.
           if (from_Proposal_senton != null)
          {
            filters.Append("from_Proposal_senton=" + from_Proposal_senton?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (to_Proposal_senton != null)
          {
            filters.Append("to_Proposal_senton=" + to_Proposal_senton?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           // The local sent-on bounds mirror the plain sent-on bounds, under keys of their own.
           if (from_Proposal_sentonlocal != null)
          {
            filters.Append("from_Proposal_sentonlocal=" + from_Proposal_sentonlocal?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (to_Proposal_sentonlocal != null)
          {
            filters.Append("to_Proposal_sentonlocal=" + to_Proposal_sentonlocal?.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           // Audit timestamps keep seconds, unlike the proposal dates above. A time of 09:05:59 is
           // sent as "T09:05:59".
           if (from_Proposal_CreatedOn != null)
          {
            filters.Append("from_Proposal_CreatedOn=" + from_Proposal_CreatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           // The pairs are appended as from/to CreatedOn, then from/to UpdatedOn, while the
           // parameters are declared as both "from" values and then both "to" values. Only the
           // parameter order must match the call in List.
           if (to_Proposal_CreatedOn != null)
          {
            filters.Append("to_Proposal_CreatedOn=" + to_Proposal_CreatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           // UpdatedOn bounds are handled the same way as the CreatedOn bounds, with the format
           // that includes seconds.
           if (from_Proposal_UpdatedOn != null)
          {
            filters.Append("from_Proposal_UpdatedOn=" + from_Proposal_UpdatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

           if (to_Proposal_UpdatedOn != null)
          {
            filters.Append("to_Proposal_UpdatedOn=" + to_Proposal_UpdatedOn?.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
          }

          // Every pair, including the last one, ends in '&', so the result is either empty or ends
          // with '&'.
          return filters.ToString();
        }

    }
}
