/*
 * Wraps the /Spaces/Coworkers resource in static calls. Each call builds a relative path, hands it
 * to RequestHelper with Get, Post or Put, and turns the returned text into model objects through
 * the Json Deserializer. Create and Update send a Coworker serialized to JSON and read back an
 * ActionConfirmation wrapping a Coworker. Get fetches one record by integer id, and RunAction
 * posts a command key with an int array. List adds paging and sorting, then has the private
 * AddFilters append one key=value& pair per supplied filter. There are no fields, so calls carry
 * no shared state and may come in any order.
 */
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;


namespace Telmera.Coworking.API.Connector.Data.Spaces {
    /// <summary>
    /// Every member is static and there are no fields, so no instance is needed and no call depends
    /// on another having run first. Each public method pairs one path with one RequestHelper verb
    /// and one Deserializer type argument. The return type is spelled out separately from that type
    /// argument on each method, so changing a model type means editing both places together.
    /// </summary>
    public class Coworkers {

        /// <summary>
        /// [{"p1":{"Name":"newApiRecord","UrlParameterType":3}}]
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Spaces.Coworker> Create(Telmera.Coworking.API.Connector.Model.Spaces.Coworker newApiRecord)
        {
            // The path is a literal. string.Format with no arguments returns it unchanged, but it
            // still parses the text as a format string. Any brace later added to the path must
            // therefore be doubled, or the call throws FormatException.
            string endpoint = string.Format("/Spaces/Coworkers");
            // The record becomes the request body in one step, typed as Coworker. Nothing here
            // checks newApiRecord first, so a null record is posted in whatever form the
            // Serializer produces for it.
            string jsonObject = Telmera.Coworking.API.Connector.Json.Serializer<Telmera.Coworking.API.Connector.Model.Spaces.Coworker>.Serialize(newApiRecord);

            // Post runs first, and its response text is the only input to Deserialize. The result
            // is an ActionConfirmation wrapping a Coworker, not the bare Coworker that Get
            // returns, so callers reach the record through the confirmation's members.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Spaces.Coworker>>.Deserialize(Telmera.Coworking.API.Connector.Http.RequestHelper.Post(endpoint, jsonObject));
        }

        /// <summary>
        /// [{"p1":{"Name":"existingRecord","UrlParameterType":3}}]
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Spaces.Coworker> Update(Telmera.Coworking.API.Connector.Model.Spaces.Coworker existingRecord)
        {
            // Unlike Get, this path ends in a slash with no id appended. The only place the target
            // record is identified is the serialized body built from existingRecord.
            string endpoint = string.Format("/Spaces/Coworkers/");
            // Serialization is identical to Create's, so the same Coworker instance produces the
            // same JSON for both calls; only the path and the HTTP verb differ between the two
            // requests.
            string jsonObject = Telmera.Coworking.API.Connector.Json.Serializer<Telmera.Coworking.API.Connector.Model.Spaces.Coworker>.Serialize(existingRecord);

            // Put takes the place of Post, and the response is read into the same
            // ActionConfirmation of Coworker as in Create, so code that handles the result can
            // treat both calls alike.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation<Telmera.Coworking.API.Connector.Model.Spaces.Coworker>>.Deserialize(Telmera.Coworking.API.Connector.Http.RequestHelper.Put(endpoint, jsonObject));
        }

