/*
 * Wraps the remote /Sys/Businesses endpoints in static calls that each build a relative path, hand
 * it and an optional JSON body to RequestHelper, and turn the returned text into typed objects
 * through Deserializer. Update sends a whole serialized Business with PUT, Get fetches one record
 * by id, RunAction posts a set of record ids together with a command key, and List issues a GET
 * whose query string carries paging, sorting and filters. List hands the filter part to the
 * private AddFilters helper, which turns each non-null argument into one name=value pair ending in
 * an ampersand. The class keeps no state, so the calls are independent of each other and need no
 * set order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Enums;

using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Data.Sys{ 
	/// <summary>
	/// Static methods only, with no fields; each public method makes exactly one RequestHelper call
	/// per invocation and caches nothing between calls.
	/// </summary>
	public class Businesses
	{
		#region "CRUD"

		/// <summary>
		/// Serializes the whole record and sends it with PUT. The path ends in a slash and carries
		/// no id, so whatever identifies the record to the server must travel inside the JSON body.
		/// The reply is read as an ActionConfirmation wrapping a Business, not as a bare Business.
		/// </summary>
		public static ActionConfirmation<Business> Update(Business existingRecord)
		{
			// The format call has no arguments, so the path is exactly the literal text.
			string relativePath = string.Format("/Sys/Businesses/");

			// Serialization runs before the request, so an exception thrown here means
			// RequestHelper.Put is never reached.
			string json = Serializer<Business>.Serialize(existingRecord);
			// The text returned by RequestHelper.Put goes straight into Deserializer; this method
			// makes no separate status check between the two calls.
			return Deserializer<ActionConfirmation<Business>>.Deserialize(RequestHelper.Put(relativePath, json));
		}


		/// <summary>
		/// Builds a paged, sorted, filtered GET. p is the page number (default 1) and s the page
		/// size (default 25); sortField and dir fill orderBy and dir. Every filter argument
		/// defaults to null, and a null filter adds nothing to the query, so callers name only the
		/// filters they need. Most date fields come in threes: an exact value plus from_ and to_
		/// bounds, each sent as its own parameter.
		/// </summary>
		public static BaseList<Business> List(int p = 1, 
			int s = 25, 
			string sortField = "Id", 
			eSortDirection dir = eSortDirection.Ascending,
			string visitedhelpitems=null,
			string name=null,
			string defaultlanguage=null,
			int? spacewebsitelanguage=null,
			int? rootlocation=null,
			string webaddress=null,
			int? defaultpaymentgateway=null,
			DateTime? nextinvoice=null,
			DateTime? from_Business_nextinvoice=null, 
			DateTime? to_Business_nextinvoice=null, 
			string termsandconditions=null,
			string shortintroduction=null,
			string aboutus=null,
			string quote=null,
			string privacypolicyurl=null,
			string cookiepolicyurl=null,
			string webcontact=null,
			string welcomeemail=null,
			string address=null,
			string phone=null,
			string fax=null,
			string emailcontact=null,
			DateTime? trialexpiredate=null,
			DateTime? from_Business_trialexpiredate=null, 
			DateTime? to_Business_trialexpiredate=null, 
			DateTime? lastoverdueinvoicereminder=null,
			DateTime? from_Business_lastoverdueinvoicereminder=null, 
			DateTime? to_Business_lastoverdueinvoicereminder=null, 
			DateTime? lastwelcomeemail=null,
			DateTime? from_Business_lastwelcomeemail=null, 
			DateTime? to_Business_lastwelcomeemail=null, 
			int? country=null,
			int? currency=null,
			int? simpletimezone=null,
			decimal? discountpercentage=null,
			decimal? discountamount=null,
			DateTime? lastlanguagetokenupdate=null,
			DateTime? from_Business_lastlanguagetokenupdate=null, 
			DateTime? to_Business_lastlanguagetokenupdate=null, 
			bool? hascreateddefaultfiletemplates=null,
			int? invoicingperiod=null,
			bool? suspended=null,
			bool? custompassportapp=null,
			DateTime? remindersprocessedon=null,
			DateTime? from_Business_remindersprocessedon=null, 
			DateTime? to_Business_remindersprocessedon=null, 
			string preauthid=null,
			string last4digits=null,
			string preauthlasterror=null,
			DateTime? preauthprocessedon=null,
			DateTime? from_Business_preauthprocessedon=null, 
			DateTime? to_Business_preauthprocessedon=null, 
			int? lastchargedinvoice=null,
			int? lastchargedtransaction=null,
			int? lastchargedattendee=null,
			string passportchannels=null,
			bool? passportonly=null,
			bool? passportpublished=null,
			string passportspacename=null,
			string passporttagline=null,
			string venuetype=null,
			string tags=null,
			int? numberoffloors=null,
			int? floorspace=null,
			string floorspaceunit=null,
			decimal? longitude=null,
			decimal? latitude=null,
			string passportdescription=null,
			string towncity=null,
			string postalcode=null,
			string streetname=null,
			string streetnumber=null,
			string neighborhood=null,
			string contactphonenumber=null,
			string contactemail=null,
			string passportmembersaccess=null,
			string passporteventsaccess=null,
			string passportcommunityaccess=null,
			string passportblogpostsaccess=null,
			int? mondayopentime=null,
			int? mondayclosetime=null,
			int? tuesdayopentime=null,
			int? tuesdayclosetime=null,
			int? wednesdayopentime=null,
			int? wednesdayclosetime=null,
			int? thursdayopentime=null,
			int? thursdayclosetime=null,
			int? fridayopentime=null,
			int? fridayclosetime=null,
			int? saturdayopentime=null,
			int? saturdayclosetime=null,
			int? sundayopentime=null,
			int? sundayclosetime=null,
			bool? mondayclosed=null,
			bool? tuesdayclosed=null,
			bool? wednesdayclosed=null,
			bool? thursdayclosed=null,
			bool? fridayclosed=null,
			bool? saturdayclosed=null,
			bool? sundayclosed=null,
			bool? sameopeningtimes=null,
			string currentthemename=null,
			int? currentbackendversion=null,
			string authenticationprovider=null,
			string createdby=null,
			DateTime? from_Business_CreatedOn=null, 
			DateTime? from_Business_UpdatedOn=null, 
			DateTime? to_Business_CreatedOn=null, 
			DateTime? to_Business_UpdatedOn=null) {

			// Paging and sorting come first, then the AddFilters output. With defaults and no
			// filters the path is /Sys/Businesses?page=1&size=25&dir=Ascending&orderBy=Id& because
			// the enum formats by its member name and the trailing ampersand stays. The filters
			// are passed by position, so this argument order must match the AddFilters parameter
			// order exactly; swapping two arguments of the same type would still compile and would
			// send each value under the other's name.
			string relativePath = string.Format("/Sys/Businesses?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(visitedhelpitems, name, defaultlanguage, spacewebsitelanguage, rootlocation, webaddress, defaultpaymentgateway, nextinvoice, from_Business_nextinvoice, to_Business_nextinvoice, termsandconditions, shortintroduction, aboutus, quote, privacypolicyurl, cookiepolicyurl, webcontact, welcomeemail, address, phone, fax, emailcontact, trialexpiredate, from_Business_trialexpiredate, to_Business_trialexpiredate, lastoverdueinvoicereminder, from_Business_lastoverdueinvoicereminder, to_Business_lastoverdueinvoicereminder, lastwelcomeemail, from_Business_lastwelcomeemail, to_Business_lastwelcomeemail, country, currency, simpletimezone, discountpercentage, discountamount, lastlanguagetokenupdate, from_Business_lastlanguagetokenupdate, to_Business_lastlanguagetokenupdate, hascreateddefaultfiletemplates, invoicingperiod, suspended, custompassportapp, remindersprocessedon, from_Business_remindersprocessedon, to_Business_remindersprocessedon, preauthid, last4digits, preauthlasterror, preauthprocessedon, from_Business_preauthprocessedon, to_Business_preauthprocessedon, lastchargedinvoice, lastchargedtransaction, lastchargedattendee, passportchannels, passportonly, passportpublished, passportspacename, passporttagline, venuetype, tags, numberoffloors, floorspace, floorspaceunit, longitude, latitude, passportdescription, towncity, postalcode, streetname, streetnumber, neighborhood, contactphonenumber, contactemail, passportmembersaccess, passporteventsaccess, passportcommunityaccess, passportblogpostsaccess, mondayopentime, mondayclosetime, tuesdayopentime, tuesdayclosetime, wednesdayopentime, wednesdayclosetime, thursdayopentime, thursdayclosetime, fridayopentime, fridayclosetime, saturdayopentime, saturdayclosetime, sundayopentime, sundayclosetime, mondayclosed, tuesdayclosed, wednesdayclosed, thursdayclosed, fridayclosed, saturdayclosed, sundayclosed, sameopeningtimes, currentthemename, currentbackendversion, authenticationprovider, createdby, from_Business_CreatedOn, from_Business_UpdatedOn, to_Business_CreatedOn, to_Business_UpdatedOn);
			// Same request-then-deserialize pattern as Get, but the result type is
			// BaseList<Business> rather than a single record.
			return Deserializer<BaseList<Business>>.Deserialize(RequestHelper.Get(relativePath));
		}

		/// <summary>
		/// Fetches one record by id; the id is formatted straight into the path, so 42 gives
		/// /Sys/Businesses/42.
		/// </summary>
		public static Business Get(int id)
		{
			string relativePath = string.Format("/Sys/Businesses/{0}", id);

			// There is no local check on id, so zero or negative values are sent as they are and
			// the outcome depends on the server and Deserializer.
			return Deserializer<Business>.Deserialize(RequestHelper.Get(relativePath));
		}

		/// <summary>
		/// Posts a named command to run against a set of records. The body holds Records (the ids)
		/// and CommandTitle (commandKey), and those property names are what Serializer sees, so
		/// renaming them changes the body sent. The reply is a plain ActionConfirmation with no
		/// record type attached.
		/// </summary>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string relativePath = string.Format("/Sys/Businesses/runcommand");

			// Serializer<object> is used because an anonymous type has no name that could be
			// written as the type argument.
			string json = Serializer<object>.Serialize(new {
				Records= ints,
				CommandTitle= commandKey
			});

			// Uses POST, unlike the PUT in Update; ints goes into the body with no check for null
			// or an empty array.
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(relativePath, json));
		}
		#endregion


		#region "Helpers"
		/// <summary>
		/// Turns each non-null filter into one name=value&amp; pair, in a fixed order, and joins
		/// them; with every argument null it returns an empty string. Single-value filters are
		/// named Business_ plus the field, and range bounds get a from_Business_ or to_Business_
		/// prefix. How a value is written depends on its type: most strings pass through
		/// UrlUtils.UrlEncode, some strings are appended as they are, ints and bools use default
		/// conversion, and decimals and dates use the invariant culture.
		/// </summary>
		private static string AddFilters(string visitedhelpitems=null,
			string name=null,
			string defaultlanguage=null,
			int? spacewebsitelanguage=null,
			int? rootlocation=null,
			string webaddress=null,
			int? defaultpaymentgateway=null,
			DateTime? nextinvoice=null,
			DateTime? from_Business_nextinvoice=null, 
			DateTime? to_Business_nextinvoice=null, 
			string termsandconditions=null,
			string shortintroduction=null,
			string aboutus=null,
			string quote=null,
			string privacypolicyurl=null,
			string cookiepolicyurl=null,
			string webcontact=null,
			string welcomeemail=null,
			string address=null,
			string phone=null,
			string fax=null,
			string emailcontact=null,
			DateTime? trialexpiredate=null,
			DateTime? from_Business_trialexpiredate=null, 
			DateTime? to_Business_trialexpiredate=null, 
			DateTime? lastoverdueinvoicereminder=null,
			DateTime? from_Business_lastoverdueinvoicereminder=null, 
			DateTime? to_Business_lastoverdueinvoicereminder=null, 
			DateTime? lastwelcomeemail=null,
			DateTime? from_Business_lastwelcomeemail=null, 
			DateTime? to_Business_lastwelcomeemail=null, 
			int? country=null,
			int? currency=null,
			int? simpletimezone=null,
			decimal? discountpercentage=null,
			decimal? discountamount=null,
			DateTime? lastlanguagetokenupdate=null,
			DateTime? from_Business_lastlanguagetokenupdate=null, 
			DateTime? to_Business_lastlanguagetokenupdate=null, 
			bool? hascreateddefaultfiletemplates=null,
			int? invoicingperiod=null,
			bool? suspended=null,
			bool? custompassportapp=null,
			DateTime? remindersprocessedon=null,
			DateTime? from_Business_remindersprocessedon=null, 
			DateTime? to_Business_remindersprocessedon=null, 
			string preauthid=null,
			string last4digits=null,
			string preauthlasterror=null,
			DateTime? preauthprocessedon=null,
			DateTime? from_Business_preauthprocessedon=null, 
			DateTime? to_Business_preauthprocessedon=null, 
			int? lastchargedinvoice=null,
			int? lastchargedtransaction=null,
			int? lastchargedattendee=null,
			string passportchannels=null,
			bool? passportonly=null,
			bool? passportpublished=null,
			string passportspacename=null,
			string passporttagline=null,
			string venuetype=null,
			string tags=null,
			int? numberoffloors=null,
			int? floorspace=null,
			string floorspaceunit=null,
			decimal? longitude=null,
			decimal? latitude=null,
			string passportdescription=null,
			string towncity=null,
			string postalcode=null,
			string streetname=null,
			string streetnumber=null,
			string neighborhood=null,
			string contactphonenumber=null,
			string contactemail=null,
			string passportmembersaccess=null,
			string passporteventsaccess=null,
			string passportcommunityaccess=null,
			string passportblogpostsaccess=null,
			int? mondayopentime=null,
			int? mondayclosetime=null,
			int? tuesdayopentime=null,
			int? tuesdayclosetime=null,
			int? wednesdayopentime=null,
			int? wednesdayclosetime=null,
			int? thursdayopentime=null,
			int? thursdayclosetime=null,
			int? fridayopentime=null,
			int? fridayclosetime=null,
			int? saturdayopentime=null,
			int? saturdayclosetime=null,
			int? sundayopentime=null,
			int? sundayclosetime=null,
			bool? mondayclosed=null,
			bool? tuesdayclosed=null,
			bool? wednesdayclosed=null,
			bool? thursdayclosed=null,
			bool? fridayclosed=null,
			bool? saturdayclosed=null,
			bool? sundayclosed=null,
			bool? sameopeningtimes=null,
			string currentthemename=null,
			int? currentbackendversion=null,
			string authenticationprovider=null,
			string createdby=null,
			DateTime? from_Business_CreatedOn=null, 
			DateTime? from_Business_UpdatedOn=null, 
			DateTime? to_Business_CreatedOn=null, 
			DateTime? to_Business_UpdatedOn=null) {
			// Every pair ends with an ampersand, so the next pair can be appended without checking
			// whether it is the first; the final ampersand is left in place.
			StringBuilder filters = new StringBuilder("");
			// visitedhelpitems is appended as given, without UrlUtils.UrlEncode, so the caller
			// must already supply it in query-ready form.
			if (visitedhelpitems != null) {
				filters.Append("Business_visitedhelpitems=" + visitedhelpitems + "&");
			}
			if (name!= null){
				// Free-text values are passed through UrlUtils.UrlEncode before they are joined
				// into the query; the encoded-string filters below follow the same pattern.
				filters.Append("Business_name=" + UrlUtils.UrlEncode(name) + "&");
			}
			// defaultlanguage is a string but, like visitedhelpitems, is appended without
			// encoding.
			if (defaultlanguage!= null){
				filters.Append("Business_defaultlanguage=" + defaultlanguage + "&");
			}
			if (spacewebsitelanguage != null){
				// A nullable int that has a value concatenates as its digits, so 7 gives
				// Business_spacewebsitelanguage=7.
				filters.Append("Business_spacewebsitelanguage=" + spacewebsitelanguage + "&");
			}
			if (rootlocation != null){
				filters.Append("Business_rootlocation=" + rootlocation + "&");
			}
			if (webaddress!= null){
				filters.Append("Business_webaddress=" + UrlUtils.UrlEncode(webaddress) + "&");
			}
			if (defaultpaymentgateway != null){
				filters.Append("Business_defaultpaymentgateway=" + defaultpaymentgateway + "&");
			}
			if (nextinvoice != null) {
				// Date filters use yyyy-MM-ddTHH:mm with the invariant culture. The unquoted T is
				// not a format specifier, so it appears literally between the date and the 24-hour
				// time. Seconds are dropped, so 14:30:45 is sent as 14:30. The invariant culture
				// keeps the digits and separators the same whatever culture the client runs under.
				filters.Append("Business_nextinvoice=" + ((DateTime)nextinvoice).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Business_nextinvoice != null) {
				// The from_ and to_ bounds are separate parameters, so either can be sent without
				// the other; this method never compares them.
				filters.Append("from_Business_nextinvoice=" + ((DateTime)from_Business_nextinvoice).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Business_nextinvoice != null) {
				// An upper bound is formatted the same way and also loses its seconds: a to_ value
				// of 23:59:59 goes out as 23:59.
				filters.Append("to_Business_nextinvoice=" + ((DateTime)to_Business_nextinvoice).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (termsandconditions!= null){
				// Long text fields such as terms, introduction and about-us use the same
				// encoded-string pattern; no length limit is applied here, so a very long value
				// produces an equally long query.
				filters.Append("Business_termsandconditions=" + UrlUtils.UrlEncode(termsandconditions) + "&");
			}
			if (shortintroduction!= null){
				filters.Append("Business_shortintroduction=" + UrlUtils.UrlEncode(shortintroduction) + "&");
			}
			if (aboutus!= null){
				filters.Append("Business_aboutus=" + UrlUtils.UrlEncode(aboutus) + "&");
			}
			if (quote!= null){
				filters.Append("Business_quote=" + UrlUtils.UrlEncode(quote) + "&");
			}
			if (privacypolicyurl!= null){
				filters.Append("Business_privacypolicyurl=" + UrlUtils.UrlEncode(privacypolicyurl) + "&");
			}
			if (cookiepolicyurl!= null){
				filters.Append("Business_cookiepolicyurl=" + UrlUtils.UrlEncode(cookiepolicyurl) + "&");
			}
			if (webcontact!= null){
				filters.Append("Business_webcontact=" + UrlUtils.UrlEncode(webcontact) + "&");
			}
			if (welcomeemail!= null){
				filters.Append("Business_welcomeemail=" + UrlUtils.UrlEncode(welcomeemail) + "&");
			}
			if (address!= null){
				filters.Append("Business_address=" + UrlUtils.UrlEncode(address) + "&");
			}
			if (phone!= null){
				filters.Append("Business_phone=" + UrlUtils.UrlEncode(phone) + "&");
			}
			if (fax!= null){
				filters.Append("Business_fax=" + UrlUtils.UrlEncode(fax) + "&");
			}
			if (emailcontact!= null){
				filters.Append("Business_emailcontact=" + UrlUtils.UrlEncode(emailcontact) + "&");
			}
			if (trialexpiredate != null) {
				// The trial-expiry triple follows the same minute-precision date format as
				// nextinvoice.
				filters.Append("Business_trialexpiredate=" + ((DateTime)trialexpiredate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Business_trialexpiredate != null) {
				filters.Append("from_Business_trialexpiredate=" + ((DateTime)from_Business_trialexpiredate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Business_trialexpiredate != null) {
				filters.Append("to_Business_trialexpiredate=" + ((DateTime)to_Business_trialexpiredate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (lastoverdueinvoicereminder != null) {
				filters.Append("Business_lastoverdueinvoicereminder=" + ((DateTime)lastoverdueinvoicereminder).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Business_lastoverdueinvoicereminder != null) {
				filters.Append("from_Business_lastoverdueinvoicereminder=" + ((DateTime)from_Business_lastoverdueinvoicereminder).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Business_lastoverdueinvoicereminder != null) {
				filters.Append("to_Business_lastoverdueinvoicereminder=" + ((DateTime)to_Business_lastoverdueinvoicereminder).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (lastwelcomeemail != null) {
				filters.Append("Business_lastwelcomeemail=" + ((DateTime)lastwelcomeemail).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Business_lastwelcomeemail != null) {
				filters.Append("from_Business_lastwelcomeemail=" + ((DateTime)from_Business_lastwelcomeemail).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Business_lastwelcomeemail != null) {
				filters.Append("to_Business_lastwelcomeemail=" + ((DateTime)to_Business_lastwelcomeemail).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			// The null check matters because concatenating a null int? yields an empty string;
			// without it an absent country would still add an empty Business_country= pair.
			if (country != null){
				filters.Append("Business_country=" + country + "&");
			}
			if (currency != null){
				filters.Append("Business_currency=" + currency + "&");
			}
			if (simpletimezone != null){
				filters.Append("Business_simpletimezone=" + simpletimezone + "&");
			}
			if (discountpercentage != null){
				// Decimals use ToString with the invariant culture, so the decimal point is always
				// a period: 12.5 is sent as 12.5 even on a client whose culture would write 12,5.
				filters.Append("Business_discountpercentage=" + discountpercentage.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (discountamount != null){
				filters.Append("Business_discountamount=" + discountamount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (lastlanguagetokenupdate != null) {
				filters.Append("Business_lastlanguagetokenupdate=" + ((DateTime)lastlanguagetokenupdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Business_lastlanguagetokenupdate != null) {
				filters.Append("from_Business_lastlanguagetokenupdate=" + ((DateTime)from_Business_lastlanguagetokenupdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Business_lastlanguagetokenupdate != null) {
				filters.Append("to_Business_lastlanguagetokenupdate=" + ((DateTime)to_Business_lastlanguagetokenupdate).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (hascreateddefaultfiletemplates != null){
				// A non-null bool? concatenates through its ToString, which gives True or False
				// with a capital letter, for example Business_hascreateddefaultfiletemplates=True.
				filters.Append("Business_hascreateddefaultfiletemplates=" + hascreateddefaultfiletemplates + "&");
			}
			if (invoicingperiod != null){
				filters.Append("Business_invoicingperiod=" + invoicingperiod + "&");
			}
			if (suspended != null){
				filters.Append("Business_suspended=" + suspended + "&");
			}
			if (custompassportapp != null){
				filters.Append("Business_custompassportapp=" + custompassportapp + "&");
			}
			if (remindersprocessedon != null) {
				filters.Append("Business_remindersprocessedon=" + ((DateTime)remindersprocessedon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Business_remindersprocessedon != null) {
				filters.Append("from_Business_remindersprocessedon=" + ((DateTime)from_Business_remindersprocessedon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Business_remindersprocessedon != null) {
				filters.Append("to_Business_remindersprocessedon=" + ((DateTime)to_Business_remindersprocessedon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (preauthid!= null){
				// preauthid, last4digits and preauthlasterror are treated as free text and encoded
				// like the other encoded strings.
				filters.Append("Business_preauthid=" + UrlUtils.UrlEncode(preauthid) + "&");
			}
			if (last4digits!= null){
				filters.Append("Business_last4digits=" + UrlUtils.UrlEncode(last4digits) + "&");
			}
			if (preauthlasterror!= null){
				filters.Append("Business_preauthlasterror=" + UrlUtils.UrlEncode(preauthlasterror) + "&");
			}
			if (preauthprocessedon != null) {
				filters.Append("Business_preauthprocessedon=" + ((DateTime)preauthprocessedon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Business_preauthprocessedon != null) {
				filters.Append("from_Business_preauthprocessedon=" + ((DateTime)from_Business_preauthprocessedon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Business_preauthprocessedon != null) {
				filters.Append("to_Business_preauthprocessedon=" + ((DateTime)to_Business_preauthprocessedon).ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (lastchargedinvoice != null){
				filters.Append("Business_lastchargedinvoice=" + lastchargedinvoice + "&");
			}
			if (lastchargedtransaction != null){
				filters.Append("Business_lastchargedtransaction=" + lastchargedtransaction + "&");
			}
			if (lastchargedattendee != null){
				filters.Append("Business_lastchargedattendee=" + lastchargedattendee + "&");
			}
			if (passportchannels!= null){
				filters.Append("Business_passportchannels=" + UrlUtils.UrlEncode(passportchannels) + "&");
			}
			if (passportonly != null){
				// passportonly and passportpublished are written as True or False in the same way
				// as the other boolean filters.
				filters.Append("Business_passportonly=" + passportonly + "&");
			}
			if (passportpublished != null){
				filters.Append("Business_passportpublished=" + passportpublished + "&");
			}
			if (passportspacename!= null){
				filters.Append("Business_passportspacename=" + UrlUtils.UrlEncode(passportspacename) + "&");
			}
			if (passporttagline!= null){
				filters.Append("Business_passporttagline=" + UrlUtils.UrlEncode(passporttagline) + "&");
			}
			if (venuetype!= null){
				// venuetype, floorspaceunit and the four passport access filters further down are
				// appended as given, without UrlUtils.UrlEncode, so their values must already be
				// in query-ready form.
				filters.Append("Business_venuetype=" + venuetype + "&");
			}
			if (tags!= null){
				filters.Append("Business_tags=" + UrlUtils.UrlEncode(tags) + "&");
			}
			if (numberoffloors != null){
				filters.Append("Business_numberoffloors=" + numberoffloors + "&");
			}
			if (floorspace != null){
				filters.Append("Business_floorspace=" + floorspace + "&");
			}
			if (floorspaceunit!= null){
				filters.Append("Business_floorspaceunit=" + floorspaceunit + "&");
			}
			if (longitude != null){
				// Longitude and latitude use the same invariant decimal formatting as the discount
				// filters, so a value such as -12.75 keeps its minus sign and period.
				filters.Append("Business_longitude=" + longitude.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (latitude != null){
				filters.Append("Business_latitude=" + latitude.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (passportdescription!= null){
				filters.Append("Business_passportdescription=" + UrlUtils.UrlEncode(passportdescription) + "&");
			}
			if (towncity!= null){
				// The address and contact filters from towncity through contactemail all pass
				// through UrlUtils.UrlEncode.
				filters.Append("Business_towncity=" + UrlUtils.UrlEncode(towncity) + "&");
			}
			if (postalcode!= null){
				filters.Append("Business_postalcode=" + UrlUtils.UrlEncode(postalcode) + "&");
			}
			if (streetname!= null){
				filters.Append("Business_streetname=" + UrlUtils.UrlEncode(streetname) + "&");
			}
			if (streetnumber!= null){
				filters.Append("Business_streetnumber=" + UrlUtils.UrlEncode(streetnumber) + "&");
			}
			if (neighborhood!= null){
				filters.Append("Business_neighborhood=" + UrlUtils.UrlEncode(neighborhood) + "&");
			}
			if (contactphonenumber!= null){
				filters.Append("Business_contactphonenumber=" + UrlUtils.UrlEncode(contactphonenumber) + "&");
			}
			if (contactemail!= null){
				filters.Append("Business_contactemail=" + UrlUtils.UrlEncode(contactemail) + "&");
			}
			if (passportmembersaccess!= null){
				// This and the next three passport access filters are sent unencoded, as noted for
				// venuetype.
				filters.Append("Business_passportmembersaccess=" + passportmembersaccess + "&");
			}
			if (passporteventsaccess!= null){
				filters.Append("Business_passporteventsaccess=" + passporteventsaccess + "&");
			}
			if (passportcommunityaccess!= null){
				filters.Append("Business_passportcommunityaccess=" + passportcommunityaccess + "&");
			}
			if (passportblogpostsaccess!= null){
				filters.Append("Business_passportblogpostsaccess=" + passportblogpostsaccess + "&");
			}
			if (mondayopentime != null){
				// Opening and closing times are plain ints and are written as digits with no time
				// formatting, so whatever unit the caller uses is passed on unchanged.
				filters.Append("Business_mondayopentime=" + mondayopentime + "&");
			}
			if (mondayclosetime != null){
				filters.Append("Business_mondayclosetime=" + mondayclosetime + "&");
			}
			if (tuesdayopentime != null){
				filters.Append("Business_tuesdayopentime=" + tuesdayopentime + "&");
			}
			if (tuesdayclosetime != null){
				filters.Append("Business_tuesdayclosetime=" + tuesdayclosetime + "&");
			}
			if (wednesdayopentime != null){
				filters.Append("Business_wednesdayopentime=" + wednesdayopentime + "&");
			}
			if (wednesdayclosetime != null){
				filters.Append("Business_wednesdayclosetime=" + wednesdayclosetime + "&");
			}
			if (thursdayopentime != null){
				filters.Append("Business_thursdayopentime=" + thursdayopentime + "&");
			}
			if (thursdayclosetime != null){
				filters.Append("Business_thursdayclosetime=" + thursdayclosetime + "&");
			}
			if (fridayopentime != null){
				filters.Append("Business_fridayopentime=" + fridayopentime + "&");
			}
			if (fridayclosetime != null){
				filters.Append("Business_fridayclosetime=" + fridayclosetime + "&");
			}
			if (saturdayopentime != null){
				filters.Append("Business_saturdayopentime=" + saturdayopentime + "&");
			}
			if (saturdayclosetime != null){
				filters.Append("Business_saturdayclosetime=" + saturdayclosetime + "&");
			}
			if (sundayopentime != null){
				filters.Append("Business_sundayopentime=" + sundayopentime + "&");
			}
			if (sundayclosetime != null){
				filters.Append("Business_sundayclosetime=" + sundayclosetime + "&");
			}
			if (mondayclosed != null){
				// Each day's closed flag is a separate bool? filter, written as True or False like
				// the other booleans.
				filters.Append("Business_mondayclosed=" + mondayclosed + "&");
			}
			if (tuesdayclosed != null){
				filters.Append("Business_tuesdayclosed=" + tuesdayclosed + "&");
			}
			if (wednesdayclosed != null){
				filters.Append("Business_wednesdayclosed=" + wednesdayclosed + "&");
			}
			if (thursdayclosed != null){
				filters.Append("Business_thursdayclosed=" + thursdayclosed + "&");
			}
			if (fridayclosed != null){
				filters.Append("Business_fridayclosed=" + fridayclosed + "&");
			}
			if (saturdayclosed != null){
				filters.Append("Business_saturdayclosed=" + saturdayclosed + "&");
			}
			if (sundayclosed != null){
				filters.Append("Business_sundayclosed=" + sundayclosed + "&");
			}
			if (sameopeningtimes != null){
				filters.Append("Business_sameopeningtimes=" + sameopeningtimes + "&");
			}
			if (currentthemename!= null){
				// currentthemename is encoded, while currentbackendversion below is an int written
				// as digits.
				filters.Append("Business_currentthemename=" + UrlUtils.UrlEncode(currentthemename) + "&");
			}
			if (currentbackendversion != null){
				filters.Append("Business_currentbackendversion=" + currentbackendversion + "&");
			}
			if (authenticationprovider!= null){
				filters.Append("Business_authenticationprovider=" + UrlUtils.UrlEncode(authenticationprovider) + "&");
			}
			if (createdby!= null){
				// createdby is encoded like the other free-text filters.
				filters.Append("Business_createdby=" + UrlUtils.UrlEncode(createdby) + "&");
			}
			if (from_Business_CreatedOn != null) {
				// CreatedOn and UpdatedOn have only range bounds and no exact-value filter. Their
				// format is yyyy-MM-ddTHH:mm:ss and keeps seconds, unlike the minute-precision
				// format of the other dates, so 14:30:45 is sent as 14:30:45 here.
				filters.Append("from_Business_CreatedOn=" + ((DateTime)from_Business_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Business_CreatedOn != null) {
				// These four are written as from and to CreatedOn, then from and to UpdatedOn,
				// which differs from the parameter order; only the position of the pairs in the
				// string changes, not which pairs are present.
				filters.Append("to_Business_CreatedOn=" + ((DateTime)to_Business_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_Business_UpdatedOn != null) {
				filters.Append("from_Business_UpdatedOn=" + ((DateTime)from_Business_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_Business_UpdatedOn != null) {
				filters.Append("to_Business_UpdatedOn=" + ((DateTime)to_Business_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			// Returns the joined pairs with the final ampersand still in place, or an empty string
			// when every argument was null; List appends this directly after its own trailing
			// ampersand.
			return filters.ToString();
		}
		#endregion
	}
}
