using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Newtonsoft.Json;
using System;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;

namespace Telmera.Coworking.API.Connector.Data.Billing
{
    // Billing API client for Tariff resource
        public class Tariffs 
        {
                       
            /// <summary>
            /// Access endpoint /Billing/Tariffs method: POST for a new Tariff entity.
            /// </summary>
            /// <param name="newApiRecord">New record to store</param>
            /// <returns>ActionConfirmation(of Tariff)</returns>
            public static ActionConfirmation<Tariff> Create(Tariff newApiRecord)
            {
                // Create posts to the collection path and returns the parsed confirmation. Errors
                // from RequestHelper or the deserializer are not caught here.
                string endpoint = string.Format("/Billing/Tariffs" );
                string requestContent = Serializer<Tariff>.Serialize(newApiRecord);
                string result = RequestHelper.Post(endpoint,  requestContent);
                return Deserializer<ActionConfirmation<Tariff>>.Deserialize(result);
            }
            
            /// <summary>
            /// Access endpoint /Billing/Tariffs/ method: PUT for an existing Tariff entity.
            /// </summary>
            /// <param name="existingRecord">Existing record to update</param>
            /// <returns>ActionConfirmation(of Tariff)</returns>
            public static ActionConfirmation<Tariff> Update(Tariff existingRecord)
            {
                // The PUT path ends in '/' with no id. The Tariff being changed is identified only
                // by what is serialized from existingRecord.
                string endpoint = string.Format("/Billing/Tariffs/" );
                string requestContent = Serializer<Tariff>.Serialize(existingRecord);
                string result = RequestHelper.Put(endpoint,  requestContent);
                return Deserializer<ActionConfirmation<Tariff>>.Deserialize(result);
            }