        /// <summary>
        /// Returns the Coworkers with the required conditions. Each page contains by default 25 records or you can use the size parameter to define the number of records to send back.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.BaseList<Telmera.Coworking.API.Connector.Model.Spaces.Coworker> List(int p = 1, int s = 25, string sortField = "Id", Telmera.Coworking.API.Connector.Enums.eSortDirection dir = Telmera.Coworking.API.Connector.Enums.eSortDirection.Ascending,string coworkertype = null, int? businesses = null, int? teams = null, string fullname = null, string salutation = null, string gender = null, string email = null, bool? createuser = null, string address = null, string postcode = null, string cityname = null, string state = null, int? country = null, int? simpletimezone = null, string mobilephone = null, string landline = null, System.DateTime? dateofbirth = null, System.DateTime? from_Coworker_dateofbirth = null, System.DateTime? to_Coworker_dateofbirth = null, string nickname = null, string businessarea = null, string position = null, string companyname = null, string profilewebsite = null, string profiletags = null, string profilesummary = null, string twitter = null, string facebook = null, string google = null, string telegram = null, string linkedin = null, string skype = null, string github = null, string pinterest = null, string flickr = null, string instagram = null, string vimeo = null, string tumblr = null, string blogger = null, bool? profileispublic = null, int? invoicingbusiness = null, string billingemail = null, string billingname = null, string billingaddress = null, string billingpostcode = null, string billingcityname = null, string billingstate = null, int? billingcountry = null, int? billingsimpletimezone = null, decimal? taxrate = null, string taxidnumber = null, string bankname = null, string bankaccount = null, string bankbranch = null, bool? notifyonnewinvoice = null, bool? notifyonnewpayment = null, bool? notifyonfailedpayment = null, bool? showpayingmemberinvoices = null, bool? enablegocardlesspayments = null, bool? usegocardlesspropayments = null, string gocardlesscontractnumber = null, System.DateTime? lastoverdueinvoicereminder = null, System.DateTime? from_Coworker_lastoverdueinvoicereminder = null, System.DateTime? to_Coworker_lastoverdueinvoicereminder = null, System.DateTime? lastlowcreditreminder = null, System.DateTime? from_Coworker_lastlowcreditreminder = null, System.DateTime? to_Coworker_lastlowcreditreminder = null, System.Guid? refererguid = null, string regularpaymentprovider = null, string regularpaymentcontractnumber = null, string cardnumber = null, bool? donotprocessinvoicesautomatically = null, bool? allownetworkcheckin = null, int? checkinsincelastrenewal = null, int? minutessincelastrenewal = null, string accesscardid = null, string accesspincode = null, string keyfobnumber = null, bool? notifyondelivery = null, System.Guid? ezeepuserid = null, bool? ezeepfreeprinting = null, bool? papercutpayasyouprint = null, bool? papercutfreeprinting = null, bool? canmakebookings = null, bool? canpurchaseproducts = null, bool? canpurchaseevents = null, bool? canaccesscommunity = null, string referencenumber = null, string tag = null, string notes = null, bool? showalert = null, string alertnote = null, int? user = null, bool? active = null, System.DateTime? nextautoinvoice = null, System.DateTime? from_Coworker_nextautoinvoice = null, System.DateTime? to_Coworker_nextautoinvoice = null, int? invoiceduedateperiod = null, System.DateTime? registrationdate = null, System.DateTime? from_Coworker_registrationdate = null, System.DateTime? to_Coworker_registrationdate = null, bool? generaltermsaccepted = null, System.DateTime? lastrenewal = null, System.DateTime? from_Coworker_lastrenewal = null, System.DateTime? to_Coworker_lastrenewal = null, System.DateTime? lastinvoiceattempt = null, System.DateTime? from_Coworker_lastinvoiceattempt = null, System.DateTime? to_Coworker_lastinvoiceattempt = null, string custom1 = null, string custom2 = null, string custom3 = null, string custom4 = null, string custom5 = null, string custom6 = null, string custom7 = null, string custom8 = null, string custom9 = null, string custom10 = null, string custom11 = null, string custom12 = null, string custom13 = null, string custom14 = null, string custom15 = null, string custom16 = null, string custom17 = null, string custom18 = null, string custom19 = null, string custom20 = null, string custom21 = null, string custom22 = null, string custom23 = null, string custom24 = null, string custom25 = null, string custom26 = null, string custom27 = null, string custom28 = null, string custom29 = null, string custom30 = null, System.DateTime? nextinvoicelocal = null, System.DateTime? from_Coworker_nextinvoicelocal = null, System.DateTime? to_Coworker_nextinvoicelocal = null, System.DateTime? nextautoinvoicelocal = null, System.DateTime? from_Coworker_nextautoinvoicelocal = null, System.DateTime? to_Coworker_nextautoinvoicelocal = null, System.DateTime? registrationdatelocal = null, System.DateTime? from_Coworker_registrationdatelocal = null, System.DateTime? to_Coworker_registrationdatelocal = null, System.DateTime? accesscontroldebouncetime = null, System.DateTime? from_Coworker_accesscontroldebouncetime = null, System.DateTime? to_Coworker_accesscontroldebouncetime = null, string office365accesstoken = null, string office365refreshtoken = null, string office365subscriptionid = null, string saltov2accesstoken = null, string purchaseorder = null, System.DateTime? from_Coworker_CreatedOn = null, System.DateTime? from_Coworker_UpdatedOn = null, System.DateTime? to_Coworker_CreatedOn = null, System.DateTime? to_Coworker_UpdatedOn = null)
        {
            // The query starts with page, size, dir and orderBy, then a fixed '&', then the
            // AddFilters text. With defaults and no filters it reads
            // /Spaces/Coworkers?page=1&size=25&dir=Ascending&orderBy=Id&, because an enum
            // concatenates as its member name. Each argument to AddFilters is written x = x, which
            // is an assignment expression rather than a named argument, so the values bind by
            // position. AddFilters' parameters must stay in exactly the order used here, or values
            // land under the wrong keys.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.BaseList<Telmera.Coworking.API.Connector.Model.Spaces.Coworker>>.Deserialize(Telmera.Coworking.API.Connector.Http.RequestHelper.Get("/Spaces/Coworkers?page=" + p + "&size=" + s + "&dir=" + dir + "&orderBy=" + sortField + "&" + Telmera.Coworking.API.Connector.Data.Spaces.Coworkers.AddFilters(coworkertype = coworkertype, businesses = businesses, teams = teams, fullname = fullname, salutation = salutation, gender = gender, email = email, createuser = createuser, address = address, postcode = postcode, cityname = cityname, state = state, country = country, simpletimezone = simpletimezone, mobilephone = mobilephone, landline = landline, dateofbirth = dateofbirth, from_Coworker_dateofbirth = from_Coworker_dateofbirth, to_Coworker_dateofbirth = to_Coworker_dateofbirth, nickname = nickname, businessarea = businessarea, position = position, companyname = companyname, profilewebsite = profilewebsite, profiletags = profiletags, profilesummary = profilesummary, twitter = twitter, facebook = facebook, google = google, telegram = telegram, linkedin = linkedin, skype = skype, github = github, pinterest = pinterest, flickr = flickr, instagram = instagram, vimeo = vimeo, tumblr = tumblr, blogger = blogger, profileispublic = profileispublic, invoicingbusiness = invoicingbusiness, billingemail = billingemail, billingname = billingname, billingaddress = billingaddress, billingpostcode = billingpostcode, billingcityname = billingcityname, billingstate = billingstate, billingcountry = billingcountry, billingsimpletimezone = billingsimpletimezone, taxrate = taxrate, taxidnumber = taxidnumber, bankname = bankname, bankaccount = bankaccount, bankbranch = bankbranch, notifyonnewinvoice = notifyonnewinvoice, notifyonnewpayment = notifyonnewpayment, notifyonfailedpayment = notifyonfailedpayment, showpayingmemberinvoices = showpayingmemberinvoices, enablegocardlesspayments = enablegocardlesspayments, usegocardlesspropayments = usegocardlesspropayments, gocardlesscontractnumber = gocardlesscontractnumber, lastoverdueinvoicereminder = lastoverdueinvoicereminder, from_Coworker_lastoverdueinvoicereminder = from_Coworker_lastoverdueinvoicereminder, to_Coworker_lastoverdueinvoicereminder = to_Coworker_lastoverdueinvoicereminder, lastlowcreditreminder = lastlowcreditreminder, from_Coworker_lastlowcreditreminder = from_Coworker_lastlowcreditreminder, to_Coworker_lastlowcreditreminder = to_Coworker_lastlowcreditreminder, refererguid = refererguid, regularpaymentprovider = regularpaymentprovider, regularpaymentcontractnumber = regularpaymentcontractnumber, cardnumber = cardnumber, donotprocessinvoicesautomatically = donotprocessinvoicesautomatically, allownetworkcheckin = allownetworkcheckin, checkinsincelastrenewal = checkinsincelastrenewal, minutessincelastrenewal = minutessincelastrenewal, accesscardid = accesscardid, accesspincode = accesspincode, keyfobnumber = keyfobnumber, notifyondelivery = notifyondelivery, ezeepuserid = ezeepuserid, ezeepfreeprinting = ezeepfreeprinting, papercutpayasyouprint = papercutpayasyouprint, papercutfreeprinting = papercutfreeprinting, canmakebookings = canmakebookings, canpurchaseproducts = canpurchaseproducts, canpurchaseevents = canpurchaseevents, canaccesscommunity = canaccesscommunity, referencenumber = referencenumber, tag = tag, notes = notes, showalert = showalert, alertnote = alertnote, user = user, active = active, nextautoinvoice = nextautoinvoice, from_Coworker_nextautoinvoice = from_Coworker_nextautoinvoice, to_Coworker_nextautoinvoice = to_Coworker_nextautoinvoice, invoiceduedateperiod = invoiceduedateperiod, registrationdate = registrationdate, from_Coworker_registrationdate = from_Coworker_registrationdate, to_Coworker_registrationdate = to_Coworker_registrationdate, generaltermsaccepted = generaltermsaccepted, lastrenewal = lastrenewal, from_Coworker_lastrenewal = from_Coworker_lastrenewal, to_Coworker_lastrenewal = to_Coworker_lastrenewal, lastinvoiceattempt = lastinvoiceattempt, from_Coworker_lastinvoiceattempt = from_Coworker_lastinvoiceattempt, to_Coworker_lastinvoiceattempt = to_Coworker_lastinvoiceattempt, custom1 = custom1, custom2 = custom2, custom3 = custom3, custom4 = custom4, custom5 = custom5, custom6 = custom6, custom7 = custom7, custom8 = custom8, custom9 = custom9, custom10 = custom10, custom11 = custom11, custom12 = custom12, custom13 = custom13, custom14 = custom14, custom15 = custom15, custom16 = custom16, custom17 = custom17, custom18 = custom18, custom19 = custom19, custom20 = custom20, custom21 = custom21, custom22 = custom22, custom23 = custom23, custom24 = custom24, custom25 = custom25, custom26 = custom26, custom27 = custom27, custom28 = custom28, custom29 = custom29, custom30 = custom30, nextinvoicelocal = nextinvoicelocal, from_Coworker_nextinvoicelocal = from_Coworker_nextinvoicelocal, to_Coworker_nextinvoicelocal = to_Coworker_nextinvoicelocal, nextautoinvoicelocal = nextautoinvoicelocal, from_Coworker_nextautoinvoicelocal = from_Coworker_nextautoinvoicelocal, to_Coworker_nextautoinvoicelocal = to_Coworker_nextautoinvoicelocal, registrationdatelocal = registrationdatelocal, from_Coworker_registrationdatelocal = from_Coworker_registrationdatelocal, to_Coworker_registrationdatelocal = to_Coworker_registrationdatelocal, accesscontroldebouncetime = accesscontroldebouncetime, from_Coworker_accesscontroldebouncetime = from_Coworker_accesscontroldebouncetime, to_Coworker_accesscontroldebouncetime = to_Coworker_accesscontroldebouncetime, office365accesstoken = office365accesstoken, office365refreshtoken = office365refreshtoken, office365subscriptionid = office365subscriptionid, saltov2accesstoken = saltov2accesstoken, purchaseorder = purchaseorder, from_Coworker_CreatedOn = from_Coworker_CreatedOn, from_Coworker_UpdatedOn = from_Coworker_UpdatedOn, to_Coworker_CreatedOn = to_Coworker_CreatedOn, to_Coworker_UpdatedOn = to_Coworker_UpdatedOn)));
        }

