/*
 * Maps the /Billing/CoworkerPaymentMethods HTTP resource onto static create, update, list, get,
 * delete and command calls. Each call builds a relative path, serializes any record with
 * Json.Serializer, sends it through Http.RequestHelper and turns the reply text back into objects
 * with Json.Deserializer. The class has no fields, so calls share no state. List combines paging,
 * sort and the AddFilters output into one query string, and RunAction here sends only a command
 * key and ids.
 */
using System;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
   public class CoworkerPaymentMethods
   {
      /// <summary>
      /// The reply is an ActionConfirmation typed to CoworkerPaymentMethod.
      /// </summary>
      public static Model.ActionConfirmation<Model.Billing.CoworkerPaymentMethod> Create(Model.Billing.CoworkerPaymentMethod newApiRecord) 
      {
         var url = string.Format("/Billing/CoworkerPaymentMethods");

         var payload = Json.Serializer<Model.Billing.CoworkerPaymentMethod>.Serialize(newApiRecord);
         var response = Http.RequestHelper.Post(url, payload);
         return Json.Deserializer<Model.ActionConfirmation<Model.Billing.CoworkerPaymentMethod>>.Deserialize(response);
      }

      /// <summary>
      /// The PUT goes to "/Billing/CoworkerPaymentMethods/" with no id in the path, so the record's
      /// serialized fields are all the request carries to say which method is meant.
      /// </summary>
      public static Model.ActionConfirmation<Model.Billing.CoworkerPaymentMethod> Update(Model.Billing.CoworkerPaymentMethod existingRecord) 
      {
         var url = string.Format("/Billing/CoworkerPaymentMethods/");

         var payload = Json.Serializer<Model.Billing.CoworkerPaymentMethod>.Serialize(existingRecord);
         var response = Http.RequestHelper.Put(url, payload);
         return Json.Deserializer<Model.ActionConfirmation<Model.Billing.CoworkerPaymentMethod>>.Deserialize(response);
      }

      /// <summary>
      /// coworker and business are integer filters. The six string filters and four date bounds are
      /// optional and are left out when null.
      /// </summary>
      public static Model.BaseList<Model.Billing.CoworkerPaymentMethod> List(int p = 1, int s = 25, string sortField = "Id", 
                   Enums.eSortDirection dir = Enums.eSortDirection.Ascending, 
                   int? coworker = null,int? business = null,string regularpaymentprovider = null,string methodid = null,string customerid = null,string mandateid = null,string cardnumber = null,string notes = null,DateTime? from_CoworkerPaymentMethod_CreatedOn = null,DateTime? from_CoworkerPaymentMethod_UpdatedOn = null,DateTime? to_CoworkerPaymentMethod_CreatedOn = null,DateTime? to_CoworkerPaymentMethod_UpdatedOn = null) 
      {
         // With p = 2, s = 50 and sortField = "CreatedOn" this is
         // "/Billing/CoworkerPaymentMethods?page=2&size=50&dir=Ascending&orderBy=CreatedOn&".
         var url_data = string.Format("/Billing/CoworkerPaymentMethods?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
         // There are twelve positional arguments. Keep their order in step with AddFilters'
         // signature, because neighbouring parameters share types and a swap would still compile.
         url_data += AddFilters(coworker,business,regularpaymentprovider,methodid,customerid,mandateid,cardnumber,notes,from_CoworkerPaymentMethod_CreatedOn,from_CoworkerPaymentMethod_UpdatedOn,to_CoworkerPaymentMethod_CreatedOn,to_CoworkerPaymentMethod_UpdatedOn);
         return Json.Deserializer<Model.BaseList<Model.Billing.CoworkerPaymentMethod>>.Deserialize(Http.RequestHelper.Get(url_data));
      }

      /// <summary>
      /// Get(5) requests "/Billing/CoworkerPaymentMethods/5".
      /// </summary>
      public static Model.Billing.CoworkerPaymentMethod Get(int id) 
      {
         return Json.Deserializer<Model.Billing.CoworkerPaymentMethod>.Deserialize(Http.RequestHelper.Get($"/Billing/CoworkerPaymentMethods/{id}"));
      }

      /// <summary>
      /// Throws NullReferenceException on a null record before anything is sent.
      /// </summary>
      public static Model.ActionConfirmation<Model.Billing.CoworkerPaymentMethod> Delete(Model.Billing.CoworkerPaymentMethod record) 
      {
         return Delete(record.Id);
      }

      public static Model.ActionConfirmation<Model.Billing.CoworkerPaymentMethod> Delete(int id) 
      {
         return Json.Deserializer<Model.ActionConfirmation<Model.Billing.CoworkerPaymentMethod>>.Deserialize(Http.RequestHelper.Delete($"/Billing/CoworkerPaymentMethods/{id}"));
      }
            
      /// <summary>
      /// The body holds only ints and commandKey; it has no parameters member.
      /// </summary>
      public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
      {
         var url = string.Format("/Billing/CoworkerPaymentMethods/runcommand");
         var payload = Json.Serializer<object>.Serialize(new { ints, commandKey });
         var response = Http.RequestHelper.Post(url, payload);

         return Json.Deserializer<Model.ActionConfirmation>.Deserialize(response);
      }
   
      /// <summary>
      /// Emits "key=value&amp;" for each non-null argument, in the order of the if statements
      /// below. For the date bounds this order differs from the parameter order. The result is
      /// empty when all arguments are null.
      /// </summary>
      static private string AddFilters(int? coworker = null,int? business = null,string regularpaymentprovider = null,string methodid = null,string customerid = null,string mandateid = null,string cardnumber = null,string notes = null,DateTime? from_CoworkerPaymentMethod_CreatedOn = null,DateTime? from_CoworkerPaymentMethod_UpdatedOn = null,DateTime? to_CoworkerPaymentMethod_CreatedOn = null,DateTime? to_CoworkerPaymentMethod_UpdatedOn = null)
      {
         var filters = new System.Text.StringBuilder("");
         // coworker and business print as plain digits through int?.ToString().
         if (coworker != null)
             filters.Append("CoworkerPaymentMethod_coworker=" + coworker.ToString() + "&");
         if (business != null)
             filters.Append("CoworkerPaymentMethod_business=" + business.ToString() + "&");
         if (regularpaymentprovider != null)
             filters.Append("CoworkerPaymentMethod_regularpaymentprovider=" + regularpaymentprovider + "&");
         // methodid, customerid, mandateid, cardnumber and notes are each passed through
         // Utils.UrlUtils.UrlEncode before being joined into the query.
         if (methodid != null)
             filters.Append("CoworkerPaymentMethod_methodid=" + Utils.UrlUtils.UrlEncode(methodid) + "&");
         if (customerid != null)
             filters.Append("CoworkerPaymentMethod_customerid=" + Utils.UrlUtils.UrlEncode(customerid) + "&");
         if (mandateid != null)
             filters.Append("CoworkerPaymentMethod_mandateid=" + Utils.UrlUtils.UrlEncode(mandateid) + "&");
         if (cardnumber != null)
             filters.Append("CoworkerPaymentMethod_cardnumber=" + Utils.UrlUtils.UrlEncode(cardnumber) + "&");
         if (notes != null)
             filters.Append("CoworkerPaymentMethod_notes=" + Utils.UrlUtils.UrlEncode(notes) + "&");
         // "yyyy-MM-ddTHH:mm:ss" with InvariantCulture gives the same text on any machine; for
         // example, 9:05:03 in the morning prints as "09:05:03" in the time part.
         if (from_CoworkerPaymentMethod_CreatedOn != null)
             filters.Append("from_CoworkerPaymentMethod_CreatedOn=" + ((DateTime)(from_CoworkerPaymentMethod_CreatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (to_CoworkerPaymentMethod_CreatedOn != null)
             filters.Append("to_CoworkerPaymentMethod_CreatedOn=" + ((DateTime)(to_CoworkerPaymentMethod_CreatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (from_CoworkerPaymentMethod_UpdatedOn != null)
             filters.Append("from_CoworkerPaymentMethod_UpdatedOn=" + ((DateTime)(from_CoworkerPaymentMethod_UpdatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (to_CoworkerPaymentMethod_UpdatedOn != null)
             filters.Append("to_CoworkerPaymentMethod_UpdatedOn=" + ((DateTime)(to_CoworkerPaymentMethod_UpdatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         // A non-empty result always ends in "&", and List leaves that in the final URL.
         return filters.ToString();
      }      
   }
}
