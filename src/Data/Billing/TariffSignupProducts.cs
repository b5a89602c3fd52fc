using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Newtonsoft.Json;
using System;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    // Billing API client for TariffSignupProduct resource
        public class TariffSignupProducts 
        {
                       
            /// <summary>
            /// Access endpoint /Billing/TariffSignupProducts method: POST for a new TariffSignupProduct entity.
            /// </summary>
            /// <param name="newApiRecord">New record to store</param>
            /// <returns>ActionConfirmation(of TariffSignupProduct)</returns>
            public static ActionConfirmation<TariffSignupProduct> Create(TariffSignupProduct newApiRecord)
            {
                string endpoint = string.Format("/Billing/TariffSignupProducts" );
                string requestContent = Serializer<TariffSignupProduct>.Serialize(newApiRecord);
                string result = RequestHelper.Post(endpoint,  requestContent);
                return Deserializer<ActionConfirmation<TariffSignupProduct>>.Deserialize(result);
            }
            
            /// <summary>
            /// Access endpoint /Billing/TariffSignupProducts/ method: PUT for an existing TariffSignupProduct entity.
            /// </summary>
            /// <param name="existingRecord">Existing record to update</param>
            /// <returns>ActionConfirmation(of TariffSignupProduct)</returns>
            public static ActionConfirmation<TariffSignupProduct> Update(TariffSignupProduct existingRecord)
            {
                // The PUT path has no id segment. The only data identifying which record to change
                // is whatever is serialized from existingRecord.
                string endpoint = string.Format("/Billing/TariffSignupProducts/" );
                string requestContent = Serializer<TariffSignupProduct>.Serialize(existingRecord);
                string result = RequestHelper.Put(endpoint,  requestContent);
                return Deserializer<ActionConfirmation<TariffSignupProduct>>.Deserialize(result);
            }

            /// <summary>
            /// Returns a list of TariffSignupProducts.
            /// </summary>
            /// <param name="p">The number of the page to be returned. Example: 1</param>
            /// <param name="s">The number of objects to be included in each list page. Example: 25</param>          
            /// <param name="sortField">The property of the object to sort by.</param>
            /// <param name="dir">The direction to sort by. (Enums.eSortDirection.Ascending/Enums.eSortDirection.Descending)</param>
            /// <param name="tariff">Filtering param: TariffSignupProduct tariff corresponds to an Integer.</param>
            /// <param name="product">Filtering param: TariffSignupProduct product corresponds to an Integer.</param>
            /// <param name="price">Filtering param: TariffSignupProduct price corresponds to a Decimal.</param>
            /// <param name="refundable">Filtering param: TariffSignupProduct refundable corresponds to a Boolean.</param>
            /// <param name="from_TariffSignupProduct_CreatedOn">Filtering param: TariffSignupProduct CreatedOn, range from.</param>
            /// <param name="from_TariffSignupProduct_UpdatedOn">Filtering param: TariffSignupProduct UpdatedOn, range from.</param>
            /// <param name="to_TariffSignupProduct_CreatedOn">Filtering param: TariffSignupProduct CreatedOn, range to.</param>
            /// <param name="to_TariffSignupProduct_UpdatedOn">Filtering param: TariffSignupProduct UpdatedOn, range to.</param>
            /// <returns>BaseList(of TariffSignupProduct)</returns>
            public static BaseList<TariffSignupProduct> List(int p = 1, int s = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending, int? tariff = null,  int? product = null,  decimal? price = null,  bool? refundable = null, DateTime? from_TariffSignupProduct_CreatedOn = null,  DateTime? from_TariffSignupProduct_UpdatedOn = null,  DateTime? to_TariffSignupProduct_CreatedOn = null,  DateTime? to_TariffSignupProduct_UpdatedOn = null)
            {
                // The format string ends in '&' so the AddFilters output, whose pairs each end in
                // '&', can be appended directly. With no filters the URL simply ends in '&'. The
                // enum dir is formatted by its name, for example "Ascending", not by its number.
                string sq = string.Format("/Billing/TariffSignupProducts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
                return Deserializer<BaseList<TariffSignupProduct>>.Deserialize(RequestHelper.Get(sq + AddFilters(tariff, product, price, refundable, from_TariffSignupProduct_CreatedOn, from_TariffSignupProduct_UpdatedOn, to_TariffSignupProduct_CreatedOn, to_TariffSignupProduct_UpdatedOn)));
            }

            /// <summary>
            /// Returns a TariffSignupProduct resource
            /// </summary>
            /// <param name="id">TariffSignupProduct Id</param>
            /// <returns>TariffSignupProduct resource</returns>
            public static TariffSignupProduct Get(int id)
            {               
                // The id is inserted without any check, so 0 or a negative value is still sent as
                // a path segment.
                return Deserializer<TariffSignupProduct>.Deserialize(RequestHelper.Get(string.Format("/Billing/TariffSignupProducts/{0}", id)));
            }

            /// <summary>
            /// Deletes a TariffSignupProduct object
            /// </summary>
            /// <param name="record">TariffSignupProduct object</param>
            /// <returns>ActionConfirmation(of TariffSignupProduct)</returns> 
            public static ActionConfirmation<TariffSignupProduct> Delete(TariffSignupProduct record)
            {
                // The record is dereferenced for its Id, so a null record throws
                // NullReferenceException before any request is made.
                return Delete(record.Id);
            }
            /// <summary>
            /// Deletes a TariffSignupProduct object
            /// </summary>
                      /// <param name="id">TariffSignupProduct Id</param> 
            /// <returns>ActionConfirmation(of TariffSignupProduct)</returns>    
            public static ActionConfirmation<TariffSignupProduct> Delete(int id)
            {
                return Deserializer<ActionConfirmation<TariffSignupProduct>>.Deserialize(RequestHelper.Delete(string.Format("/Billing/TariffSignupProducts/{0}", id)));
            }

            /// <summary>
            /// Sends command to list of resources
            /// </summary>
            /// <param name='commandKey'>Command key to use in resources</param>
            /// <param name='ints'>List of resource Ids you want the command to be sent to.</param>
            /// <returns>ActionConfirmation</returns>
            public static ActionConfirmation RunAction(string commandKey, int[] ints)
            {
                // The property names ids and actionKey become the field names of the posted body.
                // Renaming them changes what the runcommand endpoint receives.
                var obj = new
                {
                        ids = ints,
                        actionKey = commandKey
                };
                
                string endpoint = string.Format("/Billing/TariffSignupProducts/runcommand");
                // An anonymous type cannot be named as a type argument, which is why
                // Serializer<object> is used here.
                string requestContent = Serializer<object>.Serialize(obj);
                string result = RequestHelper.Post(endpoint, requestContent);
                return Deserializer<ActionConfirmation>.Deserialize(result);
            }

            /// <summary>
            /// Builds the filter part of the List query. Each non-null argument adds one
            /// "key=value&amp;" pair and each null argument adds nothing, so null means "no
            /// filter". Passing only nulls returns an empty string.
            /// </summary>
            private static string AddFilters(int? tariff = null,  int? product = null,  decimal? price = null,  bool? refundable = null, DateTime? from_TariffSignupProduct_CreatedOn = null,  DateTime? from_TariffSignupProduct_UpdatedOn = null,  DateTime? to_TariffSignupProduct_CreatedOn = null,  DateTime? to_TariffSignupProduct_UpdatedOn = null)
            {
                 System.Text.StringBuilder str = new System.Text.StringBuilder("");
                 if (tariff != null)  { str.Append("TariffSignupProduct_tariff=" + tariff + "&");}
                 if (product != null)  { str.Append("TariffSignupProduct_product=" + product + "&");}
                 // The invariant culture keeps the decimal point a '.'. For example, 12.5 is sent
                 // as "12.5" even where the current culture would write "12,5".
                 if (price != null)  { str.Append("TariffSignupProduct_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 // A bool? joins the string as "True" or "False", with a capital first letter.
                 if (refundable != null)  { str.Append("TariffSignupProduct_refundable=" + refundable + "&");}
                 // Dates are sent to the second with no offset or zone marker. DateTime.Kind is
                 // ignored and milliseconds are dropped. The invariant culture fixes the
                 // separators and the calendar. The append order (the CreatedOn pair, then the
                 // UpdatedOn pair) differs from the parameter order, but each key still appears at
                 // most once.
                 if (from_TariffSignupProduct_CreatedOn != null)  { str.Append("from_TariffSignupProduct_CreatedOn=" + from_TariffSignupProduct_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 if (to_TariffSignupProduct_CreatedOn != null)  { str.Append("to_TariffSignupProduct_CreatedOn=" + to_TariffSignupProduct_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 if (from_TariffSignupProduct_UpdatedOn != null)  { str.Append("from_TariffSignupProduct_UpdatedOn=" + from_TariffSignupProduct_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 if (to_TariffSignupProduct_UpdatedOn != null)  { str.Append("to_TariffSignupProduct_UpdatedOn=" + to_TariffSignupProduct_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 return str.ToString();
            }
        }
    
}