        /// <summary>
        /// Get the Coworker with Id = {id}
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Spaces.Coworker Get(int id)
        {
            // The id is appended by plain concatenation, so id 42 requests /Spaces/Coworkers/42.
            // The response is read straight into a Coworker, with no confirmation wrapped around
            // it.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.Spaces.Coworker>.Deserialize(Telmera.Coworking.API.Connector.Http.RequestHelper.Get("/Spaces/Coworkers/"+ id));
        }

        /// <summary>
        /// Posts a command name together with an array of integers to the runcommand path. It reads
        /// back the non-generic ActionConfirmation, which, unlike the result of Create and Update,
        /// carries no Coworker type argument.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.ActionConfirmation RunAction(string commandKey, System.Int32[] ints)
        {
            // The same literal-path rule as in Create applies: string.Format changes nothing here,
            // yet it would throw on a brace that is not doubled.
            var endpoint = string.Format("/Spaces/Coworkers/runcommand");
            // The anonymous type takes its property names from the variables, so the object has
            // members named ints and commandKey. Renaming either parameter renames that member and
            // changes the JSON that is sent. Serializer is closed over object because an anonymous
            // type cannot be written as a type argument.
            var jsonRequest = Telmera.Coworking.API.Connector.Json.Serializer<object>.Serialize(new { ints, commandKey });

            // RequestHelper is named here by its short form through the Http using directive; it
            // resolves to the same class as the fully qualified calls in the other methods.
            return Telmera.Coworking.API.Connector.Json.Deserializer<Telmera.Coworking.API.Connector.Model.ActionConfirmation>.Deserialize(RequestHelper.Post(endpoint, jsonRequest));
        }

