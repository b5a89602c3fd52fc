/*
 * Wraps the /Billing/ContractSchedules HTTP resource as static calls. Each method builds a
 * relative URL, serializes any record to JSON with Json.Serializer, sends it through
 * Http.RequestHelper and deserializes the reply with Json.Deserializer. No state is kept between
 * calls, so the methods can be called in any order. List builds its query string from paging and
 * sort values, followed by whatever AddFilters adds for the non-null filter arguments. Create,
 * Update and Delete return an ActionConfirmation typed to ContractSchedule, while RunAction
 * returns the untyped form.
 */
using System;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
   public class ContractSchedules
   {
      /// <summary>
      /// Posts the whole record to the collection path and reads the reply as an ActionConfirmation
      /// wrapping a ContractSchedule, not as the bare record.
      /// </summary>
      public static Model.ActionConfirmation<Model.Billing.ContractSchedule> Create(Model.Billing.ContractSchedule newApiRecord) 
      {
         // string.Format with no placeholders just returns the literal path.
         var url = string.Format("/Billing/ContractSchedules");

         var payload = Json.Serializer<Model.Billing.ContractSchedule>.Serialize(newApiRecord);
         var response = Http.RequestHelper.Post(url, payload);
         return Json.Deserializer<Model.ActionConfirmation<Model.Billing.ContractSchedule>>.Deserialize(response);
      }

      /// <summary>
      /// The URL has no id, only the collection path with a trailing slash, so the serialized
      /// record is the only part of the request that names the record being changed.
      /// </summary>
      public static Model.ActionConfirmation<Model.Billing.ContractSchedule> Update(Model.Billing.ContractSchedule existingRecord) 
      {
         var url = string.Format("/Billing/ContractSchedules/");

         var payload = Json.Serializer<Model.Billing.ContractSchedule>.Serialize(existingRecord);
         var response = Http.RequestHelper.Put(url, payload);
         return Json.Deserializer<Model.ActionConfirmation<Model.Billing.ContractSchedule>>.Deserialize(response);
      }

      /// <summary>
      /// p and s become page and size. The defaults ask for page 1 with 25 rows, sorted by Id
      /// ascending. Any filter left null is left out of the query.
      /// </summary>
      public static Model.BaseList<Model.Billing.ContractSchedule> List(int p = 1, int s = 25, string sortField = "Id", 
                   Enums.eSortDirection dir = Enums.eSortDirection.Ascending, 
                   int? coworkercontract = null,string notes = null,decimal? price = null,DateTime? applyon = null ,DateTime? from_ContractSchedule_applyon = null,DateTime? to_ContractSchedule_applyon = null ,bool? applied = null,DateTime? from_ContractSchedule_CreatedOn = null,DateTime? from_ContractSchedule_UpdatedOn = null,DateTime? to_ContractSchedule_CreatedOn = null,DateTime? to_ContractSchedule_UpdatedOn = null) 
      {
         // The base query ends in "&" so the AddFilters output can be appended directly. With the
         // defaults it reads
         // "/Billing/ContractSchedules?page=1&size=25&dir=Ascending&orderBy=Id&", with dir printed
         // as the enum member name.
         var url_data = string.Format("/Billing/ContractSchedules?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
         // Arguments are passed by position, so their order must match AddFilters' parameter list.
         // Swapping two DateTime? arguments would still compile but would send a value under the
         // wrong filter key.
         url_data += AddFilters(coworkercontract,notes,price,applyon,from_ContractSchedule_applyon,to_ContractSchedule_applyon,applied,from_ContractSchedule_CreatedOn,from_ContractSchedule_UpdatedOn,to_ContractSchedule_CreatedOn,to_ContractSchedule_UpdatedOn);
         // When no filters are given, the URL keeps its trailing "&".
         return Json.Deserializer<Model.BaseList<Model.Billing.ContractSchedule>>.Deserialize(Http.RequestHelper.Get(url_data));
      }

      /// <summary>
      /// The id goes straight into the path, so Get(7) requests "/Billing/ContractSchedules/7".
      /// </summary>
      public static Model.Billing.ContractSchedule Get(int id) 
      {
         return Json.Deserializer<Model.Billing.ContractSchedule>.Deserialize(Http.RequestHelper.Get($"/Billing/ContractSchedules/{id}"));
      }

      /// <summary>
      /// Only record.Id is used. A null record throws NullReferenceException before any request is
      /// made.
      /// </summary>
      public static Model.ActionConfirmation<Model.Billing.ContractSchedule> Delete(Model.Billing.ContractSchedule record) 
      {
         return Delete(record.Id);
      }

      public static Model.ActionConfirmation<Model.Billing.ContractSchedule> Delete(int id) 
      {
         return Json.Deserializer<Model.ActionConfirmation<Model.Billing.ContractSchedule>>.Deserialize(Http.RequestHelper.Delete($"/Billing/ContractSchedules/{id}"));
      }
            
      /// <summary>
      /// commandKey and the ids in ints are sent together as one POST body. parameters stays null
      /// when it is not given.
      /// </summary>
      public static Model.ActionConfirmation RunAction(string commandKey, int[] ints, Model.ActionParameter[] parameters = null)
      {
         var url = string.Format("/Billing/ContractSchedules/runcommand");
         // The body is built from an anonymous type, so its member names ints, commandKey and
         // parameters come from these local names; renaming them changes the payload.
         var payload = Json.Serializer<object>.Serialize(new { ints, commandKey, parameters });
         var response = Http.RequestHelper.Post(url, payload);

         return Json.Deserializer<Model.ActionConfirmation>.Deserialize(response);
      }
   
      /// <summary>
      /// Builds the filter part of the query as "name=value&amp;" pairs, one for each non-null
      /// argument, in the order of the if statements below. With all arguments null it returns an
      /// empty string.
      /// </summary>
      static private string AddFilters(int? coworkercontract = null,string notes = null,decimal? price = null,DateTime? applyon = null ,DateTime? from_ContractSchedule_applyon = null,DateTime? to_ContractSchedule_applyon = null ,bool? applied = null,DateTime? from_ContractSchedule_CreatedOn = null,DateTime? from_ContractSchedule_UpdatedOn = null,DateTime? to_ContractSchedule_CreatedOn = null,DateTime? to_ContractSchedule_UpdatedOn = null)
      {
         var filters = new System.Text.StringBuilder("");
         if (coworkercontract != null)
             filters.Append("ContractSchedule_coworkercontract=" + coworkercontract.ToString() + "&");
         if (notes != null)
             filters.Append("ContractSchedule_notes=" + Utils.UrlUtils.UrlEncode(notes) + "&");
         // Invariant culture keeps the decimal point as ".", so 12.5m becomes "12.5" even on a
         // machine whose culture writes "12,5".
         if (price != null)
             filters.Append("ContractSchedule_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
         // applyon and its from_/to_ bounds are sent only to the minute ("yyyy-MM-ddTHH:mm"), so
         // seconds are dropped. The CreatedOn and UpdatedOn bounds below keep seconds.
         if (applyon != null)
             filters.Append("ContractSchedule_applyon=" + ((DateTime)(applyon)).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (from_ContractSchedule_applyon != null)
             filters.Append("from_ContractSchedule_applyon=" + ((DateTime)(from_ContractSchedule_applyon)).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (to_ContractSchedule_applyon != null)
             filters.Append("to_ContractSchedule_applyon=" + ((DateTime)(to_ContractSchedule_applyon)).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
         // A bool? prints as "True" or "False".
         if (applied != null)
             filters.Append("ContractSchedule_applied=" + applied.ToString() + "&");
         // Each from_ and to_ value is sent under its own key, so either one can be given alone.
         if (from_ContractSchedule_CreatedOn != null)
             filters.Append("from_ContractSchedule_CreatedOn=" + ((DateTime)(from_ContractSchedule_CreatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (to_ContractSchedule_CreatedOn != null)
             filters.Append("to_ContractSchedule_CreatedOn=" + ((DateTime)(to_ContractSchedule_CreatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (from_ContractSchedule_UpdatedOn != null)
             filters.Append("from_ContractSchedule_UpdatedOn=" + ((DateTime)(from_ContractSchedule_UpdatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         if (to_ContractSchedule_UpdatedOn != null)
             filters.Append("to_ContractSchedule_UpdatedOn=" + ((DateTime)(to_ContractSchedule_UpdatedOn)).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
         return filters.ToString();
      }      
   }
}
