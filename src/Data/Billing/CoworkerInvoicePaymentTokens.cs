/*
 * Exposes the /Billing/CoworkerInvoicePaymentTokens HTTP resource through static methods that all
 * follow one pattern: build a relative URL, serialize any record with Json.Serializer, send it
 * with Http.RequestHelper and deserialize the reply with Json.Deserializer. Nothing is stored
 * between calls. List joins fixed paging and sort values with the pairs AddFilters emits for
 * non-null filters. Delete(record) simply forwards record.Id to Delete(id).
 */
using System;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
   public class CoworkerInvoicePaymentTokens
   {
      /// <summary>
      /// The reply is an ActionConfirmation wrapping a CoworkerInvoicePaymentToken, not the bare
      /// record.
      /// </summary>
      public static Model.ActionConfirmation<Model.Billing.CoworkerInvoicePaymentToken> Create(Model.Billing.CoworkerInvoicePaymentToken newApiRecord) 
      {
         var url = string.Format("/Billing/CoworkerInvoicePaymentTokens");

         var payload = Json.Serializer<Model.Billing.CoworkerInvoicePaymentToken>.Serialize(newApiRecord);
         var response = Http.RequestHelper.Post(url, payload);
         return Json.Deserializer<Model.ActionConfirmation<Model.Billing.CoworkerInvoicePaymentToken>>.Deserialize(response);
      }

      /// <summary>
      /// As in Create, the whole record is serialized, but here it is sent with PUT to the
      /// collection path, which has a trailing slash and no id.
      /// </summary>
      public static Model.ActionConfirmation<Model.Billing.CoworkerInvoicePaymentToken> Update(Model.Billing.CoworkerInvoicePaymentToken existingRecord) 
      {
         var url = string.Format("/Billing/CoworkerInvoicePaymentTokens/");

         var payload = Json.Serializer<Model.Billing.CoworkerInvoicePaymentToken>.Serialize(existingRecord);
         var response = Http.RequestHelper.Put(url, payload);
         return Json.Deserializer<Model.ActionConfirmation<Model.Billing.CoworkerInvoicePaymentToken>>.Deserialize(response);
      }

      /// <summary>
      /// The defaults give page 1 with 25 rows, ordered by Id ascending. Only filters that have a
      /// value reach the query.
      /// </summary>
      public static Model.BaseList<Model.Billing.CoworkerInvoicePaymentToken> List(int p = 1, int s = 25, string sortField = "Id", 
                   Enums.eSortDirection dir = Enums.eSortDirection.Ascending, 
                   int? coworkerinvoice = null,string regularpaymentprovider = null,string token = null,string notes = null,DateTime? from_CoworkerInvoicePaymentToken_CreatedOn = null,DateTime? from_CoworkerInvoicePaymentToken_UpdatedOn = null,DateTime? to_CoworkerInvoicePaymentToken_CreatedOn = null,DateTime? to_CoworkerInvoicePaymentToken_UpdatedOn = null) 
      {
         // With p = 3 and s = 10 this yields
         // "/Billing/CoworkerInvoicePaymentTokens?page=3&size=10&dir=Ascending&orderBy=Id&". The
         // closing "&" lets the filter string follow directly.
         var url_data = string.Format("/Billing/CoworkerInvoicePaymentTokens?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
         // This is a positional call. The four DateTime? arguments share a type, so their order
         // must match AddFilters exactly, or the bounds are sent under each other's keys.
         url_data += AddFilters(coworkerinvoice,regularpaymentprovider,token,notes,from_CoworkerInvoicePaymentToken_CreatedOn,from_CoworkerInvoicePaymentToken_UpdatedOn,to_CoworkerInvoicePaymentToken_CreatedOn,to_CoworkerInvoicePaymentToken_UpdatedOn);
         return Json.Deserializer<Model.BaseList<Model.Billing.CoworkerInvoicePaymentToken>>.Deserialize(Http.RequestHelper.Get(url_data));
      }

      /// <summary>
      /// Returns the deserialized record itself rather than an ActionConfirmation.
      /// </summary>
      public static Model.Billing.CoworkerInvoicePaymentToken Get(int id) 
      {
         return Json.Deserializer<Model.Billing.CoworkerInvoicePaymentToken>.Deserialize(Http.RequestHelper.Get($"/Billing/CoworkerInvoicePaymentTokens/{id}"));
      }

      /// <summary>
      /// A null record throws NullReferenceException on record.Id before any request is sent.
      /// </summary>
      public static Model.ActionConfirmation<Model.Billing.CoworkerInvoicePaymentToken> Delete(Model.Billing.CoworkerInvoicePaymentToken record) 
      {
         return Delete(record.Id);
      }

      public static Model.ActionConfirmation<Model.Billing.CoworkerInvoicePaymentToken> Delete(int id) 
      {
         return Json.Deserializer<Model.ActionConfirmation<Model.Billing.CoworkerInvoicePaymentToken>>.Deserialize(Http.RequestHelper.Delete($"/Billing/CoworkerInvoicePaymentTokens/{id}"));
      }
            
      /// <summary>
      /// parameters defaults to null and is still a member of the anonymous payload object.
      /// </summary>
      public static Model.ActionConfirmation RunAction(string commandKey, int[] ints, Model.ActionParameter[] parameters = null)
      {
         var url = string.Format("/Billing/CoworkerInvoicePaymentTokens/runcommand");
         var payload = Json.Serializer<object>.Serialize(new { ints, commandKey, parameters });
         var response = Http.RequestHelper.Post(url, payload);

         return Json.Deserializer<Model.ActionConfirmation>.Deserialize(response);
      }
   
      /// <summary>
      /// Each non-null argument adds one "key=value&amp;" pair. All-null input yields an empty
      /// string, which leaves List's URL unchanged.
      /// </summary>
      static private string AddFilters(int? coworkerinvoice = null,string regularpaymentprovider = null,string token = null,string notes = null,DateTime? from_CoworkerInvoicePaymentToken_CreatedOn = null,DateTime? from_CoworkerInvoicePaymentToken_UpdatedOn = null,DateTime? to_CoworkerInvoicePaymentToken_CreatedOn = null,DateTime? to_CoworkerInvoicePaymentToken_UpdatedOn = null)
      {
         var filters = new System.Text.StringBuilder("");
         // An int? prints as its digits, so 42 gives
         // "CoworkerInvoicePaymentToken_coworkerinvoice=42&".
         if (coworkerinvoice != null)
             filters.Append("CoworkerInvoicePaymentToken_coworkerinvoice=" + coworkerinvoice.ToString() + "&");
         // This value is appended as given, without the Utils.UrlUtils.UrlEncode step that token
         // and notes go through below.
         if (regularpaymentprovider != null)
             filters.Append("CoworkerInvoicePaymentToken_regularpaymentprovider=" + regularpaymentprovider + "&");
         if (token != null)
             filters.Append("CoworkerInvoicePaymentToken_token=" + Utils.UrlUtils.UrlEncode(token) + "&");
         if (notes != null)
             filters.Append("CoworkerInvoicePaymentToken_notes=" + Utils.UrlUtils.UrlEncode(notes) + "&");
         // Timestamps use "yyyy-MM-ddTHH:mm:ss" with invariant culture, so the text does not
         // depend on the machine's culture settings.
         if (from_CoworkerInvoicePaymentToken_CreatedOn != null)
             filters.Append("from_CoworkerInvoicePaymentToken_CreatedOn=" + ((DateTime)(from_CoworkerInvoicePaymentToken_CreatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (to_CoworkerInvoicePaymentToken_CreatedOn != null)
             filters.Append("to_CoworkerInvoicePaymentToken_CreatedOn=" + ((DateTime)(to_CoworkerInvoicePaymentToken_CreatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (from_CoworkerInvoicePaymentToken_UpdatedOn != null)
             filters.Append("from_CoworkerInvoicePaymentToken_UpdatedOn=" + ((DateTime)(from_CoworkerInvoicePaymentToken_UpdatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (to_CoworkerInvoicePaymentToken_UpdatedOn != null)
             filters.Append("to_CoworkerInvoicePaymentToken_UpdatedOn=" + ((DateTime)(to_CoworkerInvoicePaymentToken_UpdatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         // The string ends in "&" whenever at least one filter was added.
         return filters.ToString();
      }      
   }
}