        /// <summary>
        /// Builds the filter part of the List query. Every parameter defaults to null and each is
        /// tested on its own, so a call can set any subset. A null filter adds nothing, and the
        /// result is one key=value&amp; pair per supplied value, or an empty string when none is
        /// supplied. Exact-match keys carry the prefix Coworker_, while range bounds use
        /// from_Coworker_ and to_Coworker_ as separate keys. A date can therefore be sent as an
        /// exact value, as one bound, or as both bounds together.
        /// </summary>
        private static string AddFilters(string coworkertype = null, int? businesses = null, int? teams = null, string fullname = null, string salutation = null, string gender = null, string email = null, bool? createuser = null, string address = null, string postcode = null, string cityname = null, string state = null, int? country = null, int? simpletimezone = null, string mobilephone = null, string landline = null, System.DateTime? dateofbirth = null, System.DateTime? from_Coworker_dateofbirth = null, System.DateTime? to_Coworker_dateofbirth = null, string nickname = null, string businessarea = null, string position = null, string companyname = null, string profilewebsite = null, string profiletags = null, string profilesummary = null, string twitter = null, string facebook = null, string google = null, string telegram = null, string linkedin = null, string skype = null, string github = null, string pinterest = null, string flickr = null, string instagram = null, string vimeo = null, string tumblr = null, string blogger = null, bool? profileispublic = null, int? invoicingbusiness = null, string billingemail = null, string billingname = null, string billingaddress = null, string billingpostcode = null, string billingcityname = null, string billingstate = null, int? billingcountry = null, int? billingsimpletimezone = null, decimal? taxrate = null, string taxidnumber = null, string bankname = null, string bankaccount = null, string bankbranch = null, bool? notifyonnewinvoice = null, bool? notifyonnewpayment = null, bool? notifyonfailedpayment = null, bool? showpayingmemberinvoices = null, bool? enablegocardlesspayments = null, bool? usegocardlesspropayments = null, string gocardlesscontractnumber = null, System.DateTime? lastoverdueinvoicereminder = null, System.DateTime? from_Coworker_lastoverdueinvoicereminder = null, System.DateTime? to_Coworker_lastoverdueinvoicereminder = null, System.DateTime? lastlowcreditreminder = null, System.DateTime? from_Coworker_lastlowcreditreminder = null, System.DateTime? to_Coworker_lastlowcreditreminder = null, System.Guid? refererguid = null, string regularpaymentprovider = null, string regularpaymentcontractnumber = null, string cardnumber = null, bool? donotprocessinvoicesautomatically = null, bool? allownetworkcheckin = null, int? checkinsincelastrenewal = null, int? minutessincelastrenewal = null, string accesscardid = null, string accesspincode = null, string keyfobnumber = null, bool? notifyondelivery = null, System.Guid? ezeepuserid = null, bool? ezeepfreeprinting = null, bool? papercutpayasyouprint = null, bool? papercutfreeprinting = null, bool? canmakebookings = null, bool? canpurchaseproducts = null, bool? canpurchaseevents = null, bool? canaccesscommunity = null, string referencenumber = null, string tag = null, string notes = null, bool? showalert = null, string alertnote = null, int? user = null, bool? active = null, System.DateTime? nextautoinvoice = null, System.DateTime? from_Coworker_nextautoinvoice = null, System.DateTime? to_Coworker_nextautoinvoice = null, int? invoiceduedateperiod = null, System.DateTime? registrationdate = null, System.DateTime? from_Coworker_registrationdate = null, System.DateTime? to_Coworker_registrationdate = null, bool? generaltermsaccepted = null, System.DateTime? lastrenewal = null, System.DateTime? from_Coworker_lastrenewal = null, System.DateTime? to_Coworker_lastrenewal = null, System.DateTime? lastinvoiceattempt = null, System.DateTime? from_Coworker_lastinvoiceattempt = null, System.DateTime? to_Coworker_lastinvoiceattempt = null, string custom1 = null, string custom2 = null, string custom3 = null, string custom4 = null, string custom5 = null, string custom6 = null, string custom7 = null, string custom8 = null, string custom9 = null, string custom10 = null, string custom11 = null, string custom12 = null, string custom13 = null, string custom14 = null, string custom15 = null, string custom16 = null, string custom17 = null, string custom18 = null, string custom19 = null, string custom20 = null, string custom21 = null, string custom22 = null, string custom23 = null, string custom24 = null, string custom25 = null, string custom26 = null, string custom27 = null, string custom28 = null, string custom29 = null, string custom30 = null, System.DateTime? nextinvoicelocal = null, System.DateTime? from_Coworker_nextinvoicelocal = null, System.DateTime? to_Coworker_nextinvoicelocal = null, System.DateTime? nextautoinvoicelocal = null, System.DateTime? from_Coworker_nextautoinvoicelocal = null, System.DateTime? to_Coworker_nextautoinvoicelocal = null, System.DateTime? registrationdatelocal = null, System.DateTime? from_Coworker_registrationdatelocal = null, System.DateTime? to_Coworker_registrationdatelocal = null, System.DateTime? accesscontroldebouncetime = null, System.DateTime? from_Coworker_accesscontroldebouncetime = null, System.DateTime? to_Coworker_accesscontroldebouncetime = null, string office365accesstoken = null, string office365refreshtoken = null, string office365subscriptionid = null, string saltov2accesstoken = null, string purchaseorder = null, System.DateTime? from_Coworker_CreatedOn = null, System.DateTime? from_Coworker_UpdatedOn = null, System.DateTime? to_Coworker_CreatedOn = null, System.DateTime? to_Coworker_UpdatedOn = null)
        {
            // One builder collects all pairs, so the text grows in place instead of a new string
            // being created for every appended filter.
            System.Text.StringBuilder sb = new System.Text.StringBuilder("");

            // For string filters only null means absent. Any non-null value produces a pair,
            // whatever its length.
            if (coworkertype != null)
                sb.Append("Coworker_coworkertype=" + coworkertype + "&");
            // Nullable ints are tested with HasValue and concatenated directly, and C# converts
            // the underlying value with ToString. For example, businesses = 7 yields
            // Coworker_businesses=7&, and teams and the other int? filters follow the same
            // pattern.
            if (businesses.HasValue)
                sb.Append("Coworker_businesses=" + businesses + "&");
            if (teams.HasValue)
                sb.Append("Coworker_teams=" + teams + "&");
            // Free-text values such as the full name pass through UrlUtils.UrlEncode before they
            // are joined, while the key text beside them is fixed and added as is. Whatever
            // escaping UrlEncode performs is all that stands between the value and the '&' and '='
            // that delimit pairs.
            if (fullname != null)
                sb.Append("Coworker_fullname=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(fullname) + "&");
            if (salutation != null)
                sb.Append("Coworker_salutation=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(salutation) + "&");
            if (gender != null)
                sb.Append("Coworker_gender=" + gender + "&");
            if (email != null)
                sb.Append("Coworker_email=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(email) + "&");
            // A nullable bool concatenates through bool.ToString, which writes True or False with
            // a capital letter, so createuser = true adds Coworker_createuser=True&. A false value
            // is sent too, which is different from leaving the filter null.
            if (createuser.HasValue)
                sb.Append("Coworker_createuser=" + createuser + "&");
            // Address, postcode, city and state below follow the same encode-then-append pattern
            // as the name, each guarded only by its own null check.
            if (address != null)
                sb.Append("Coworker_address=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(address) + "&");
            if (postcode != null)
                sb.Append("Coworker_postcode=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(postcode) + "&");
            if (cityname != null)
                sb.Append("Coworker_cityname=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(cityname) + "&");
            if (state != null)
                sb.Append("Coworker_state=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(state) + "&");
            // country is an integer filter, so country = 44 gives Coworker_country=44&; a
            // non-negative value renders as plain digits and is appended without an encoding step.
            if (country.HasValue)
                sb.Append("Coworker_country=" + country + "&");
            if (simpletimezone.HasValue)
                sb.Append("Coworker_simpletimezone=" + simpletimezone + "&");
            // Phone numbers are strings rather than numbers, so a leading plus or embedded spaces
            // are kept as given and go through UrlEncode instead of being lost to numeric
            // conversion.
            if (mobilephone != null)
                sb.Append("Coworker_mobilephone=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(mobilephone) + "&");
            if (landline != null)
                sb.Append("Coworker_landline=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(landline) + "&");
            // Dates use the invariant culture and the custom pattern yyyy-MM-ddTHH:mm, which gives
            // a 24-hour clock and no seconds: a value at 2:07:59 PM renders its time part as
            // T14:07. The uppercase T is not a format specifier, so it is copied literally. The
            // ':' is the time separator, which the invariant culture fixes as a colon whatever the
            // thread culture is.
            if (dateofbirth.HasValue)
                sb.Append("Coworker_dateofbirth=" + dateofbirth.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The lower bound is sent under from_Coworker_dateofbirth alongside any exact
            // dateofbirth value, not in place of it; setting the exact value and both bounds sends
            // all three pairs.
            if (from_Coworker_dateofbirth.HasValue)
                sb.Append("from_Coworker_dateofbirth=" + from_Coworker_dateofbirth.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The upper bound uses the same minute-precision pattern, so a bound given as 23:59:59
            // goes out as T23:59. Seconds in either bound are dropped before the text leaves this
            // method.
            if (to_Coworker_dateofbirth.HasValue)
                sb.Append("to_Coworker_dateofbirth=" + to_Coworker_dateofbirth.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The profile text fields from the nickname onward each produce a Coworker_-prefixed
            // key named after the parameter, and each value is encoded the same way as the full
            // name.
            if (nickname != null)
                sb.Append("Coworker_nickname=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(nickname) + "&");
            if (businessarea != null)
                sb.Append("Coworker_businessarea=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(businessarea) + "&");
            if (position != null)
                sb.Append("Coworker_position=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(position) + "&");
            if (companyname != null)
                sb.Append("Coworker_companyname=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(companyname) + "&");
            // A website value usually contains ':' and '/', and these reach the query only in the
            // form UrlUtils.UrlEncode gives them.
            if (profilewebsite != null)
                sb.Append("Coworker_profilewebsite=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(profilewebsite) + "&");
            if (profiletags != null)
                sb.Append("Coworker_profiletags=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(profiletags) + "&");
            if (profilesummary != null)
                sb.Append("Coworker_profilesummary=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(profilesummary) + "&");
            // The social profile handles from here through the blogger field are independent
            // filters. Several can be sent in one query, and each adds its own pair.
            if (twitter != null)
                sb.Append("Coworker_twitter=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(twitter) + "&");
            if (facebook != null)
                sb.Append("Coworker_facebook=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(facebook) + "&");
            if (google != null)
                sb.Append("Coworker_google=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(google) + "&");
            if (telegram != null)
                sb.Append("Coworker_telegram=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(telegram) + "&");
            if (linkedin != null)
                sb.Append("Coworker_linkedin=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(linkedin) + "&");
            if (skype != null)
                sb.Append("Coworker_skype=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(skype) + "&");
            if (github != null)
                sb.Append("Coworker_github=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(github) + "&");
            if (pinterest != null)
                sb.Append("Coworker_pinterest=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(pinterest) + "&");
            if (flickr != null)
                sb.Append("Coworker_flickr=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(flickr) + "&");
            if (instagram != null)
                sb.Append("Coworker_instagram=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(instagram) + "&");
            if (vimeo != null)
                sb.Append("Coworker_vimeo=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(vimeo) + "&");
            if (tumblr != null)
                sb.Append("Coworker_tumblr=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(tumblr) + "&");
            if (blogger != null)
                sb.Append("Coworker_blogger=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(blogger) + "&");
            // profileispublic is a bool? filter. True sends Coworker_profileispublic=True&, false
            // sends Coworker_profileispublic=False&, and null leaves the key out, which is the
            // only way to send no value for it.
            if (profileispublic.HasValue)
                sb.Append("Coworker_profileispublic=" + profileispublic + "&");
            // invoicingbusiness is an integer filter, appended by plain concatenation like
            // country.
            if (invoicingbusiness.HasValue)
                sb.Append("Coworker_invoicingbusiness=" + invoicingbusiness + "&");
            // The billing block mirrors the contact fields above under billing-prefixed keys. An
            // address filter and a billing address filter can therefore be given in one call
            // without either overwriting the other.
            if (billingemail != null)
                sb.Append("Coworker_billingemail=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(billingemail) + "&");
            if (billingname != null)
                sb.Append("Coworker_billingname=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(billingname) + "&");
            if (billingaddress != null)
                sb.Append("Coworker_billingaddress=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(billingaddress) + "&");
            if (billingpostcode != null)
                sb.Append("Coworker_billingpostcode=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(billingpostcode) + "&");
            if (billingcityname != null)
                sb.Append("Coworker_billingcityname=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(billingcityname) + "&");
            if (billingstate != null)
                sb.Append("Coworker_billingstate=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(billingstate) + "&");
            // billingcountry and billingsimpletimezone are integers and skip encoding, as their
            // contact counterparts do.
            if (billingcountry.HasValue)
                sb.Append("Coworker_billingcountry=" + billingcountry + "&");
            if (billingsimpletimezone.HasValue)
                sb.Append("Coworker_billingsimpletimezone=" + billingsimpletimezone + "&");
            // Decimal tax rates use the invariant culture, so 7.5m is sent as 7.5 even where the
            // thread culture writes a decimal comma. Decimal ToString also keeps the scale the
            // value was created with, so 7.50m goes out as 7.50.
            if (taxrate.HasValue)
                sb.Append("Coworker_taxrate=" + taxrate.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            // Identifiers such as the tax number and the bank details are strings, so leading
            // zeros survive, and each is encoded like any other free text.
            if (taxidnumber != null)
                sb.Append("Coworker_taxidnumber=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(taxidnumber) + "&");
            if (bankname != null)
                sb.Append("Coworker_bankname=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(bankname) + "&");
            if (bankaccount != null)
                sb.Append("Coworker_bankaccount=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(bankaccount) + "&");
            if (bankbranch != null)
                sb.Append("Coworker_bankbranch=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(bankbranch) + "&");
            // The notification flags, and the payment switches after them, follow the bool? rule:
            // each sends True or False only when it has a value.
            if (notifyonnewinvoice.HasValue)
                sb.Append("Coworker_notifyonnewinvoice=" + notifyonnewinvoice + "&");
            if (notifyonnewpayment.HasValue)
                sb.Append("Coworker_notifyonnewpayment=" + notifyonnewpayment + "&");
            if (notifyonfailedpayment.HasValue)
                sb.Append("Coworker_notifyonfailedpayment=" + notifyonfailedpayment + "&");
            if (showpayingmemberinvoices.HasValue)
                sb.Append("Coworker_showpayingmemberinvoices=" + showpayingmemberinvoices + "&");
            if (enablegocardlesspayments.HasValue)
                sb.Append("Coworker_enablegocardlesspayments=" + enablegocardlesspayments + "&");
            if (usegocardlesspropayments.HasValue)
                sb.Append("Coworker_usegocardlesspropayments=" + usegocardlesspropayments + "&");
            // The contract number is free text and goes through UrlEncode; the two payment flags
            // just before it are bool? filters and are appended directly.
            if (gocardlesscontractnumber != null)
                sb.Append("Coworker_gocardlesscontractnumber=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(gocardlesscontractnumber) + "&");
            // Each reminder date comes as a triple of exact value, from_ bound and to_ bound, all
            // formatted to the minute with the invariant culture. The three are checked
            // independently, so any combination of them may appear in the query.
            if (lastoverdueinvoicereminder.HasValue)
                sb.Append("Coworker_lastoverdueinvoicereminder=" + lastoverdueinvoicereminder.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_lastoverdueinvoicereminder.HasValue)
                sb.Append("from_Coworker_lastoverdueinvoicereminder=" + from_Coworker_lastoverdueinvoicereminder.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_lastoverdueinvoicereminder.HasValue)
                sb.Append("to_Coworker_lastoverdueinvoicereminder=" + to_Coworker_lastoverdueinvoicereminder.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (lastlowcreditreminder.HasValue)
                sb.Append("Coworker_lastlowcreditreminder=" + lastlowcreditreminder.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_lastlowcreditreminder.HasValue)
                sb.Append("from_Coworker_lastlowcreditreminder=" + from_Coworker_lastlowcreditreminder.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_lastlowcreditreminder.HasValue)
                sb.Append("to_Coworker_lastlowcreditreminder=" + to_Coworker_lastlowcreditreminder.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // Guid? values concatenate through Guid.ToString, which gives the 36-character form of
            // 32 lowercase hex digits in five hyphen-separated groups. None of those characters is
            // '&' or '=', so the pair stays intact without encoding.
            if (refererguid.HasValue)
                sb.Append("Coworker_refererguid=" + refererguid + "&");
            if (regularpaymentprovider != null)
                sb.Append("Coworker_regularpaymentprovider=" + regularpaymentprovider + "&");
            if (regularpaymentcontractnumber != null)
                sb.Append("Coworker_regularpaymentcontractnumber=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(regularpaymentcontractnumber) + "&");
            // The card number is matched as a string and goes through UrlEncode like the other
            // free text.
            if (cardnumber != null)
                sb.Append("Coworker_cardnumber=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(cardnumber) + "&");
            // The invoice-processing and network check-in switches are bool? filters that send
            // True or False only when set.
            if (donotprocessinvoicesautomatically.HasValue)
                sb.Append("Coworker_donotprocessinvoicesautomatically=" + donotprocessinvoicesautomatically + "&");
            if (allownetworkcheckin.HasValue)
                sb.Append("Coworker_allownetworkcheckin=" + allownetworkcheckin + "&");
            // checkinsincelastrenewal and minutessincelastrenewal are sent as plain integers. Zero
            // is a real filter value: it produces Coworker_checkinsincelastrenewal=0&, whereas
            // null produces nothing.
            if (checkinsincelastrenewal.HasValue)
                sb.Append("Coworker_checkinsincelastrenewal=" + checkinsincelastrenewal + "&");
            if (minutessincelastrenewal.HasValue)
                sb.Append("Coworker_minutessincelastrenewal=" + minutessincelastrenewal + "&");
            // The access card id, PIN code and key fob number are strings, so a PIN with leading
            // zeros keeps them, and each is encoded before it is appended.
            if (accesscardid != null)
                sb.Append("Coworker_accesscardid=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(accesscardid) + "&");
            if (accesspincode != null)
                sb.Append("Coworker_accesspincode=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(accesspincode) + "&");
            if (keyfobnumber != null)
                sb.Append("Coworker_keyfobnumber=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(keyfobnumber) + "&");
            if (notifyondelivery.HasValue)
                sb.Append("Coworker_notifyondelivery=" + notifyondelivery + "&");
            // This Guid? filter renders in the same hyphenated form as refererguid.
            if (ezeepuserid.HasValue)
                sb.Append("Coworker_ezeepuserid=" + ezeepuserid + "&");
            // The printing options are bool? filters; each one writes its pair only when it holds
            // true or false.
            if (ezeepfreeprinting.HasValue)
                sb.Append("Coworker_ezeepfreeprinting=" + ezeepfreeprinting + "&");
            if (papercutpayasyouprint.HasValue)
                sb.Append("Coworker_papercutpayasyouprint=" + papercutpayasyouprint + "&");
            if (papercutfreeprinting.HasValue)
                sb.Append("Coworker_papercutfreeprinting=" + papercutfreeprinting + "&");
            // The four permission flags are independent bool? filters. canmakebookings = false
            // sends Coworker_canmakebookings=False&, while null adds nothing for that permission.
            if (canmakebookings.HasValue)
                sb.Append("Coworker_canmakebookings=" + canmakebookings + "&");
            if (canpurchaseproducts.HasValue)
                sb.Append("Coworker_canpurchaseproducts=" + canpurchaseproducts + "&");
            if (canpurchaseevents.HasValue)
                sb.Append("Coworker_canpurchaseevents=" + canpurchaseevents + "&");
            if (canaccesscommunity.HasValue)
                sb.Append("Coworker_canaccesscommunity=" + canaccesscommunity + "&");
            // The reference number, tag and notes are free text, each encoded and added only when
            // non-null.
            if (referencenumber != null)
                sb.Append("Coworker_referencenumber=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(referencenumber) + "&");
            if (tag != null)
                sb.Append("Coworker_tag=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(tag) + "&");
            if (notes != null)
                sb.Append("Coworker_notes=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(notes) + "&");
            // showalert is a bool? while alertnote is an encoded string, so the flag and its text
            // can be filtered separately or together.
            if (showalert.HasValue)
                sb.Append("Coworker_showalert=" + showalert + "&");
            if (alertnote != null)
                sb.Append("Coworker_alertnote=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(alertnote) + "&");
            // user is an integer filter sent without encoding, so user = 12 gives
            // Coworker_user=12&.
            if (user.HasValue)
                sb.Append("Coworker_user=" + user + "&");
            // active = false sends Coworker_active=False&. To leave active out of the query it
            // must stay null, because only HasValue decides whether the pair is written.
            if (active.HasValue)
                sb.Append("Coworker_active=" + active + "&");
            // The next automatic invoice date follows the exact, from_ and to_ triple, each
            // formatted to the minute.
            if (nextautoinvoice.HasValue)
                sb.Append("Coworker_nextautoinvoice=" + nextautoinvoice.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_nextautoinvoice.HasValue)
                sb.Append("from_Coworker_nextautoinvoice=" + from_Coworker_nextautoinvoice.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_nextautoinvoice.HasValue)
                sb.Append("to_Coworker_nextautoinvoice=" + to_Coworker_nextautoinvoice.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // invoiceduedateperiod is an integer appended without encoding, like the other int?
            // filters.
            if (invoiceduedateperiod.HasValue)
                sb.Append("Coworker_invoiceduedateperiod=" + invoiceduedateperiod + "&");
            // The same exact, from_ and to_ triple repeats for registration date, last renewal and
            // last invoice attempt, each with minute precision. A range from 09:00 to 17:30 is
            // therefore sent with time parts T09:00 and T17:30.
            if (registrationdate.HasValue)
                sb.Append("Coworker_registrationdate=" + registrationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_registrationdate.HasValue)
                sb.Append("from_Coworker_registrationdate=" + from_Coworker_registrationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_registrationdate.HasValue)
                sb.Append("to_Coworker_registrationdate=" + to_Coworker_registrationdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // generaltermsaccepted is a bool? filter placed between the registration and renewal
            // triples; it follows the True or False rule.
            if (generaltermsaccepted.HasValue)
                sb.Append("Coworker_generaltermsaccepted=" + generaltermsaccepted + "&");
            if (lastrenewal.HasValue)
                sb.Append("Coworker_lastrenewal=" + lastrenewal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_lastrenewal.HasValue)
                sb.Append("from_Coworker_lastrenewal=" + from_Coworker_lastrenewal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_lastrenewal.HasValue)
                sb.Append("to_Coworker_lastrenewal=" + to_Coworker_lastrenewal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // Last invoice attempt closes the run of stored-date triples before the custom fields,
            // with the same three independent checks.
            if (lastinvoiceattempt.HasValue)
                sb.Append("Coworker_lastinvoiceattempt=" + lastinvoiceattempt.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_lastinvoiceattempt.HasValue)
                sb.Append("from_Coworker_lastinvoiceattempt=" + from_Coworker_lastinvoiceattempt.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_lastinvoiceattempt.HasValue)
                sb.Append("to_Coworker_lastinvoiceattempt=" + to_Coworker_lastinvoiceattempt.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The thirty custom text fields map one to one onto the keys Coworker_custom1 to
            // Coworker_custom30, the number in each key matching the parameter's number. Each is
            // encoded and sent only when non-null.
            if (custom1 != null)
                sb.Append("Coworker_custom1=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom1) + "&");
            if (custom2 != null)
                sb.Append("Coworker_custom2=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom2) + "&");
            if (custom3 != null)
                sb.Append("Coworker_custom3=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom3) + "&");
            if (custom4 != null)
                sb.Append("Coworker_custom4=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom4) + "&");
            if (custom5 != null)
                sb.Append("Coworker_custom5=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom5) + "&");
            if (custom6 != null)
                sb.Append("Coworker_custom6=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom6) + "&");
            if (custom7 != null)
                sb.Append("Coworker_custom7=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom7) + "&");
            if (custom8 != null)
                sb.Append("Coworker_custom8=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom8) + "&");
            if (custom9 != null)
                sb.Append("Coworker_custom9=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom9) + "&");
            // Key suffixes are not zero-padded, so custom10 is sent as Coworker_custom10.
            if (custom10 != null)
                sb.Append("Coworker_custom10=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom10) + "&");
            if (custom11 != null)
                sb.Append("Coworker_custom11=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom11) + "&");
            if (custom12 != null)
                sb.Append("Coworker_custom12=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom12) + "&");
            if (custom13 != null)
                sb.Append("Coworker_custom13=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom13) + "&");
            if (custom14 != null)
                sb.Append("Coworker_custom14=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom14) + "&");
            if (custom15 != null)
                sb.Append("Coworker_custom15=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom15) + "&");
            if (custom16 != null)
                sb.Append("Coworker_custom16=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom16) + "&");
            if (custom17 != null)
                sb.Append("Coworker_custom17=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom17) + "&");
            if (custom18 != null)
                sb.Append("Coworker_custom18=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom18) + "&");
            if (custom19 != null)
                sb.Append("Coworker_custom19=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom19) + "&");
            if (custom20 != null)
                sb.Append("Coworker_custom20=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom20) + "&");
            if (custom21 != null)
                sb.Append("Coworker_custom21=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom21) + "&");
            if (custom22 != null)
                sb.Append("Coworker_custom22=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom22) + "&");
            if (custom23 != null)
                sb.Append("Coworker_custom23=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom23) + "&");
            if (custom24 != null)
                sb.Append("Coworker_custom24=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom24) + "&");
            if (custom25 != null)
                sb.Append("Coworker_custom25=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom25) + "&");
            if (custom26 != null)
                sb.Append("Coworker_custom26=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom26) + "&");
            if (custom27 != null)
                sb.Append("Coworker_custom27=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom27) + "&");
            if (custom28 != null)
                sb.Append("Coworker_custom28=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom28) + "&");
            if (custom29 != null)
                sb.Append("Coworker_custom29=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom29) + "&");
            if (custom30 != null)
                sb.Append("Coworker_custom30=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(custom30) + "&");
            // The local-time variants reuse the minute pattern. Formatting applies no time-zone
            // conversion, and the pattern carries no offset or Kind marker. A Utc and a Local
            // DateTime with the same clock reading therefore produce identical text.
            if (nextinvoicelocal.HasValue)
                sb.Append("Coworker_nextinvoicelocal=" + nextinvoicelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_nextinvoicelocal.HasValue)
                sb.Append("from_Coworker_nextinvoicelocal=" + from_Coworker_nextinvoicelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_nextinvoicelocal.HasValue)
                sb.Append("to_Coworker_nextinvoicelocal=" + to_Coworker_nextinvoicelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The local next automatic invoice triple is independent of the stored one above, so
            // both can be sent in one query under different keys.
            if (nextautoinvoicelocal.HasValue)
                sb.Append("Coworker_nextautoinvoicelocal=" + nextautoinvoicelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_nextautoinvoicelocal.HasValue)
                sb.Append("from_Coworker_nextautoinvoicelocal=" + from_Coworker_nextautoinvoicelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_nextautoinvoicelocal.HasValue)
                sb.Append("to_Coworker_nextautoinvoicelocal=" + to_Coworker_nextautoinvoicelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The local registration date triple works the same way, keyed with the local suffix
            // so it never merges with the registration date triple.
            if (registrationdatelocal.HasValue)
                sb.Append("Coworker_registrationdatelocal=" + registrationdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_registrationdatelocal.HasValue)
                sb.Append("from_Coworker_registrationdatelocal=" + from_Coworker_registrationdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_registrationdatelocal.HasValue)
                sb.Append("to_Coworker_registrationdatelocal=" + to_Coworker_registrationdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The debounce time follows the same triple and the same truncation: a value at
            // 08:15:45 and one at 08:15:00 both render their time part as T08:15.
            if (accesscontroldebouncetime.HasValue)
                sb.Append("Coworker_accesscontroldebouncetime=" + accesscontroldebouncetime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_accesscontroldebouncetime.HasValue)
                sb.Append("from_Coworker_accesscontroldebouncetime=" + from_Coworker_accesscontroldebouncetime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_accesscontroldebouncetime.HasValue)
                sb.Append("to_Coworker_accesscontroldebouncetime=" + to_Coworker_accesscontroldebouncetime.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The token and subscription fields are matched as encoded text; like every filter
            // here, they travel in the URL of the List request.
            if (office365accesstoken != null)
                sb.Append("Coworker_office365accesstoken=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(office365accesstoken) + "&");
            if (office365refreshtoken != null)
                sb.Append("Coworker_office365refreshtoken=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(office365refreshtoken) + "&");
            if (office365subscriptionid != null)
                sb.Append("Coworker_office365subscriptionid=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(office365subscriptionid) + "&");
            if (saltov2accesstoken != null)
                sb.Append("Coworker_saltov2accesstoken=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(saltov2accesstoken) + "&");
            // The purchase order is the last free-text filter and follows the same
            // encode-then-append rule.
            if (purchaseorder != null)
                sb.Append("Coworker_purchaseorder=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(purchaseorder) + "&");
            // Created and updated timestamps use yyyy-MM-ddTHH:mm:ss, one unit finer than every
            // other date here, so 14:07:59 is sent with time part T14:07:59 rather than T14:07.
            // They have no exact-match key, only from_ and to_ bounds.
            if (from_Coworker_CreatedOn.HasValue)
                sb.Append("from_Coworker_CreatedOn=" + from_Coworker_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The pairs are appended as from-created, to-created, from-updated, to-updated, while
            // the parameters are declared as from-created, from-updated, to-created, to-updated.
            // The append order only shapes the text; the declaration order is what the positional
            // arguments in List rely on.
            if (to_Coworker_CreatedOn.HasValue)
                sb.Append("to_Coworker_CreatedOn=" + to_Coworker_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_Coworker_UpdatedOn.HasValue)
                sb.Append("from_Coworker_UpdatedOn=" + from_Coworker_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_Coworker_UpdatedOn.HasValue)
                sb.Append("to_Coworker_UpdatedOn=" + to_Coworker_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");

            // The result is either empty or ends with '&'. List always puts its own '&' before it,
            // so with only fullname set the query ends with orderBy=Id&Coworker_fullname= followed
            // by the encoded name and a final '&'. With nothing set, it ends with orderBy=Id&.
            return sb.ToString();
        }
    }
}
