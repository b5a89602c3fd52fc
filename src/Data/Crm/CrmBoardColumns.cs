/*
 * Wraps the /Crm/CrmBoardColumns REST endpoints as static calls that build a URL, send JSON where
 * needed through RequestHelper, and deserialize the reply. Create and Update send a whole
 * serialized column, Get and Delete address a column by id, and RunAction posts a command key
 * together with a set of ids. List combines paging and sorting with many optional filters, which
 * AddFilters turns into query pairs; most of these filters are bool flags. Nothing is stored
 * between calls.
 */
using System.Collections.Generic;
using System.Text;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Data.Crm
{
/// <summary>
/// A stateless holder of static methods; every request is built from its arguments alone.
/// </summary>
public class CrmBoardColumns
{
	
	/// <summary>
	/// POSTs the serialized column to the collection path and returns the confirmation the server
	/// sends back.
	/// </summary>
	public static ActionConfirmation<CrmBoardColumn> Create(CrmBoardColumn newApiRecord)
	{
		var url = string.Format("/Crm/CrmBoardColumns");
		var requestJson = Serializer<CrmBoardColumn>.Serialize(newApiRecord);
		return Deserializer<ActionConfirmation<CrmBoardColumn>>.Deserialize(RequestHelper.Post(url, requestJson));
	}
	
	public static ActionConfirmation<CrmBoardColumn> Update(CrmBoardColumn existingRecord)
	{
		// No id appears in this trailing-slash URL; the PUT body, built from the whole existing
		// record, is all that identifies the column.
		var url = string.Format("/Crm/CrmBoardColumns/");
		var requestJson = Serializer<CrmBoardColumn>.Serialize(existingRecord);
		return Deserializer<ActionConfirmation<CrmBoardColumn>>.Deserialize(RequestHelper.Put(url, requestJson));
	}	
	
	/// <summary>
	/// Page 1 of 25 rows sorted by Id ascending is the default. Each nullable filter is sent only
	/// when given a value, and leaving all of them null lists columns without filtering.
	/// </summary>
	public static BaseList<CrmBoardColumn> List(
		int p = 1,
		int s = 25,
		string sortField = "Id",
		eSortDirection dir = eSortDirection.Ascending,
		int? crmboard = null,
		string name = null,
		int? position = null,
		bool? tourrequests = null,
		bool? toursconfirmed = null,
		bool? tourcompleted = null,
		bool? signups = null,
		bool? bookings = null,
		bool? cancellations = null,
		bool? proposalssent = null,
		bool? proposalsaccepted = null,
		bool? documentssigned = null,
		bool? eventregistrations = null,
		bool? contactmessages = null,
		int? cannedresponse = null,
		int? tasklist = null,
		bool? activateaccount = null,
		bool? deactivateaccount = null,
		bool? confirmtour = null,
		System.DateTime? from_CrmBoardColumn_CreatedOn = null,
		System.DateTime? from_CrmBoardColumn_UpdatedOn = null,
		System.DateTime? to_CrmBoardColumn_CreatedOn = null,
		System.DateTime? to_CrmBoardColumn_UpdatedOn = null		
	)
	{
		return Deserializer<BaseList<CrmBoardColumn>>.Deserialize(RequestHelper.Get(
		     string.Format("/Crm/CrmBoardColumns?page={0}&size={1}&dir={2}&orderBy={3}&", 
				p, s, dir.ToString(), sortField) + 
			AddFilters(
				crmboard,
				name,
				position,
				tourrequests,
				toursconfirmed,
				tourcompleted,
				signups,
				bookings,
				cancellations,
				proposalssent,
				proposalsaccepted,
				documentssigned,
				eventregistrations,
				contactmessages,
				cannedresponse,
				tasklist,
				activateaccount,
				deactivateaccount,
				confirmtour,
				from_CrmBoardColumn_CreatedOn,
				from_CrmBoardColumn_UpdatedOn,
				to_CrmBoardColumn_CreatedOn,
				to_CrmBoardColumn_UpdatedOn				
			)));
	}
	
	public static CrmBoardColumn Get(int id)
	{
		return Deserializer<CrmBoardColumn>.Deserialize(RequestHelper.Get(
		     string.Format("/Crm/CrmBoardColumns/{0}", id)));
	}
	
	public static ActionConfirmation<CrmBoardColumn> Delete(CrmBoardColumn record)
	{
		// Delegates to the id overload using record.Id; a null record throws before any request is
		// sent.
		return Delete(record.Id);
	}
	
	public static ActionConfirmation<CrmBoardColumn> Delete(int id)
	{
		// Returns the confirmation typed on the column model for the DELETE of
		// /Crm/CrmBoardColumns/{id}.
		return Deserializer<ActionConfirmation<Model.Crm.CrmBoardColumn>>.Deserialize(RequestHelper.Delete(
		     string.Format("/Crm/CrmBoardColumns/{0}", id)));
	}	
	
	public static ActionConfirmation RunAction(string commandKey, int[] ints)
	{
		var url = string.Format("/Crm/CrmBoardColumns/runcommand");
		// The body pairs the ints array, sent under the name Id, with the command key, so one call
		// carries a whole batch of ids.
		var body = new
		{
			Id = ints,
			CommandKey = commandKey
		};
		var requestJson = Serializer<object>.Serialize(body);
		return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, requestJson));
	}	
	
	static private string AddFilters(
		int? crmboard = null,
		string name = null,
		int? position = null,
		bool? tourrequests = null,
		bool? toursconfirmed = null,
		bool? tourcompleted = null,
		bool? signups = null,
		bool? bookings = null,
		bool? cancellations = null,
		bool? proposalssent = null,
		bool? proposalsaccepted = null,
		bool? documentssigned = null,
		bool? eventregistrations = null,
		bool? contactmessages = null,
		int? cannedresponse = null,
		int? tasklist = null,
		bool? activateaccount = null,
		bool? deactivateaccount = null,
		bool? confirmtour = null,
		System.DateTime? from_CrmBoardColumn_CreatedOn = null,
		System.DateTime? from_CrmBoardColumn_UpdatedOn = null,
		System.DateTime? to_CrmBoardColumn_CreatedOn = null,
		System.DateTime? to_CrmBoardColumn_UpdatedOn = null		
	)
	{
		// Collects one name=value& pair for each argument that is not null, in a fixed order.
		var query = new StringBuilder("");
		if (crmboard != null)
			query.Append("CrmBoardColumn_crmboard=" + crmboard + "&");
		// Only the name is URL-encoded. An empty string is still sent as an empty filter because
		// only null is skipped.
		if (name != null)
			query.Append("CrmBoardColumn_name=" + UrlUtils.UrlEncode(name) + "&");
		if (position != null)
			query.Append("CrmBoardColumn_position=" + position + "&");
		// A bool? filter is sent as True or False by default conversion, so false is a real filter
		// and only null leaves the field unfiltered.
		if (tourrequests != null)
			query.Append("CrmBoardColumn_tourrequests=" + tourrequests + "&");
		if (toursconfirmed != null)
			query.Append("CrmBoardColumn_toursconfirmed=" + toursconfirmed + "&");
		if (tourcompleted != null)
			query.Append("CrmBoardColumn_tourcompleted=" + tourcompleted + "&");
		if (signups != null)
			query.Append("CrmBoardColumn_signups=" + signups + "&");
		if (bookings != null)
			query.Append("CrmBoardColumn_bookings=" + bookings + "&");
		if (cancellations != null)
			query.Append("CrmBoardColumn_cancellations=" + cancellations + "&");
		if (proposalssent != null)
			query.Append("CrmBoardColumn_proposalssent=" + proposalssent + "&");
		if (proposalsaccepted != null)
			query.Append("CrmBoardColumn_proposalsaccepted=" + proposalsaccepted + "&");
		if (documentssigned != null)
			query.Append("CrmBoardColumn_documentssigned=" + documentssigned + "&");
		if (eventregistrations != null)
			query.Append("CrmBoardColumn_eventregistrations=" + eventregistrations + "&");
		if (contactmessages != null)
			query.Append("CrmBoardColumn_contactmessages=" + contactmessages + "&");
		if (cannedresponse != null)
			query.Append("CrmBoardColumn_cannedresponse=" + cannedresponse + "&");
		if (tasklist != null)
			query.Append("CrmBoardColumn_tasklist=" + tasklist + "&");
		if (activateaccount != null)
			query.Append("CrmBoardColumn_activateaccount=" + activateaccount + "&");
		if (deactivateaccount != null)
			query.Append("CrmBoardColumn_deactivateaccount=" + deactivateaccount + "&");
		if (confirmtour != null)
			query.Append("CrmBoardColumn_confirmtour=" + confirmtour + "&");
		// Timestamps use invariant culture with second precision, so the text does not depend on
		// the machine's culture settings.
		if (from_CrmBoardColumn_CreatedOn != null)
			query.Append("from_CrmBoardColumn_CreatedOn=" + from_CrmBoardColumn_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (to_CrmBoardColumn_CreatedOn != null)
			query.Append("to_CrmBoardColumn_CreatedOn=" + to_CrmBoardColumn_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (from_CrmBoardColumn_UpdatedOn != null)
			query.Append("from_CrmBoardColumn_UpdatedOn=" + from_CrmBoardColumn_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (to_CrmBoardColumn_UpdatedOn != null)
			query.Append("to_CrmBoardColumn_UpdatedOn=" + to_CrmBoardColumn_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		return query.ToString();
	}	
	
}
}
