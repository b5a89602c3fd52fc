/*
 * Wraps the audio file records of the Content area in static calls, so it keeps no state and the
 * calls can be made in any order. Each call builds a path under /Content/AudioFiles and serializes
 * any body with Serializer. It passes that to the matching RequestHelper method and turns the
 * reply into a typed result with Deserializer. List adds fixed paging and sorting pairs to the
 * optional filter pairs built by the private AddFilters.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Content
{
    public class AudioFiles
    {
        /// <summary>
        /// The reply comes back as a new ActionConfirmation; nothing from it is copied back into
        /// newApiRecord.
        /// </summary>
        public static ActionConfirmation<AudioFile> Create(AudioFile newApiRecord)
        {
            var destinationUrl = string.Format("/Content/AudioFiles");
            var parameter = Serializer<AudioFile>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<AudioFile>>.Deserialize(RequestHelper.Post(destinationUrl, parameter));
        }

        public static ActionConfirmation<AudioFile> Update(AudioFile existingRecord)
        {
            // Unlike Get and Delete, this path carries no id, so anything that identifies the
            // record travels only in the serialized body.
            var destinationUrl = string.Format("/Content/AudioFiles/");
            var parameter = Serializer<AudioFile>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<AudioFile>>.Deserialize(RequestHelper.Put(destinationUrl, parameter));
        }

        public static BaseList<AudioFile> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null , string name = null , 
             string description = null ,  DateTime? from_AudioFile_CreatedOn = null,  DateTime? from_AudioFile_UpdatedOn = null,  DateTime? to_AudioFile_CreatedOn = null,  
             DateTime? to_AudioFile_UpdatedOn = null)
        {
            // Example: List(2, 10, "Name", eSortDirection.Ascending, business: 5) requests
            // /Content/AudioFiles?page=2&size=10&dir=Ascending&orderBy=Name&AudioFile_business=5&.
            // The enum is formatted by name, sortField goes in unencoded, and the URL always ends
            // in '&'.
            return Deserializer<BaseList<AudioFile>>.Deserialize(
                RequestHelper.Get(string.Format("/Content/AudioFiles?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(business, name, description, from_AudioFile_CreatedOn, from_AudioFile_UpdatedOn, to_AudioFile_CreatedOn, to_AudioFile_UpdatedOn)));
        }

        public static AudioFile Get(int id)
        {
            return Deserializer<AudioFile>.Deserialize(
                RequestHelper.Get(string.Format("/Content/AudioFiles/{0}", id)));
        }

        public static ActionConfirmation<AudioFile> Delete(AudioFile record)
        {
            // A null record throws NullReferenceException on reading Id before any request is
            // made.
            return Delete(record.Id);
        }
        public static ActionConfirmation<AudioFile> Delete(int id)
        {
            return Deserializer<ActionConfirmation<AudioFile>>.
                Deserialize(RequestHelper.Delete(string.Format("/Content/AudioFiles/{0}", id)));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var destinationUrl = string.Format("/Content/AudioFiles/runcommand");
            // The command key is sent under the name anchorId beside the selected ids. The
            // non-generic ActionConfirmation reply carries no AudioFile.
            var parameter = Serializer<object>.Serialize(new { selectedIds = ints, anchorId = commandKey });

            return Deserializer<ActionConfirmation>.
                Deserialize(RequestHelper.Post(destinationUrl, parameter));
        }

        private static string AddFilters(int? business = null , string name = null , 
            string description = null ,  DateTime?  from_AudioFile_CreatedOn = null,  DateTime? from_AudioFile_UpdatedOn = null ,  DateTime?  to_AudioFile_CreatedOn = null,  
            DateTime?  to_AudioFile_UpdatedOn = null)
	    {
	        var qs = new StringBuilder("");
	        	        // A filter is appended only when given. A null string is skipped, but an
	        	        // empty string still adds a pair with an empty value.
	        	        if(business.HasValue){ qs.Append("AudioFile_business=" + business + "&"); }
	                if(name != null) {  qs.Append("AudioFile_name=" + UrlUtils.UrlEncode(name) + "&"); }
	                if(description != null) {  qs.Append("AudioFile_description=" + UrlUtils.UrlEncode(description) + "&"); }
	        // Dates use invariant culture to whole seconds with no zone, so fractions and
	        // DateTime.Kind are lost.
	        if (from_AudioFile_CreatedOn.HasValue) { qs.Append("from_AudioFile_CreatedOn=" + from_AudioFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_AudioFile_CreatedOn.HasValue) { qs.Append("to_AudioFile_CreatedOn=" + to_AudioFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (from_AudioFile_UpdatedOn.HasValue) { qs.Append("from_AudioFile_UpdatedOn=" + from_AudioFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
		    if (to_AudioFile_UpdatedOn.HasValue) { qs.Append("to_AudioFile_UpdatedOn=" + to_AudioFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
    
	        return qs.ToString();
	    }
        
    }
}