            /// <summary>
            /// Returns a list of Tariffs.
            /// </summary>
            /// <param name="p">The number of the page to be returned. Example: 1</param>
            /// <param name="s">The number of objects to be included in each list page. Example: 25</param>          
            /// <param name="sortField">The property of the object to sort by.</param>
            /// <param name="dir">The direction to sort by. (Enums.eSortDirection.Ascending/Enums.eSortDirection.Descending)</param>
            /// <param name="business">Filtering param: Tariff business corresponds to an Integer.</param>
            /// <param name="name">Filtering param: Tariff name corresponds to a String.</param>
            /// <param name="price">Filtering param: Tariff price corresponds to a Decimal.</param>
            /// <param name="defaultinvoicingday">Filtering param: Tariff defaultinvoicingday corresponds to an Integer.</param>
            /// <param name="visible">Filtering param: Tariff visible corresponds to a Boolean.</param>
            /// <param name="usetimepasses">Filtering param: Tariff usetimepasses corresponds to a Boolean.</param>
            /// <param name="description">Filtering param: Tariff description corresponds to a String.</param>
            /// <param name="signupfee">Filtering param: Tariff signupfee corresponds to a Decimal.</param>
            /// <param name="currency">Filtering param: Tariff currency corresponds to an Integer.</param>
            /// <param name="taxrate">Filtering param: Tariff taxrate corresponds to an Integer.</param>
            /// <param name="financialaccount">Filtering param: Tariff financialaccount corresponds to an Integer.</param>
            /// <param name="termsandconditions">Filtering param: Tariff termsandconditions corresponds to a String.</param>
            /// <param name="cancellationperiod">Filtering param: Tariff cancellationperiod corresponds to an Integer.</param>
            /// <param name="displayorder">Filtering param: Tariff displayorder corresponds to an Integer.</param>
            /// <param name="groupname">Filtering param: Tariff groupname corresponds to a String.</param>
            /// <param name="subscriberslimit">Filtering param: Tariff subscriberslimit corresponds to an Integer.</param>
            /// <param name="cancellationlimitdays">Filtering param: Tariff cancellationlimitdays corresponds to an Integer.</param>
            /// <param name="defaultcontractterm">Filtering param: Tariff defaultcontractterm corresponds to an Integer.</param>
            /// <param name="cancelmemeberaccountafter">Filtering param: Tariff cancelmemeberaccountafter corresponds to an Integer.</param>
            /// <param name="checkinpriceplanlimit">Filtering param: Tariff checkinpriceplanlimit corresponds to an Integer.</param>
            /// <param name="checkinmonthlimit">Filtering param: Tariff checkinmonthlimit corresponds to an Integer.</param>
            /// <param name="checkinweeklimit">Filtering param: Tariff checkinweeklimit corresponds to an Integer.</param>
            /// <param name="hourspriceplanlimit">Filtering param: Tariff hourspriceplanlimit corresponds to an Integer.</param>
            /// <param name="hoursmonthlimit">Filtering param: Tariff hoursmonthlimit corresponds to an Integer.</param>
            /// <param name="hoursweeklimit">Filtering param: Tariff hoursweeklimit corresponds to an Integer.</param>
            /// <param name="bookingminuteweeklimit">Filtering param: Tariff bookingminuteweeklimit corresponds to an Integer.</param>
            /// <param name="bookingminutemonthlimit">Filtering param: Tariff bookingminutemonthlimit corresponds to an Integer.</param>
            /// <param name="discountextraservices">Filtering param: Tariff discountextraservices corresponds to a Decimal.</param>
            /// <param name="discounttimepasses">Filtering param: Tariff discounttimepasses corresponds to a Decimal.</param>
            /// <param name="discountcharges">Filtering param: Tariff discountcharges corresponds to a Decimal.</param>
            /// <param name="invoiceevery">Filtering param: Tariff invoiceevery corresponds to an Integer.</param>
            /// <param name="invoiceeveryweeks">Filtering param: Tariff invoiceeveryweeks corresponds to an Integer.</param>
            /// <param name="autocancelafter">Filtering param: Tariff autocancelafter corresponds to an Integer.</param>
            /// <param name="advanceinvoicecycles">Filtering param: Tariff advanceinvoicecycles corresponds to an Integer.</param>
            /// <param name="proratedayofmonth">Filtering param: Tariff proratedayofmonth corresponds to an Integer.</param>
            /// <param name="proratedaysbefore">Filtering param: Tariff proratedaysbefore corresponds to an Integer.</param>
            /// <param name="proratecancellations">Filtering param: Tariff proratecancellations corresponds to a Boolean.</param>
            /// <param name="chargeandextend">Filtering param: Tariff chargeandextend corresponds to an Integer.</param>
            /// <param name="excludefrominvoice">Filtering param: Tariff excludefrominvoice corresponds to a Boolean.</param>
            /// <param name="autoraiseinvoices">Filtering param: Tariff autoraiseinvoices corresponds to a Boolean.</param>
            /// <param name="raiseinvoiceevery">Filtering param: Tariff raiseinvoiceevery corresponds to an Integer.</param>
            /// <param name="raiseinvoiceeveryweeks">Filtering param: Tariff raiseinvoiceeveryweeks corresponds to an Integer.</param>
            /// <param name="archived">Filtering param: Tariff archived corresponds to a Boolean.</param>
            /// <param name="starred">Filtering param: Tariff starred corresponds to a Boolean.</param>
            /// <param name="from_Tariff_CreatedOn">Filtering param: Tariff CreatedOn, range from.</param>
            /// <param name="from_Tariff_UpdatedOn">Filtering param: Tariff UpdatedOn, range from.</param>
            /// <param name="to_Tariff_CreatedOn">Filtering param: Tariff CreatedOn, range to.</param>
            /// <param name="to_Tariff_UpdatedOn">Filtering param: Tariff UpdatedOn, range to.</param>
            /// <returns>BaseList(of Tariff)</returns>
            public static BaseList<Tariff> List(int p = 1, int s = 25, string sortField = "Id", Enums.eSortDirection dir = Enums.eSortDirection.Ascending, int? business = null,  string name = null,  decimal? price = null,  int? defaultinvoicingday = null,  bool? visible = null,  bool? usetimepasses = null,  string description = null,  decimal? signupfee = null,  int? currency = null,  int? taxrate = null,  int? financialaccount = null,  string termsandconditions = null,  int? cancellationperiod = null,  int? displayorder = null,  string groupname = null,  int? subscriberslimit = null,  int? cancellationlimitdays = null,  int? defaultcontractterm = null,  int? cancelmemeberaccountafter = null,  int? checkinpriceplanlimit = null,  int? checkinmonthlimit = null,  int? checkinweeklimit = null,  int? hourspriceplanlimit = null,  int? hoursmonthlimit = null,  int? hoursweeklimit = null,  int? bookingminuteweeklimit = null,  int? bookingminutemonthlimit = null,  decimal? discountextraservices = null,  decimal? discounttimepasses = null,  decimal? discountcharges = null,  int? invoiceevery = null,  int? invoiceeveryweeks = null,  int? autocancelafter = null,  int? advanceinvoicecycles = null,  int? proratedayofmonth = null,  int? proratedaysbefore = null,  bool? proratecancellations = null,  int? chargeandextend = null,  bool? excludefrominvoice = null,  bool? autoraiseinvoices = null,  int? raiseinvoiceevery = null,  int? raiseinvoiceeveryweeks = null,  bool? archived = null,  bool? starred = null, DateTime? from_Tariff_CreatedOn = null,  DateTime? from_Tariff_UpdatedOn = null,  DateTime? to_Tariff_CreatedOn = null,  DateTime? to_Tariff_UpdatedOn = null)
            {
                // The base query ends in '&' so the AddFilters output, whose pairs each end in
                // '&', can be concatenated directly. With no filters the URL ends in '&'. The enum
                // dir is written by its name, such as "Descending".
                string sq = string.Format("/Billing/Tariffs?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField);
                // The arguments are passed to AddFilters positionally in the same order as its
                // parameter list. Many adjacent ones share a type, so reordering one list without
                // the other would silently send a value under the wrong key.
                return Deserializer<BaseList<Tariff>>.Deserialize(RequestHelper.Get(sq + AddFilters(business, name, price, defaultinvoicingday, visible, usetimepasses, description, signupfee, currency, taxrate, financialaccount, termsandconditions, cancellationperiod, displayorder, groupname, subscriberslimit, cancellationlimitdays, defaultcontractterm, cancelmemeberaccountafter, checkinpriceplanlimit, checkinmonthlimit, checkinweeklimit, hourspriceplanlimit, hoursmonthlimit, hoursweeklimit, bookingminuteweeklimit, bookingminutemonthlimit, discountextraservices, discounttimepasses, discountcharges, invoiceevery, invoiceeveryweeks, autocancelafter, advanceinvoicecycles, proratedayofmonth, proratedaysbefore, proratecancellations, chargeandextend, excludefrominvoice, autoraiseinvoices, raiseinvoiceevery, raiseinvoiceeveryweeks, archived, starred, from_Tariff_CreatedOn, from_Tariff_UpdatedOn, to_Tariff_CreatedOn, to_Tariff_UpdatedOn)));
            }

            /// <summary>
            /// Returns a Tariff resource
            /// </summary>
            /// <param name="id">Tariff Id</param>
            /// <returns>Tariff resource</returns>
            public static Tariff Get(int id)
            {               
                // The id is formatted into the path unchecked, so 0 or a negative value is still
                // requested.
                return Deserializer<Tariff>.Deserialize(RequestHelper.Get(string.Format("/Billing/Tariffs/{0}", id)));
            }

            /// <summary>
            /// Deletes a Tariff object
            /// </summary>
            /// <param name="record">Tariff object</param>
            /// <returns>ActionConfirmation(of Tariff)</returns> 
            public static ActionConfirmation<Tariff> Delete(Tariff record)
            {
                // A null record throws NullReferenceException on .Id before any request is made.
                return Delete(record.Id);
            }
            /// <summary>
            /// Deletes a Tariff object
            /// </summary>
                      /// <param name="id">Tariff Id</param> 
            /// <returns>ActionConfirmation(of Tariff)</returns>    
            public static ActionConfirmation<Tariff> Delete(int id)
            {
                // Only the id is sent. Nothing else about the Tariff object is used for deletion.
                return Deserializer<ActionConfirmation<Tariff>>.Deserialize(RequestHelper.Delete(string.Format("/Billing/Tariffs/{0}", id)));
            }

            /// <summary>
            /// Sends command to list of resources
            /// </summary>
            /// <param name='commandKey'>Command key to use in resources</param>
            /// <param name='ints'>List of resource Ids you want the command to be sent to.</param>
            /// <returns>ActionConfirmation</returns>
            public static ActionConfirmation RunAction(string commandKey, int[] ints)
            {
                // The names ids and actionKey become the keys of the posted body, so renaming
                // these properties changes the payload the runcommand endpoint receives.
                var obj = new
                {
                        ids = ints,
                        actionKey = commandKey
                };
                
                string endpoint = string.Format("/Billing/Tariffs/runcommand");
                // An anonymous type cannot be named as a generic argument, hence
                // Serializer<object>.
                string requestContent = Serializer<object>.Serialize(obj);
                string result = RequestHelper.Post(endpoint, requestContent);
                return Deserializer<ActionConfirmation>.Deserialize(result);
            }

            /// <summary>
            /// Builds the filter part of the List query from 48 optional filters. Each non-null
            /// value adds one "Tariff_&lt;name&gt;=value&amp;" pair, and the date bounds use
            /// "from_Tariff_" or "to_Tariff_" instead. A null value adds nothing, so there is no
            /// way to ask for records whose field is empty. Passing only nulls returns an empty
            /// string.
            /// </summary>
            private static string AddFilters(int? business = null,  string name = null,  decimal? price = null,  int? defaultinvoicingday = null,  bool? visible = null,  bool? usetimepasses = null,  string description = null,  decimal? signupfee = null,  int? currency = null,  int? taxrate = null,  int? financialaccount = null,  string termsandconditions = null,  int? cancellationperiod = null,  int? displayorder = null,  string groupname = null,  int? subscriberslimit = null,  int? cancellationlimitdays = null,  int? defaultcontractterm = null,  int? cancelmemeberaccountafter = null,  int? checkinpriceplanlimit = null,  int? checkinmonthlimit = null,  int? checkinweeklimit = null,  int? hourspriceplanlimit = null,  int? hoursmonthlimit = null,  int? hoursweeklimit = null,  int? bookingminuteweeklimit = null,  int? bookingminutemonthlimit = null,  decimal? discountextraservices = null,  decimal? discounttimepasses = null,  decimal? discountcharges = null,  int? invoiceevery = null,  int? invoiceeveryweeks = null,  int? autocancelafter = null,  int? advanceinvoicecycles = null,  int? proratedayofmonth = null,  int? proratedaysbefore = null,  bool? proratecancellations = null,  int? chargeandextend = null,  bool? excludefrominvoice = null,  bool? autoraiseinvoices = null,  int? raiseinvoiceevery = null,  int? raiseinvoiceeveryweeks = null,  bool? archived = null,  bool? starred = null, DateTime? from_Tariff_CreatedOn = null,  DateTime? from_Tariff_UpdatedOn = null,  DateTime? to_Tariff_CreatedOn = null,  DateTime? to_Tariff_UpdatedOn = null)
            {
                 System.Text.StringBuilder str = new System.Text.StringBuilder("");
                 // An int? joins the string through its default ToString, so the number is written
                 // as plain digits.
                 if (business != null)  { str.Append("Tariff_business=" + business + "&");}
                 // The free-text filters (name, description, termsandconditions, groupname) go
                 // through Utils.UrlUtils.UrlEncode before being joined. The int, decimal, bool
                 // and date filters are appended as their ToString calls produce them. An empty
                 // string is not null, so it still adds "Tariff_name=" with no value.
                 if (name != null)  { str.Append("Tariff_name=" + Utils.UrlUtils.UrlEncode(name) + "&");}
                 // The invariant culture keeps the decimal point a '.'. For example, 9.99 is sent
                 // as "9.99" rather than "9,99" under a culture that uses a comma.
                 if (price != null)  { str.Append("Tariff_price=" + price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 if (defaultinvoicingday != null)  { str.Append("Tariff_defaultinvoicingday=" + defaultinvoicingday + "&");}
                 // A bool? is written as "True" or "False", with a capital first letter. The same
                 // holds for every boolean filter below.
                 if (visible != null)  { str.Append("Tariff_visible=" + visible + "&");}
                 if (usetimepasses != null)  { str.Append("Tariff_usetimepasses=" + usetimepasses + "&");}
                 if (description != null)  { str.Append("Tariff_description=" + Utils.UrlUtils.UrlEncode(description) + "&");}
                 if (signupfee != null)  { str.Append("Tariff_signupfee=" + signupfee.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 if (currency != null)  { str.Append("Tariff_currency=" + currency + "&");}
                 if (taxrate != null)  { str.Append("Tariff_taxrate=" + taxrate + "&");}
                 if (financialaccount != null)  { str.Append("Tariff_financialaccount=" + financialaccount + "&");}
                 // This filter is encoded the same way as name, so separator characters inside the
                 // text do not split it into extra query pairs.
                 if (termsandconditions != null)  { str.Append("Tariff_termsandconditions=" + Utils.UrlUtils.UrlEncode(termsandconditions) + "&");}
                 if (cancellationperiod != null)  { str.Append("Tariff_cancellationperiod=" + cancellationperiod + "&");}
                 if (displayorder != null)  { str.Append("Tariff_displayorder=" + displayorder + "&");}
                 if (groupname != null)  { str.Append("Tariff_groupname=" + Utils.UrlUtils.UrlEncode(groupname) + "&");}
                 if (subscriberslimit != null)  { str.Append("Tariff_subscriberslimit=" + subscriberslimit + "&");}
                 if (cancellationlimitdays != null)  { str.Append("Tariff_cancellationlimitdays=" + cancellationlimitdays + "&");}
                 if (defaultcontractterm != null)  { str.Append("Tariff_defaultcontractterm=" + defaultcontractterm + "&");}
                 // The key is written exactly as the parameter is spelled. Changing the spelling
                 // here changes the query key that is sent.
                 if (cancelmemeberaccountafter != null)  { str.Append("Tariff_cancelmemeberaccountafter=" + cancelmemeberaccountafter + "&");}
                 if (checkinpriceplanlimit != null)  { str.Append("Tariff_checkinpriceplanlimit=" + checkinpriceplanlimit + "&");}
                 if (checkinmonthlimit != null)  { str.Append("Tariff_checkinmonthlimit=" + checkinmonthlimit + "&");}
                 if (checkinweeklimit != null)  { str.Append("Tariff_checkinweeklimit=" + checkinweeklimit + "&");}
                 if (hourspriceplanlimit != null)  { str.Append("Tariff_hourspriceplanlimit=" + hourspriceplanlimit + "&");}
                 if (hoursmonthlimit != null)  { str.Append("Tariff_hoursmonthlimit=" + hoursmonthlimit + "&");}
                 if (hoursweeklimit != null)  { str.Append("Tariff_hoursweeklimit=" + hoursweeklimit + "&");}
                 if (bookingminuteweeklimit != null)  { str.Append("Tariff_bookingminuteweeklimit=" + bookingminuteweeklimit + "&");}
                 if (bookingminutemonthlimit != null)  { str.Append("Tariff_bookingminutemonthlimit=" + bookingminutemonthlimit + "&");}
                 // The three discount filters are decimals and are formatted with the invariant
                 // culture, like price and signupfee. For example, 0.15 is sent as "0.15".
                 if (discountextraservices != null)  { str.Append("Tariff_discountextraservices=" + discountextraservices.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 if (discounttimepasses != null)  { str.Append("Tariff_discounttimepasses=" + discounttimepasses.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 if (discountcharges != null)  { str.Append("Tariff_discountcharges=" + discountcharges.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 // invoiceevery and invoiceeveryweeks are separate keys, and either, both or
                 // neither may be sent. The same applies to raiseinvoiceevery and
                 // raiseinvoiceeveryweeks.
                 if (invoiceevery != null)  { str.Append("Tariff_invoiceevery=" + invoiceevery + "&");}
                 if (invoiceeveryweeks != null)  { str.Append("Tariff_invoiceeveryweeks=" + invoiceeveryweeks + "&");}
                 if (autocancelafter != null)  { str.Append("Tariff_autocancelafter=" + autocancelafter + "&");}
                 if (advanceinvoicecycles != null)  { str.Append("Tariff_advanceinvoicecycles=" + advanceinvoicecycles + "&");}
                 if (proratedayofmonth != null)  { str.Append("Tariff_proratedayofmonth=" + proratedayofmonth + "&");}
                 if (proratedaysbefore != null)  { str.Append("Tariff_proratedaysbefore=" + proratedaysbefore + "&");}
                 if (proratecancellations != null)  { str.Append("Tariff_proratecancellations=" + proratecancellations + "&");}
                 if (chargeandextend != null)  { str.Append("Tariff_chargeandextend=" + chargeandextend + "&");}
                 if (excludefrominvoice != null)  { str.Append("Tariff_excludefrominvoice=" + excludefrominvoice + "&");}
                 if (autoraiseinvoices != null)  { str.Append("Tariff_autoraiseinvoices=" + autoraiseinvoices + "&");}
                 if (raiseinvoiceevery != null)  { str.Append("Tariff_raiseinvoiceevery=" + raiseinvoiceevery + "&");}
                 if (raiseinvoiceeveryweeks != null)  { str.Append("Tariff_raiseinvoiceeveryweeks=" + raiseinvoiceeveryweeks + "&");}
                 if (archived != null)  { str.Append("Tariff_archived=" + archived + "&");}
                 if (starred != null)  { str.Append("Tariff_starred=" + starred + "&");}
                 // Dates are sent as "yyyy-MM-ddTHH:mm:ss" with the invariant culture: four-digit
                 // year, 24-hour clock, no fractional seconds and no offset. DateTime.Kind is
                 // therefore ignored and milliseconds are dropped. CreatedOn bounds are appended
                 // before UpdatedOn bounds, which is not the parameter order, but each key appears
                 // at most once.
                 if (from_Tariff_CreatedOn != null)  { str.Append("from_Tariff_CreatedOn=" + from_Tariff_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 if (to_Tariff_CreatedOn != null)  { str.Append("to_Tariff_CreatedOn=" + to_Tariff_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 if (from_Tariff_UpdatedOn != null)  { str.Append("from_Tariff_UpdatedOn=" + from_Tariff_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 if (to_Tariff_UpdatedOn != null)  { str.Append("to_Tariff_UpdatedOn=" + to_Tariff_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");}
                 // The result ends with '&' whenever at least one filter was set, and List relies
                 // on this format when it concatenates.
                 return str.ToString();
            }
        }
    
}
