/*
 * Exposes task list records in the Crm area through static calls on paths under /Crm/TaskLists,
 * sharing no state. Create and Update serialize a whole record as the body. Get and Delete format
 * the id into the path. RunAction posts a set of ids with a command key. Each reply is parsed by
 * Deserializer. List builds its query from paging and sorting plus the optional filters that
 * AddFilters renders, so only supplied filters narrow the result.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Crm
{
    public class TaskLists
    {
        public static ActionConfirmation<TaskList> Create(TaskList newApiRecord)
        {
            var destinationUrl = string.Format("/Crm/TaskLists");
            var parameter = Serializer<TaskList>.Serialize(newApiRecord);
            // The ActionConfirmation from the reply is returned; newApiRecord itself is not
            // changed here.
            return Deserializer<ActionConfirmation<TaskList>>.Deserialize(RequestHelper.Post(destinationUrl, parameter));
        }

        public static ActionConfirmation<TaskList> Update(TaskList existingRecord)
        {
            // The path ends in a slash with no id, leaving identification to the serialized
            // TaskList.
            var destinationUrl = string.Format("/Crm/TaskLists/");
            var parameter = Serializer<TaskList>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<TaskList>>.Deserialize(RequestHelper.Put(destinationUrl, parameter));
        }

        public static BaseList<TaskList> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null , string name = null , bool? active = null, int? tariffs = null , 
             bool? assigntonewcontacts = null, bool? assigntonewmembers = null, bool? assigntocancellations = null,  DateTime? from_TaskList_CreatedOn = null,  DateTime? from_TaskList_UpdatedOn = null,  DateTime? to_TaskList_CreatedOn = null,  
             DateTime? to_TaskList_UpdatedOn = null)
        {
            // Example: List(1, 10, "Id", eSortDirection.Ascending, active: false, tariffs: 4)
            // requests
            // /Crm/TaskLists?page=1&size=10&dir=Ascending&orderBy=Id&TaskList_active=False&TaskList_tariffs=4&.
            // Unset filters add nothing.
            return Deserializer<BaseList<TaskList>>.Deserialize(
                RequestHelper.Get(string.Format("/Crm/TaskLists?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(business, name, active, tariffs, assigntonewcontacts, assigntonewmembers, assigntocancellations, from_TaskList_CreatedOn, from_TaskList_UpdatedOn, to_TaskList_CreatedOn, to_TaskList_UpdatedOn)));
        }

        public static TaskList Get(int id)
        {
            return Deserializer<TaskList>.Deserialize(
                RequestHelper.Get(string.Format("/Crm/TaskLists/{0}", id)));
        }

        public static ActionConfirmation<TaskList> Delete(TaskList record)
        {
            // Reads record.Id to reuse the id overload; a null record throws
            // NullReferenceException first.
            return Delete(record.Id);
        }
        public static ActionConfirmation<TaskList> Delete(int id)
        {
            return Deserializer<ActionConfirmation<TaskList>>.
                Deserialize(RequestHelper.Delete(string.Format("/Crm/TaskLists/{0}", id)));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var destinationUrl = string.Format("/Crm/TaskLists/runcommand");
            // The selected ids and command key are serialized as an anonymous object with the
            // fields selectedIds and anchorId.
            var parameter = Serializer<object>.Serialize(new { selectedIds = ints, anchorId = commandKey });

            return Deserializer<ActionConfirmation>.
                Deserialize(RequestHelper.Post(destinationUrl, parameter));
        }

        private static string AddFilters(int? business = null , string name = null , bool? active = null, int? tariffs = null , 
            bool? assigntonewcontacts = null, bool? assigntonewmembers = null, bool? assigntocancellations = null,  DateTime?  from_TaskList_CreatedOn = null,  DateTime? from_TaskList_UpdatedOn = null ,  DateTime?  to_TaskList_CreatedOn = null,  
            DateTime?  to_TaskList_UpdatedOn = null)
	    {
	        var qs = new StringBuilder("");
	        	        if(business.HasValue){ qs.Append("TaskList_business=" + business + "&"); }
	                if(name != null) {  qs.Append("TaskList_name=" + UrlUtils.UrlEncode(name) + "&"); }
	                // The three assign flags and active are sent as "True" or "False" when set.
	                // Leaving one null drops that condition entirely rather than sending false.
	                if(active.HasValue){ qs.Append("TaskList_active=" + active + "&"); }
	                if(tariffs.HasValue){ qs.Append("TaskList_tariffs=" + tariffs + "&"); }
	                if(assigntonewcontacts.HasValue){ qs.Append("TaskList_assigntonewcontacts=" + assigntonewcontacts + "&"); }
	                if(assigntonewmembers.HasValue){ qs.Append("TaskList_assigntonewmembers=" + assigntonewmembers + "&"); }
	                if(assigntocancellations.HasValue){ qs.Append("TaskList_assigntocancellations=" + assigntocancellations + "&"); }
	        // Dates are rendered to the second in invariant culture, dropping fractions and Kind.
	        // CreatedOn pairs precede UpdatedOn pairs whatever the parameter order.
	        if (from_TaskList_CreatedOn.HasValue) { qs.Append("from_TaskList_CreatedOn=" + from_TaskList_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_TaskList_CreatedOn.HasValue) { qs.Append("to_TaskList_CreatedOn=" + to_TaskList_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (from_TaskList_UpdatedOn.HasValue) { qs.Append("from_TaskList_UpdatedOn=" + from_TaskList_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_TaskList_UpdatedOn.HasValue) { qs.Append("to_TaskList_UpdatedOn=" + to_TaskList_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
    
	        // Returns an empty string when nothing is set; otherwise each pair keeps its trailing
	        // '&'.
	        return qs.ToString();
	    }
        
    }
}
