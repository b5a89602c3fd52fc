/*
 * Exposes the remote web hook resource under /Sys/WebHooks through stateless static calls. Each
 * call builds a relative path, serializes any record or command to JSON with Serializer, sends it
 * through RequestHelper and turns the reply text back into a model type with Deserializer. Create,
 * Update and RunAction send a JSON body, while Get, Delete and List send only a path. List adds
 * paging and sort parameters and then the optional filter pairs from AddFilters, which writes a
 * pair only for each filter that is not null. The record-based Delete forwards the record's Id to
 * the id-based overload.
 */
using System;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Sys {
public class WebHooks {
/// <summary>
/// Posts the serialized new hook to the collection path, and the reply comes back wrapped in
/// ActionConfirmation.
/// </summary>
public static ActionConfirmation< WebHook> Create(WebHook newApiRecord) {
	string path = string.Format( "/Sys/WebHooks" );
	string jsonNewApiRecord = Serializer<WebHook>.Serialize( newApiRecord );
	return Deserializer<ActionConfirmation<WebHook>>.Deserialize( RequestHelper.Post( path, jsonNewApiRecord ) );
}

/// <summary>
/// The PUT path carries no id, so the server can learn which hook to change only from the
/// serialized record.
/// </summary>
public static ActionConfirmation< WebHook> Update( WebHook existingRecord ) {
	String path = string.Format( "/Sys/WebHooks/" );
	string jsonExistingRecord = Serializer<WebHook>.Serialize( existingRecord );
	return Deserializer<ActionConfirmation<WebHook>>.Deserialize( RequestHelper.Put( path, jsonExistingRecord ) );
}

public static BaseList<WebHook> List( int p = 1, int s = 25, String sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, String name = null, String action = null, String description = null, String url = null, bool? active = null, String lasterror = null, int? errorcount = null, DateTime? lasttrigger = null, DateTime? from_WebHook_lasttrigger = null, DateTime? to_WebHook_lasttrigger = null, DateTime? from_WebHook_CreatedOn = null, DateTime? from_WebHook_UpdatedOn = null, DateTime? to_WebHook_CreatedOn = null, DateTime? to_WebHook_UpdatedOn = null ) {
	// The local is named requestUrl because the parameter url is a filter on the hook's own target
	// address. The prefix always ends in '&', so with no filters the URL still ends in '&'.
	string requestUrl = string.Format( "/Sys/WebHooks?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField ) +
				AddFilters( business,  name,  action,  description,  url,  active,  lasterror,  errorcount,  lasttrigger,  from_WebHook_lasttrigger,  to_WebHook_lasttrigger,  from_WebHook_CreatedOn,  from_WebHook_UpdatedOn,  to_WebHook_CreatedOn,  to_WebHook_UpdatedOn );

	return Deserializer<BaseList<WebHook>>.Deserialize( RequestHelper.Get( requestUrl ) );
}

public static WebHook Get( int id ) {
	return Deserializer<WebHook>.
		Deserialize( RequestHelper.Get( string.Format( "/Sys/WebHooks/{0}", id ) ) );
}

/// <summary>
/// Throws on a null record, because Id is read before any request is made.
/// </summary>
public static ActionConfirmation< WebHook> Delete( WebHook record ) {
	return Delete( record.Id );
}

public static ActionConfirmation< WebHook> Delete( int id ) {
	return Deserializer<ActionConfirmation<WebHook>>.
		Deserialize( RequestHelper.Delete( string.Format( "/Sys/WebHooks/{0}", id ) ) );
}

/// <summary>
/// Runs one command key against all the given ids in a single POST body built from an anonymous
/// object with Ids and CommandKey members.
/// </summary>
public static ActionConfirmation RunAction( string commandKey, int[] ints ) {
	var path = string.Format( "/Sys/WebHooks/runcommand" );
	string parameters =
		Serializer<object>.Serialize( new {Ids = ints, CommandKey = commandKey} );
	return Deserializer<ActionConfirmation>.Deserialize( RequestHelper.Post( path, parameters ) );}

/// <summary>
/// Builds the filter query text by appending a name=value&amp; pair for each argument that is not
/// null, so all-null input gives an empty string. The name, description, url and lasterror values
/// go through UrlUtils.UrlEncode, while numbers, booleans and dates go in as plain text.
/// </summary>
private static string AddFilters( int? business = null, String name = null, String action = null, String description = null, String url = null, bool? active = null, String lasterror = null, int? errorcount = null, DateTime? lasttrigger = null, DateTime? from_WebHook_lasttrigger = null, DateTime? to_WebHook_lasttrigger = null, DateTime? from_WebHook_CreatedOn = null, DateTime? from_WebHook_UpdatedOn = null, DateTime? to_WebHook_CreatedOn = null, DateTime? to_WebHook_UpdatedOn = null ) {
	var sb = new System.Text.StringBuilder( "" );

	if ( business != null ) {
		sb.Append( "WebHook_business=" + business + "&" );
	}

	if ( name != null ) {
		sb.Append( "WebHook_name=" + UrlUtils.UrlEncode(name) + "&" );
	}

	if ( action != null ) {
		// Unlike the other string filters, action is appended without UrlUtils.UrlEncode, so its
		// text enters the query exactly as given.
		sb.Append( "WebHook_action=" + action + "&" );
	}

	if ( description != null ) {
		sb.Append( "WebHook_description=" + UrlUtils.UrlEncode(description) + "&" );
	}

	if ( url != null ) {
		sb.Append( "WebHook_url=" + UrlUtils.UrlEncode(url) + "&" );
	}

	if ( active != null ) {
		// A bool concatenates as its .NET text, so false becomes WebHook_active=False.
		sb.Append( "WebHook_active=" + active + "&" );
	}

	if ( lasterror != null ) {
		sb.Append( "WebHook_lasterror=" + UrlUtils.UrlEncode(lasterror) + "&" );
	}

	if ( errorcount != null ) {
		// The count is appended as its integer text, so errorcount 3 gives WebHook_errorcount=3&.
		sb.Append( "WebHook_errorcount=" + errorcount + "&" );
	}

	if ( lasttrigger != null ) {
		// The trigger filters keep only hours and minutes on a 24-hour clock and drop seconds.
		sb.Append( "WebHook_lasttrigger=" + ( (DateTime) lasttrigger ).ToString( "yyyy-MM-ddTHH:mm" ) + "&" );
	}

	if ( from_WebHook_lasttrigger != null ) {
		sb.Append( "from_WebHook_lasttrigger=" + ( (DateTime) from_WebHook_lasttrigger ).ToString( "yyyy-MM-ddTHH:mm" ) + "&" );
	}
	if ( to_WebHook_lasttrigger != null ) {
		sb.Append( "to_WebHook_lasttrigger=" + ( (DateTime) to_WebHook_lasttrigger ).ToString( "yyyy-MM-ddTHH:mm" ) + "&" );
	}

	// The CreatedOn and UpdatedOn bounds include seconds, so their values are one field longer
	// than the trigger filters.
	if ( from_WebHook_CreatedOn != null ) {
		sb.Append( "from_WebHook_CreatedOn=" + ( (DateTime) from_WebHook_CreatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( to_WebHook_CreatedOn != null ) {
		sb.Append( "to_WebHook_CreatedOn=" + ( (DateTime) to_WebHook_CreatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( from_WebHook_UpdatedOn != null ) {
		sb.Append( "from_WebHook_UpdatedOn=" + ( (DateTime) from_WebHook_UpdatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( to_WebHook_UpdatedOn != null ) {
		sb.Append( "to_WebHook_UpdatedOn=" + ( (DateTime) to_WebHook_UpdatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
		return sb.ToString();
}
}
}
