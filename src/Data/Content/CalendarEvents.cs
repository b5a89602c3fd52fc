namespace Telmera.Coworking.API.Connector.Data.Content
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using Telmera.Coworking.API.Connector.Http;
	using Telmera.Coworking.API.Connector.Json;
	using Telmera.Coworking.API.Connector.Model.Content;
	using Telmera.Coworking.API.Connector.Utils;
	using _ = Telmera.Coworking.API.Connector.Enums;
	
	/// <summary>
	/// Static wrapper over /Content/CalendarEvents. Each method makes one request through
	/// RequestHelper and deserializes the reply into the model type, and no state is kept between
	/// calls.
	/// </summary>
	public class CalendarEvents
	{
		/// <summary>
		/// Creates a new record.
		/// </summary>
		/// <param name="newApiRecord">a new record</param>
		/// <returns>Returns a confirmation with the CalendarEvent of the created record on the Result field</returns>
		public static Model.ActionConfirmation<CalendarEvent> Create(CalendarEvent newApiRecord)
		{
			var url = string.Format("/Content/CalendarEvents");
			string data = Serializer<CalendarEvent>.Serialize(newApiRecord);
			return Json.Deserializer<Model.ActionConfirmation<CalendarEvent>>.Deserialize(RequestHelper.Post(url, data));
		}
		
		/// <summary>
		/// Updates and existing record, this record will be retrieved and updated with the values of the record parameter. 
		/// </summary>
		/// <param name="existingRecord">Record to be updated</param>
		/// <returns>Returns a confirmation with the CalendarEvent of the updated record on the Result field</returns>
		public static Model.ActionConfirmation<CalendarEvent> Update(CalendarEvent existingRecord)
		{
			// The URL has no id, so the serialized record alone identifies the event to update.
			var url = string.Format("/Content/CalendarEvents/");
			string data = Serializer<CalendarEvent>.Serialize(existingRecord);
			return Json.Deserializer<Model.ActionConfirmation<CalendarEvent>>.Deserialize(RequestHelper.Put(url, data));
		}
		
		/// <summary>
		///  Retrieves a paginated list.
		/// </summary>
		/// <param name="sortField">Optional, specifies the field to be used for sorting, use the same Field names as in 
		///  the JSON objects.</param>
		/// <param name="dir">Optional, defaults to Ascending, you can use Ascending or Descending.</param>
		/// <param name="p">Optional, page number, defaults to 1 for the first page of results.</param>
		/// <param name="s">Optional, defines the size for each page of results, defaults to 25</param>
		/// <param name="business">Exact match.</param>
		/// <param name="name">Exact match.</param>
		/// <param name="shortdescription">Exact match.</param>
		/// <param name="longdescription">Exact match.</param>
		/// <param name="ticketnotes">Exact match.</param>
		/// <param name="askbuyeraddress">Exact match.</param>
		/// <param name="showeventattendees">Exact match.</param>
		/// <param name="location">Exact match.</param>
		/// <param name="venueaddress">Exact match.</param>
		/// <param name="resource">Exact match.</param>
		/// <param name="startdate">Exact match.</param>
		/// <param name="from_CalendarEvent_startdate">Range begin, inclusive.</param>
		/// <param name="to_CalendarEvent_startdate">Range end, exclusive.</param>
		/// <param name="enddate">Exact match.</param>
		/// <param name="from_CalendarEvent_enddate">Range begin, inclusive.</param>
		/// <param name="to_CalendarEvent_enddate">Range end, exclusive.</param>
		/// <param name="allocation">Exact match.</param>
		/// <param name="eventcategories">Exact match.</param>
		/// <param name="publishdate">Exact match.</param>
		/// <param name="from_CalendarEvent_publishdate">Range begin, inclusive.</param>
		/// <param name="to_CalendarEvent_publishdate">Range end, exclusive.</param>
		/// <param name="showinhomebanner">Exact match.</param>
		/// <param name="showinhomepage">Exact match.</param>
		/// <param name="allowcomments">Exact match.</param>
		/// <param name="onlyforcontacts">Exact match.</param>
		/// <param name="onlyformembers">Exact match.</param>
		/// <param name="webaddress">Exact match.</param>
		/// <param name="facebookpage">Exact match.</param>
		/// <param name="ticketspage">Exact match.</param>
		/// <param name="repeatseriesuniqueid">Exact match.</param>
		/// <param name="repeatevent">Exact match.</param>
		/// <param name="repeats">Exact match.</param>
		/// <param name="whicheventstoupdate">Exact match.</param>
		/// <param name="repeatevery">Exact match.</param>
		/// <param name="repeatuntil">Exact match.</param>
		/// <param name="from_CalendarEvent_repeatuntil">Range begin, inclusive.</param>
		/// <param name="to_CalendarEvent_repeatuntil">Range end, exclusive.</param>
		/// <param name="repeatonmondays">Exact match.</param>
		/// <param name="repeatontuesdays">Exact match.</param>
		/// <param name="repeatonwednesdays">Exact match.</param>
		/// <param name="repeatonthursdays">Exact match.</param>
		/// <param name="repeatonfridays">Exact match.</param>
		/// <param name="repeatonsaturdays">Exact match.</param>
		/// <param name="repeatonsundays">Exact match.</param>
		/// <param name="startdatelocal">Exact match.</param>
		/// <param name="from_CalendarEvent_startdatelocal">Range begin, inclusive.</param>
		/// <param name="to_CalendarEvent_startdatelocal">Range end, exclusive.</param>
		/// <param name="enddatelocal">Exact match.</param>
		/// <param name="from_CalendarEvent_enddatelocal">Range begin, inclusive.</param>
		/// <param name="to_CalendarEvent_enddatelocal">Range end, exclusive.</param>
		/// <param name="publishdatelocal">Exact match.</param>
		/// <param name="from_CalendarEvent_publishdatelocal">Range begin, inclusive.</param>
		/// <param name="to_CalendarEvent_publishdatelocal">Range end, exclusive.</param>
		/// <param name="from_CalendarEvent_CreatedOn">Range begin, inclusive.</param>
		/// <param name="from_CalendarEvent_UpdatedOn">Range begin, inclusive.</param>
		/// <param name="to_CalendarEvent_CreatedOn">Range end, exclusive.</param>
		/// <param name="to_CalendarEvent_UpdatedOn">Range end, exclusive.</param>
		/// <returns>Returns a paginated list of CalendarEvent objects. Can be filtered using the parameters. The results 
		///  will be ordered according to the sortField and dir parameters.</returns>
		public static Model.BaseList<CalendarEvent> List(int p = 1, int s = 25, string sortField = "Id", _.eSortDirection dir = _.eSortDirection.Ascending, int? business = null,  string name = null,  string shortdescription = null,  string longdescription = null,  string ticketnotes = null,  bool? askbuyeraddress = null,  bool? showeventattendees = null,  string location = null,  string venueaddress = null,  int? resource = null,  DateTime? startdate = null, DateTime? from_CalendarEvent_startdate = null, DateTime? to_CalendarEvent_startdate = null,  DateTime? enddate = null, DateTime? from_CalendarEvent_enddate = null, DateTime? to_CalendarEvent_enddate = null,  int? allocation = null,  int? eventcategories = null,  DateTime? publishdate = null, DateTime? from_CalendarEvent_publishdate = null, DateTime? to_CalendarEvent_publishdate = null,  bool? showinhomebanner = null,  bool? showinhomepage = null,  bool? allowcomments = null,  bool? onlyforcontacts = null,  bool? onlyformembers = null,  string webaddress = null,  string facebookpage = null,  string ticketspage = null,  Guid? repeatseriesuniqueid = null,  bool? repeatevent = null,  string repeats = null,  string whicheventstoupdate = null,  int? repeatevery = null,  DateTime? repeatuntil = null, DateTime? from_CalendarEvent_repeatuntil = null, DateTime? to_CalendarEvent_repeatuntil = null,  bool? repeatonmondays = null,  bool? repeatontuesdays = null,  bool? repeatonwednesdays = null,  bool? repeatonthursdays = null,  bool? repeatonfridays = null,  bool? repeatonsaturdays = null,  bool? repeatonsundays = null,  DateTime? startdatelocal = null, DateTime? from_CalendarEvent_startdatelocal = null, DateTime? to_CalendarEvent_startdatelocal = null,  DateTime? enddatelocal = null, DateTime? from_CalendarEvent_enddatelocal = null, DateTime? to_CalendarEvent_enddatelocal = null,  DateTime? publishdatelocal = null, DateTime? from_CalendarEvent_publishdatelocal = null, DateTime? to_CalendarEvent_publishdatelocal = null, DateTime? from_CalendarEvent_CreatedOn = null, DateTime? from_CalendarEvent_UpdatedOn = null, DateTime? to_CalendarEvent_CreatedOn = null, DateTime? to_CalendarEvent_UpdatedOn = null)
		{
			// Named arguments tie each of the dozens of values to its parameter by name, so
			// reordering either parameter list cannot silently shift values under the wrong keys.
			// The paging prefix ends with '&' so the filter text can follow directly. dir appears
			// by enum member name, and p and s are sent unchanged even if zero or negative.
			var url = string.Format("/Content/CalendarEvents?page={0}&size={1}&dir={2}&orderBy={3}&",p,s,dir,sortField) + AddFilters(
				business: business,
				name: name,
				shortdescription: shortdescription,
				longdescription: longdescription,
				ticketnotes: ticketnotes,
				askbuyeraddress: askbuyeraddress,
				showeventattendees: showeventattendees,
				location: location,
				venueaddress: venueaddress,
				resource: resource,
				startdate: startdate,
				from_CalendarEvent_startdate: from_CalendarEvent_startdate,
				to_CalendarEvent_startdate: to_CalendarEvent_startdate,
				enddate: enddate,
				from_CalendarEvent_enddate: from_CalendarEvent_enddate,
				to_CalendarEvent_enddate: to_CalendarEvent_enddate,
				allocation: allocation,
				eventcategories: eventcategories,
				publishdate: publishdate,
				from_CalendarEvent_publishdate: from_CalendarEvent_publishdate,
				to_CalendarEvent_publishdate: to_CalendarEvent_publishdate,
				showinhomebanner: showinhomebanner,
				showinhomepage: showinhomepage,
				allowcomments: allowcomments,
				onlyforcontacts: onlyforcontacts,
				onlyformembers: onlyformembers,
				webaddress: webaddress,
				facebookpage: facebookpage,
				ticketspage: ticketspage,
				repeatseriesuniqueid: repeatseriesuniqueid,
				repeatevent: repeatevent,
				repeats: repeats,
				whicheventstoupdate: whicheventstoupdate,
				repeatevery: repeatevery,
				repeatuntil: repeatuntil,
				from_CalendarEvent_repeatuntil: from_CalendarEvent_repeatuntil,
				to_CalendarEvent_repeatuntil: to_CalendarEvent_repeatuntil,
				repeatonmondays: repeatonmondays,
				repeatontuesdays: repeatontuesdays,
				repeatonwednesdays: repeatonwednesdays,
				repeatonthursdays: repeatonthursdays,
				repeatonfridays: repeatonfridays,
				repeatonsaturdays: repeatonsaturdays,
				repeatonsundays: repeatonsundays,
				startdatelocal: startdatelocal,
				from_CalendarEvent_startdatelocal: from_CalendarEvent_startdatelocal,
				to_CalendarEvent_startdatelocal: to_CalendarEvent_startdatelocal,
				enddatelocal: enddatelocal,
				from_CalendarEvent_enddatelocal: from_CalendarEvent_enddatelocal,
				to_CalendarEvent_enddatelocal: to_CalendarEvent_enddatelocal,
				publishdatelocal: publishdatelocal,
				from_CalendarEvent_publishdatelocal: from_CalendarEvent_publishdatelocal,
				to_CalendarEvent_publishdatelocal: to_CalendarEvent_publishdatelocal,
				from_CalendarEvent_CreatedOn: from_CalendarEvent_CreatedOn,
				from_CalendarEvent_UpdatedOn: from_CalendarEvent_UpdatedOn,
				to_CalendarEvent_CreatedOn: to_CalendarEvent_CreatedOn,
				to_CalendarEvent_UpdatedOn: to_CalendarEvent_UpdatedOn);
			// The URL is requested exactly as built, which may end with a trailing '&'.
			return Json.Deserializer<Model.BaseList<CalendarEvent>>.Deserialize(RequestHelper.Get(url));
		}
		
		/// <summary>
		/// Retrieves a single CalendarEvent.
		/// </summary>
		/// <param name="id">The Id of an existing CalendarEvent.</param>
		/// <returns>Returns the CalendarEvent record as a strongly typed object</returns>
		public static CalendarEvent Get(int id)
		{
			return Json.Deserializer<CalendarEvent>.Deserialize(RequestHelper.Get(string.Format("/Content/CalendarEvents/{0}", id)));
		}
		
		/// <summary>
		/// Deletes an existing CalendarEvent.
		/// </summary>
		/// <param name="record">An existing CalendarEvent, the id parameter of this CalendarEvent will be useded to retrieve and 
		///  delete the CalendarEvent from the API.</param>
		/// <returns> Returns a confirmation</returns>
		public static Model.ActionConfirmation<CalendarEvent> Delete(CalendarEvent record)
		{
			// A null record throws here, because Id is read before the id overload runs.
			return Delete(record.Id);
		}
		
		/// <summary>
		/// Deletes an existing CalendarEvent.
		/// </summary>
		/// <param name="id">The id of an existing CalendarEvent. The CalendarEvent will be retrieved and deleted.</param>
		/// <returns>Returns a confirmation </returns>
		public static Model.ActionConfirmation<CalendarEvent> Delete(int id)
		{
			return Json.Deserializer<Model.ActionConfirmation<CalendarEvent>>.Deserialize(RequestHelper.Delete(string.Format("/Content/CalendarEvents/{0}", id)));
		}
		
		/// <summary>
		/// Executes a custom action, like a POST method since this methods are not known, custom actions can have actions on 
		///  one or more records 
		/// </summary>
		/// <param name="commandKey">The http action to perform, eg POST /Content/CalendarEvents/runcommand</param>
		/// <param name="ints">A list of ints</param>
		/// <returns>Returns a confirmation</returns>
		public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			var url = string.Format("/Content/CalendarEvents/runcommand");
			// These anonymous property names become the JSON keys. The ids go out as Ids and
			// commandKey as Command, so renaming either changes the body.
			string data = Serializer<object>.Serialize(new
				{
					Ids = ints,
					Command = commandKey
				});
			return Json.Deserializer<Model.ActionConfirmation>.Deserialize(RequestHelper.Post(url, data));
		}
		
		/// <summary>
		/// Every argument is optional. A null argument adds nothing, and each added pair ends with
		/// '&amp;', so the result is either empty or ends with '&amp;'.
		/// </summary>
		private static string AddFilters(int? business = null,  string name = null,  string shortdescription = null,  string longdescription = null,  string ticketnotes = null,  bool? askbuyeraddress = null,  bool? showeventattendees = null,  string location = null,  string venueaddress = null,  int? resource = null,  DateTime? startdate = null, DateTime? from_CalendarEvent_startdate = null, DateTime? to_CalendarEvent_startdate = null,  DateTime? enddate = null, DateTime? from_CalendarEvent_enddate = null, DateTime? to_CalendarEvent_enddate = null,  int? allocation = null,  int? eventcategories = null,  DateTime? publishdate = null, DateTime? from_CalendarEvent_publishdate = null, DateTime? to_CalendarEvent_publishdate = null,  bool? showinhomebanner = null,  bool? showinhomepage = null,  bool? allowcomments = null,  bool? onlyforcontacts = null,  bool? onlyformembers = null,  string webaddress = null,  string facebookpage = null,  string ticketspage = null,  Guid? repeatseriesuniqueid = null,  bool? repeatevent = null,  string repeats = null,  string whicheventstoupdate = null,  int? repeatevery = null,  DateTime? repeatuntil = null, DateTime? from_CalendarEvent_repeatuntil = null, DateTime? to_CalendarEvent_repeatuntil = null,  bool? repeatonmondays = null,  bool? repeatontuesdays = null,  bool? repeatonwednesdays = null,  bool? repeatonthursdays = null,  bool? repeatonfridays = null,  bool? repeatonsaturdays = null,  bool? repeatonsundays = null,  DateTime? startdatelocal = null, DateTime? from_CalendarEvent_startdatelocal = null, DateTime? to_CalendarEvent_startdatelocal = null,  DateTime? enddatelocal = null, DateTime? from_CalendarEvent_enddatelocal = null, DateTime? to_CalendarEvent_enddatelocal = null,  DateTime? publishdatelocal = null, DateTime? from_CalendarEvent_publishdatelocal = null, DateTime? to_CalendarEvent_publishdatelocal = null, DateTime? from_CalendarEvent_CreatedOn = null, DateTime? from_CalendarEvent_UpdatedOn = null, DateTime? to_CalendarEvent_CreatedOn = null, DateTime? to_CalendarEvent_UpdatedOn = null)
		{
			var theout = new System.Text.StringBuilder ("");
			// For a nullable value type, comparing with null is the same test as HasValue. Zero
			// ids are still sent.
			if(business != null)
				theout.Append("CalendarEvent_business="+business+"&");
			// Free-text fields are URL-encoded so that '&', '=' or spaces inside them cannot split
			// the pair. An empty string is still sent as a key with an empty value.
			if(name != null)
				theout.Append("CalendarEvent_name="+UrlUtils.UrlEncode(name)+"&");
			if(shortdescription != null)
				theout.Append("CalendarEvent_shortdescription="+UrlUtils.UrlEncode(shortdescription)+"&");
			if(longdescription != null)
				theout.Append("CalendarEvent_longdescription="+UrlUtils.UrlEncode(longdescription)+"&");
			if(ticketnotes != null)
				theout.Append("CalendarEvent_ticketnotes="+UrlUtils.UrlEncode(ticketnotes)+"&");
			// A nullable bool concatenates as "True" or "False", with a capital first letter, and
			// that text is what the server receives.
			if(askbuyeraddress != null)
				theout.Append("CalendarEvent_askbuyeraddress="+askbuyeraddress+"&");
			if(showeventattendees != null)
				theout.Append("CalendarEvent_showeventattendees="+showeventattendees+"&");
			if(location != null)
				theout.Append("CalendarEvent_location="+UrlUtils.UrlEncode(location)+"&");
			if(venueaddress != null)
				theout.Append("CalendarEvent_venueaddress="+UrlUtils.UrlEncode(venueaddress)+"&");
			if(resource != null)
				theout.Append("CalendarEvent_resource="+resource+"&");
			// Event dates, including the exact-match ones, are cut to the minute. A time of
			// 10:30:59 goes out as 10:30, so an exact match can only compare at minute precision.
			// The format carries no offset, and the invariant culture keeps ':' and the Gregorian
			// year whatever the thread culture.
			if(startdate != null)
				theout.Append("CalendarEvent_startdate="+startdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			// The from and to bounds use the same minute precision as the exact value. A bound set
			// with seconds therefore loses them before it is sent.
			if(from_CalendarEvent_startdate != null)
				theout.Append("from_CalendarEvent_startdate="+from_CalendarEvent_startdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_CalendarEvent_startdate != null)
				theout.Append("to_CalendarEvent_startdate="+to_CalendarEvent_startdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(enddate != null)
				theout.Append("CalendarEvent_enddate="+enddate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(from_CalendarEvent_enddate != null)
				theout.Append("from_CalendarEvent_enddate="+from_CalendarEvent_enddate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_CalendarEvent_enddate != null)
				theout.Append("to_CalendarEvent_enddate="+to_CalendarEvent_enddate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(allocation != null)
				theout.Append("CalendarEvent_allocation="+allocation+"&");
			if(eventcategories != null)
				theout.Append("CalendarEvent_eventcategories="+eventcategories+"&");
			if(publishdate != null)
				theout.Append("CalendarEvent_publishdate="+publishdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(from_CalendarEvent_publishdate != null)
				theout.Append("from_CalendarEvent_publishdate="+from_CalendarEvent_publishdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_CalendarEvent_publishdate != null)
				theout.Append("to_CalendarEvent_publishdate="+to_CalendarEvent_publishdate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(showinhomebanner != null)
				theout.Append("CalendarEvent_showinhomebanner="+showinhomebanner+"&");
			if(showinhomepage != null)
				theout.Append("CalendarEvent_showinhomepage="+showinhomepage+"&");
			if(allowcomments != null)
				theout.Append("CalendarEvent_allowcomments="+allowcomments+"&");
			if(onlyforcontacts != null)
				theout.Append("CalendarEvent_onlyforcontacts="+onlyforcontacts+"&");
			if(onlyformembers != null)
				theout.Append("CalendarEvent_onlyformembers="+onlyformembers+"&");
			if(webaddress != null)
				theout.Append("CalendarEvent_webaddress="+UrlUtils.UrlEncode(webaddress)+"&");
			if(facebookpage != null)
				theout.Append("CalendarEvent_facebookpage="+UrlUtils.UrlEncode(facebookpage)+"&");
			if(ticketspage != null)
				theout.Append("CalendarEvent_ticketspage="+UrlUtils.UrlEncode(ticketspage)+"&");
			// A Guid concatenates in its default hyphenated form, 32 hex digits in five groups.
			if(repeatseriesuniqueid != null)
				theout.Append("CalendarEvent_repeatseriesuniqueid="+repeatseriesuniqueid+"&");
			if(repeatevent != null)
				theout.Append("CalendarEvent_repeatevent="+repeatevent+"&");
			// repeats and whicheventstoupdate are appended as given, with no encoding step.
			if(repeats != null)
				theout.Append("CalendarEvent_repeats="+repeats+"&");
			if(whicheventstoupdate != null)
				theout.Append("CalendarEvent_whicheventstoupdate="+whicheventstoupdate+"&");
			// Integer filters are written as decimal text, and zero is sent.
			if(repeatevery != null)
				theout.Append("CalendarEvent_repeatevery="+repeatevery+"&");
			if(repeatuntil != null)
				theout.Append("CalendarEvent_repeatuntil="+repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(from_CalendarEvent_repeatuntil != null)
				theout.Append("from_CalendarEvent_repeatuntil="+from_CalendarEvent_repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_CalendarEvent_repeatuntil != null)
				theout.Append("to_CalendarEvent_repeatuntil="+to_CalendarEvent_repeatuntil.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			// Each weekday flag is an independent filter. Only the days that are set add a key,
			// and each is sent as "True" or "False".
			if(repeatonmondays != null)
				theout.Append("CalendarEvent_repeatonmondays="+repeatonmondays+"&");
			if(repeatontuesdays != null)
				theout.Append("CalendarEvent_repeatontuesdays="+repeatontuesdays+"&");
			if(repeatonwednesdays != null)
				theout.Append("CalendarEvent_repeatonwednesdays="+repeatonwednesdays+"&");
			if(repeatonthursdays != null)
				theout.Append("CalendarEvent_repeatonthursdays="+repeatonthursdays+"&");
			if(repeatonfridays != null)
				theout.Append("CalendarEvent_repeatonfridays="+repeatonfridays+"&");
			if(repeatonsaturdays != null)
				theout.Append("CalendarEvent_repeatonsaturdays="+repeatonsaturdays+"&");
			if(repeatonsundays != null)
				theout.Append("CalendarEvent_repeatonsundays="+repeatonsundays+"&");
			// The local variants use the same pattern as the others. Only the key name differs,
			// because no offset or Kind is written, so the caller must supply the value in the
			// intended clock.
			if(startdatelocal != null)
				theout.Append("CalendarEvent_startdatelocal="+startdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(from_CalendarEvent_startdatelocal != null)
				theout.Append("from_CalendarEvent_startdatelocal="+from_CalendarEvent_startdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_CalendarEvent_startdatelocal != null)
				theout.Append("to_CalendarEvent_startdatelocal="+to_CalendarEvent_startdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(enddatelocal != null)
				theout.Append("CalendarEvent_enddatelocal="+enddatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(from_CalendarEvent_enddatelocal != null)
				theout.Append("from_CalendarEvent_enddatelocal="+from_CalendarEvent_enddatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_CalendarEvent_enddatelocal != null)
				theout.Append("to_CalendarEvent_enddatelocal="+to_CalendarEvent_enddatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(publishdatelocal != null)
				theout.Append("CalendarEvent_publishdatelocal="+publishdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(from_CalendarEvent_publishdatelocal != null)
				theout.Append("from_CalendarEvent_publishdatelocal="+from_CalendarEvent_publishdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_CalendarEvent_publishdatelocal != null)
				theout.Append("to_CalendarEvent_publishdatelocal="+to_CalendarEvent_publishdatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)+"&");
			// Audit dates keep seconds, unlike the event and publish dates above, and likewise
			// carry no offset.
			if(from_CalendarEvent_CreatedOn != null)
				theout.Append("from_CalendarEvent_CreatedOn="+from_CalendarEvent_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_CalendarEvent_CreatedOn != null)
				theout.Append("to_CalendarEvent_CreatedOn="+to_CalendarEvent_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(from_CalendarEvent_UpdatedOn != null)
				theout.Append("from_CalendarEvent_UpdatedOn="+from_CalendarEvent_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"&");
			if(to_CalendarEvent_UpdatedOn != null)
				theout.Append("to_CalendarEvent_UpdatedOn="+to_CalendarEvent_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"&");
			// The returned text is empty when nothing is set and otherwise ends with '&'.
			return theout.ToString();
		}
		
	}
}
