/*
 * Wraps the /Crm/CrmBoards REST endpoints as static calls. Each call builds a URL, serializes a
 * board or a command body when one is needed, sends it through RequestHelper and deserializes the
 * reply. List pages and sorts boards and can filter by business, name and created or updated time
 * ranges through AddFilters. The class keeps no state.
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
public class CrmBoards
{
	
	public static ActionConfirmation<CrmBoard> Create(CrmBoard newApiRecord)
	{
		var url = string.Format("/Crm/CrmBoards");
		var requestJson = Serializer<CrmBoard>.Serialize(newApiRecord);
		// POSTs the new board to the collection path and returns the confirmation wrapping a
		// CrmBoard.
		return Deserializer<ActionConfirmation<CrmBoard>>.Deserialize(RequestHelper.Post(url, requestJson));
	}
	
	public static ActionConfirmation<CrmBoard> Update(CrmBoard existingRecord)
	{
		// The PUT URL carries no id, so the serialized board body alone says which board to
		// update.
		var url = string.Format("/Crm/CrmBoards/");
		var requestJson = Serializer<CrmBoard>.Serialize(existingRecord);
		return Deserializer<ActionConfirmation<CrmBoard>>.Deserialize(RequestHelper.Put(url, requestJson));
	}	
	
	public static BaseList<CrmBoard> List(
		int p = 1,
		int s = 25,
		string sortField = "Id",
		eSortDirection dir = eSortDirection.Ascending,
		int? business = null,
		string name = null,
		System.DateTime? from_CrmBoard_CreatedOn = null,
		System.DateTime? from_CrmBoard_UpdatedOn = null,
		System.DateTime? to_CrmBoard_CreatedOn = null,
		System.DateTime? to_CrmBoard_UpdatedOn = null		
	)
	{
		return Deserializer<BaseList<CrmBoard>>.Deserialize(RequestHelper.Get(
		     string.Format("/Crm/CrmBoards?page={0}&size={1}&dir={2}&orderBy={3}&", 
				p, s, dir.ToString(), sortField) + 
			AddFilters(
				business,
				name,
				from_CrmBoard_CreatedOn,
				from_CrmBoard_UpdatedOn,
				to_CrmBoard_CreatedOn,
				to_CrmBoard_UpdatedOn				
			)));
	}
	
	public static CrmBoard Get(int id)
	{
		return Deserializer<CrmBoard>.Deserialize(RequestHelper.Get(
		     string.Format("/Crm/CrmBoards/{0}", id)));
	}
	
	public static ActionConfirmation<CrmBoard> Delete(CrmBoard record)
	{
		// Needs a non-null record, because record.Id is read before the id overload runs.
		return Delete(record.Id);
	}
	
	public static ActionConfirmation<CrmBoard> Delete(int id)
	{
		return Deserializer<ActionConfirmation<Model.Crm.CrmBoard>>.Deserialize(RequestHelper.Delete(
		     string.Format("/Crm/CrmBoards/{0}", id)));
	}	
	
	public static ActionConfirmation RunAction(string commandKey, int[] ints)
	{
		var url = string.Format("/Crm/CrmBoards/runcommand");
		// One command key is posted together with an array of board ids in a single body, and the
		// reply is the non-generic ActionConfirmation.
		var body = new
		{
			Id = ints,
			CommandKey = commandKey
		};
		var requestJson = Serializer<object>.Serialize(body);
		return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, requestJson));
	}	
	
	static private string AddFilters(
		int? business = null,
		string name = null,
		System.DateTime? from_CrmBoard_CreatedOn = null,
		System.DateTime? from_CrmBoard_UpdatedOn = null,
		System.DateTime? to_CrmBoard_CreatedOn = null,
		System.DateTime? to_CrmBoard_UpdatedOn = null		
	)
	{
		// Returns an empty string when no filter is set, which leaves the URL ending with orderBy
		// and its trailing '&'.
		var query = new StringBuilder("");
		if (business != null)
			query.Append("CrmBoard_business=" + business + "&");
		// Name is the only URL-encoded value, and an empty string still yields CrmBoard_name=&.
		if (name != null)
			query.Append("CrmBoard_name=" + UrlUtils.UrlEncode(name) + "&");
		// Range bounds keep seconds in invariant culture: 09:05:07 is sent as ...T09:05:07.
		if (from_CrmBoard_CreatedOn != null)
			query.Append("from_CrmBoard_CreatedOn=" + from_CrmBoard_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (to_CrmBoard_CreatedOn != null)
			query.Append("to_CrmBoard_CreatedOn=" + to_CrmBoard_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (from_CrmBoard_UpdatedOn != null)
			query.Append("from_CrmBoard_UpdatedOn=" + from_CrmBoard_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (to_CrmBoard_UpdatedOn != null)
			query.Append("to_CrmBoard_UpdatedOn=" + to_CrmBoard_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		return query.ToString();
	}	
	
}
}
