/*
 * Wraps the /Crm/CoworkerTasks REST endpoints as static calls. Each method builds a relative URL,
 * serializes a record or command body to JSON when one is sent, passes it to RequestHelper with
 * the matching HTTP verb, and deserializes the reply into the model type. List joins fixed paging
 * and sort parameters to the optional filter pairs that AddFilters produces. No state is kept
 * between calls, so the methods can be called in any order.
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
/// Has only static members, so every call stands alone; nothing here catches exceptions, so a
/// failure in RequestHelper or the deserializer reaches the caller.
/// </summary>
public class CoworkerTasks
{
	
	/// <summary>
	/// POSTs the new record to the collection path and returns the server's confirmation, which
	/// wraps a CoworkerTask.
	/// </summary>
	public static ActionConfirmation<CoworkerTask> Create(CoworkerTask newApiRecord)
	{
		var url = string.Format("/Crm/CoworkerTasks");
		var requestJson = Serializer<CoworkerTask>.Serialize(newApiRecord);
		return Deserializer<ActionConfirmation<CoworkerTask>>.Deserialize(RequestHelper.Post(url, requestJson));
	}
	
	public static ActionConfirmation<CoworkerTask> Update(CoworkerTask existingRecord)
	{
		// The URL ends in a slash and has no id, so the serialized record sent with PUT is the
		// only thing that says which task to change.
		var url = string.Format("/Crm/CoworkerTasks/");
		var requestJson = Serializer<CoworkerTask>.Serialize(existingRecord);
		return Deserializer<ActionConfirmation<CoworkerTask>>.Deserialize(RequestHelper.Put(url, requestJson));
	}	
	
	/// <summary>
	/// p and s are the page number and page size, with defaults 1 and 25. sortField goes into the
	/// URL without encoding, and dir goes in as its enum member name. Any filter left null is left
	/// out of the query.
	/// </summary>
	public static BaseList<CoworkerTask> List(
		int p = 1,
		int s = 25,
		string sortField = "Id",
		eSortDirection dir = eSortDirection.Ascending,
		int? business = null,
		int? coworker = null,
		string name = null,
		string notes = null,
		string tasklistname = null,
		System.Guid? taskitemuniqueid = null,
		bool? completed = null,
		System.DateTime? duedate = null,
		System.DateTime? from_CoworkerTask_duedate = null,
		System.DateTime? to_CoworkerTask_duedate = null,
		bool? reminded = null,
		int? responsible = null,
		bool? notifybyemail = null,
		bool? displaytoeveryone = null,
		System.DateTime? duedatelocal = null,
		System.DateTime? from_CoworkerTask_duedatelocal = null,
		System.DateTime? to_CoworkerTask_duedatelocal = null,
		System.DateTime? from_CoworkerTask_CreatedOn = null,
		System.DateTime? from_CoworkerTask_UpdatedOn = null,
		System.DateTime? to_CoworkerTask_CreatedOn = null,
		System.DateTime? to_CoworkerTask_UpdatedOn = null		
	)
	{
		return Deserializer<BaseList<CoworkerTask>>.Deserialize(RequestHelper.Get(
		     string.Format("/Crm/CoworkerTasks?page={0}&size={1}&dir={2}&orderBy={3}&", 
				p, s, dir.ToString(), sortField) + 
			AddFilters(
				business,
				coworker,
				name,
				notes,
				tasklistname,
				taskitemuniqueid,
				completed,
				duedate,
				from_CoworkerTask_duedate,
				to_CoworkerTask_duedate,
				reminded,
				responsible,
				notifybyemail,
				displaytoeveryone,
				duedatelocal,
				from_CoworkerTask_duedatelocal,
				to_CoworkerTask_duedatelocal,
				from_CoworkerTask_CreatedOn,
				from_CoworkerTask_UpdatedOn,
				to_CoworkerTask_CreatedOn,
				to_CoworkerTask_UpdatedOn				
			)));
	}
	
	public static CoworkerTask Get(int id)
	{
		return Deserializer<CoworkerTask>.Deserialize(RequestHelper.Get(
		     string.Format("/Crm/CoworkerTasks/{0}", id)));
	}
	
	public static ActionConfirmation<CoworkerTask> Delete(CoworkerTask record)
	{
		// Only the record's Id is used, and a null record throws NullReferenceException before any
		// request is made.
		return Delete(record.Id);
	}
	
	public static ActionConfirmation<CoworkerTask> Delete(int id)
	{
		// Sends DELETE to the item path and returns a confirmation typed on the same CoworkerTask
		// model.
		return Deserializer<ActionConfirmation<Model.Crm.CoworkerTask>>.Deserialize(RequestHelper.Delete(
		     string.Format("/Crm/CoworkerTasks/{0}", id)));
	}	
	
	public static ActionConfirmation RunAction(string commandKey, int[] ints)
	{
		var url = string.Format("/Crm/CoworkerTasks/runcommand");
		// The anonymous object's Id and CommandKey properties form the JSON body, so one command
		// key is sent with all the ids in the array; the reply is the non-generic
		// ActionConfirmation.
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
		int? coworker = null,
		string name = null,
		string notes = null,
		string tasklistname = null,
		System.Guid? taskitemuniqueid = null,
		bool? completed = null,
		System.DateTime? duedate = null,
		System.DateTime? from_CoworkerTask_duedate = null,
		System.DateTime? to_CoworkerTask_duedate = null,
		bool? reminded = null,
		int? responsible = null,
		bool? notifybyemail = null,
		bool? displaytoeveryone = null,
		System.DateTime? duedatelocal = null,
		System.DateTime? from_CoworkerTask_duedatelocal = null,
		System.DateTime? to_CoworkerTask_duedatelocal = null,
		System.DateTime? from_CoworkerTask_CreatedOn = null,
		System.DateTime? from_CoworkerTask_UpdatedOn = null,
		System.DateTime? to_CoworkerTask_CreatedOn = null,
		System.DateTime? to_CoworkerTask_UpdatedOn = null		
	)
	{
		// Returns an empty string when every argument is null, which leaves only the paging
		// parameters in the URL.
		var query = new StringBuilder("");
		if (business != null)
			query.Append("CoworkerTask_business=" + business + "&");
		if (coworker != null)
			query.Append("CoworkerTask_coworker=" + coworker + "&");
		// Strings are checked only against null, so an empty name still sends CoworkerTask_name=&.
		// Text is URL-encoded, while numbers, bools and the Guid use default ToString, so bools
		// appear as True or False.
		if (name != null)
			query.Append("CoworkerTask_name=" + UrlUtils.UrlEncode(name) + "&");
		if (notes != null)
			query.Append("CoworkerTask_notes=" + UrlUtils.UrlEncode(notes) + "&");
		if (tasklistname != null)
			query.Append("CoworkerTask_tasklistname=" + UrlUtils.UrlEncode(tasklistname) + "&");
		if (taskitemuniqueid != null)
			query.Append("CoworkerTask_taskitemuniqueid=" + taskitemuniqueid + "&");
		if (completed != null)
			query.Append("CoworkerTask_completed=" + completed + "&");
		// Due-date values are written to the minute in invariant culture and lose their seconds,
		// so 14:30:59 is sent as ...T14:30.
		if (duedate != null)
			query.Append("CoworkerTask_duedate=" + duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (from_CoworkerTask_duedate != null)
			query.Append("from_CoworkerTask_duedate=" + from_CoworkerTask_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (to_CoworkerTask_duedate != null)
			query.Append("to_CoworkerTask_duedate=" + to_CoworkerTask_duedate.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (reminded != null)
			query.Append("CoworkerTask_reminded=" + reminded + "&");
		if (responsible != null)
			query.Append("CoworkerTask_responsible=" + responsible + "&");
		if (notifybyemail != null)
			query.Append("CoworkerTask_notifybyemail=" + notifybyemail + "&");
		if (displaytoeveryone != null)
			query.Append("CoworkerTask_displaytoeveryone=" + displaytoeveryone + "&");
		if (duedatelocal != null)
			query.Append("CoworkerTask_duedatelocal=" + duedatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (from_CoworkerTask_duedatelocal != null)
			query.Append("from_CoworkerTask_duedatelocal=" + from_CoworkerTask_duedatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (to_CoworkerTask_duedatelocal != null)
			query.Append("to_CoworkerTask_duedatelocal=" + to_CoworkerTask_duedatelocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) +"&");
		// Created and updated bounds keep their seconds, so 14:30:59 stays ...T14:30:59. Their
		// append order differs from the parameter order, which only moves the pairs within the
		// query.
		if (from_CoworkerTask_CreatedOn != null)
			query.Append("from_CoworkerTask_CreatedOn=" + from_CoworkerTask_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (to_CoworkerTask_CreatedOn != null)
			query.Append("to_CoworkerTask_CreatedOn=" + to_CoworkerTask_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (from_CoworkerTask_UpdatedOn != null)
			query.Append("from_CoworkerTask_UpdatedOn=" + from_CoworkerTask_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		if (to_CoworkerTask_UpdatedOn != null)
			query.Append("to_CoworkerTask_UpdatedOn=" + to_CoworkerTask_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"&");
		return query.ToString();
	}	
	
}
}
