/*
 * Wraps the remote chat room resource under /Support/ChatRooms in static calls. Each call builds a
 * relative path, serializes any record or command to JSON with Serializer, sends it through
 * RequestHelper and deserializes the reply text into a model type. Create, Update and RunAction
 * send a body, while Get, List and Delete send only a path. List joins fixed paging and sort
 * parameters with the query pairs that AddFilters builds from the optional filters that are not
 * null. The class holds no state, so its calls need no particular order.
 */
using System;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Support;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Support {
public class ChatRooms {
/// <summary>
/// Posts the whole new record as JSON to the collection path, and the reply is read as an
/// ActionConfirmation wrapping a ChatRoom rather than as a bare record.
/// </summary>
public static ActionConfirmation< ChatRoom> Create(ChatRoom newApiRecord) {
	string path = string.Format( "/Support/ChatRooms" );
	string jsonNewApiRecord = Serializer<ChatRoom>.Serialize( newApiRecord );
	return Deserializer<ActionConfirmation<ChatRoom>>.Deserialize( RequestHelper.Post( path, jsonNewApiRecord ) );
}

/// <summary>
/// Uses PUT on the collection path with a trailing slash and no id, so the record's identity
/// reaches the server only inside the serialized body.
/// </summary>
public static ActionConfirmation< ChatRoom> Update( ChatRoom existingRecord ) {
	String path = string.Format( "/Support/ChatRooms/" );
	string jsonExistingRecord = Serializer<ChatRoom>.Serialize( existingRecord );
	return Deserializer<ActionConfirmation<ChatRoom>>.Deserialize( RequestHelper.Put( path, jsonExistingRecord ) );
}

public static BaseList<ChatRoom> List( int p = 1, int s = 25, String sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, String name = null, bool? active = null, DateTime? lastagentvisit = null, DateTime? from_ChatRoom_lastagentvisit = null, DateTime? to_ChatRoom_lastagentvisit = null, int? users = null, DateTime? from_ChatRoom_CreatedOn = null, DateTime? from_ChatRoom_UpdatedOn = null, DateTime? to_ChatRoom_CreatedOn = null, DateTime? to_ChatRoom_UpdatedOn = null ) {
	// The fixed prefix ends in '&' and AddFilters ends each pair with '&', so the URL always has a
	// trailing '&'; for example, List(2, 10) with no filters gives
	// /Support/ChatRooms?page=2&size=10&dir=Ascending&orderBy=Id&.
	string url = string.Format( "/Support/ChatRooms?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField ) +
				AddFilters( business,  name,  active,  lastagentvisit,  from_ChatRoom_lastagentvisit,  to_ChatRoom_lastagentvisit,  users,  from_ChatRoom_CreatedOn,  from_ChatRoom_UpdatedOn,  to_ChatRoom_CreatedOn,  to_ChatRoom_UpdatedOn );

	return Deserializer<BaseList<ChatRoom>>.Deserialize( RequestHelper.Get( url ) );
}

public static ChatRoom Get( int id ) {
	return Deserializer<ChatRoom>.
		Deserialize( RequestHelper.Get( string.Format( "/Support/ChatRooms/{0}", id ) ) );
}

/// <summary>
/// Reads record.Id without a null check, so a null record throws before any request is made, then
/// defers to the id overload.
/// </summary>
public static ActionConfirmation< ChatRoom> Delete( ChatRoom record ) {
	return Delete( record.Id );
}

public static ActionConfirmation< ChatRoom> Delete( int id ) {
	return Deserializer<ActionConfirmation<ChatRoom>>.
		Deserialize( RequestHelper.Delete( string.Format( "/Support/ChatRooms/{0}", id ) ) );
}

/// <summary>
/// Applies one command key to many ids in a single POST; the anonymous object becomes a body with
/// Ids and CommandKey members, and the reply is the non-generic ActionConfirmation.
/// </summary>
public static ActionConfirmation RunAction( string commandKey, int[] ints ) {
	var path = string.Format( "/Support/ChatRooms/runcommand" );
	string parameters =
		Serializer<object>.Serialize( new {Ids = ints, CommandKey = commandKey} );
	return Deserializer<ActionConfirmation>.Deserialize( RequestHelper.Post( path, parameters ) );}

/// <summary>
/// Appends a name=value&amp; pair for each argument that is not null and skips the rest, so
/// all-null arguments yield an empty string. Only the name text goes through UrlUtils.UrlEncode,
/// and numbers, booleans and dates are appended as plain text.
/// </summary>
private static string AddFilters( int? business = null, String name = null, bool? active = null, DateTime? lastagentvisit = null, DateTime? from_ChatRoom_lastagentvisit = null, DateTime? to_ChatRoom_lastagentvisit = null, int? users = null, DateTime? from_ChatRoom_CreatedOn = null, DateTime? from_ChatRoom_UpdatedOn = null, DateTime? to_ChatRoom_CreatedOn = null, DateTime? to_ChatRoom_UpdatedOn = null ) {
	var sb = new System.Text.StringBuilder( "" );

	if ( business != null ) {
		sb.Append( "ChatRoom_business=" + business + "&" );
	}

	if ( name != null ) {
		sb.Append( "ChatRoom_name=" + UrlUtils.UrlEncode(name) + "&" );
	}

	if ( active != null ) {
		// A bool concatenates as its .NET text, so true is sent as ChatRoom_active=True.
		sb.Append( "ChatRoom_active=" + active + "&" );
	}

	if ( lastagentvisit != null ) {
		// The visit filters are formatted to the minute with a 24-hour clock, so two times within
		// the same minute produce the same query value.
		sb.Append( "ChatRoom_lastagentvisit=" + ( (DateTime) lastagentvisit ).ToString( "yyyy-MM-ddTHH:mm" ) + "&" );
	}

	if ( from_ChatRoom_lastagentvisit != null ) {
		sb.Append( "from_ChatRoom_lastagentvisit=" + ( (DateTime) from_ChatRoom_lastagentvisit ).ToString( "yyyy-MM-ddTHH:mm" ) + "&" );
	}
	if ( to_ChatRoom_lastagentvisit != null ) {
		sb.Append( "to_ChatRoom_lastagentvisit=" + ( (DateTime) to_ChatRoom_lastagentvisit ).ToString( "yyyy-MM-ddTHH:mm" ) + "&" );
	}

	if ( users != null ) {
		sb.Append( "ChatRoom_users=" + users + "&" );
	}

	if ( from_ChatRoom_CreatedOn != null ) {
		// The CreatedOn and UpdatedOn bounds keep seconds, unlike the visit filters, which stop at
		// minutes.
		sb.Append( "from_ChatRoom_CreatedOn=" + ( (DateTime) from_ChatRoom_CreatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( to_ChatRoom_CreatedOn != null ) {
		sb.Append( "to_ChatRoom_CreatedOn=" + ( (DateTime) to_ChatRoom_CreatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( from_ChatRoom_UpdatedOn != null ) {
		sb.Append( "from_ChatRoom_UpdatedOn=" + ( (DateTime) from_ChatRoom_UpdatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( to_ChatRoom_UpdatedOn != null ) {
		sb.Append( "to_ChatRoom_UpdatedOn=" + ( (DateTime) to_ChatRoom_UpdatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
		return sb.ToString();
}
}
}
