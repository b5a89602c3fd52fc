/*
 * Wraps the /Support/GlobalChatMessages endpoints as static calls. Each method builds a path,
 * turns any record or command into JSON with Serializer, and passes it to the matching
 * RequestHelper verb. The reply text is then deserialized into a model type. No state is kept
 * between calls, so the methods can be called in any order. List is the only caller of AddFilters,
 * which adds the optional filters after the paging and sort parameters.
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
public class GlobalChatMessages {
/// <summary>
/// The whole new record is serialized and posted to the collection path, and the reply is read as
/// an ActionConfirmation wrapping a GlobalChatMessage.
/// </summary>
public static ActionConfirmation< GlobalChatMessage> Create(GlobalChatMessage newApiRecord) {
	string path = string.Format( "/Support/GlobalChatMessages" );
	string jsonNewApiRecord = Serializer<GlobalChatMessage>.Serialize( newApiRecord );
	return Deserializer<ActionConfirmation<GlobalChatMessage>>.Deserialize( RequestHelper.Post( path, jsonNewApiRecord ) );
}

/// <summary>
/// The PUT path is the collection path with a trailing slash and no id, so whatever identifies the
/// record travels only in the serialized body.
/// </summary>
public static ActionConfirmation< GlobalChatMessage> Update( GlobalChatMessage existingRecord ) {
	String path = string.Format( "/Support/GlobalChatMessages/" );
	string jsonExistingRecord = Serializer<GlobalChatMessage>.Serialize( existingRecord );
	return Deserializer<ActionConfirmation<GlobalChatMessage>>.Deserialize( RequestHelper.Put( path, jsonExistingRecord ) );
}

public static BaseList<GlobalChatMessage> List( int p = 1, int s = 25, String sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, int? fromuser = null, String messagetext = null, DateTime? from_GlobalChatMessage_CreatedOn = null, DateTime? from_GlobalChatMessage_UpdatedOn = null, DateTime? to_GlobalChatMessage_CreatedOn = null, DateTime? to_GlobalChatMessage_UpdatedOn = null ) {
	// The base query always ends with "&" so AddFilters can append pairs directly. With p=2, s=10
	// and business=5 the URL is
	// "/Support/GlobalChatMessages?page=2&size=10&dir=Ascending&orderBy=Id&GlobalChatMessage_business=5&",
	// and the enum is written by its name. With no filters the URL ends at "orderBy=Id&".
	string url = string.Format( "/Support/GlobalChatMessages?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField ) +
				AddFilters( business,  fromuser,  messagetext,  from_GlobalChatMessage_CreatedOn,  from_GlobalChatMessage_UpdatedOn,  to_GlobalChatMessage_CreatedOn,  to_GlobalChatMessage_UpdatedOn );

	return Deserializer<BaseList<GlobalChatMessage>>.Deserialize( RequestHelper.Get( url ) );
}

public static GlobalChatMessage Get( int id ) {
	return Deserializer<GlobalChatMessage>.
		Deserialize( RequestHelper.Get( string.Format( "/Support/GlobalChatMessages/{0}", id ) ) );
}

/// <summary>
/// Delegates to Delete(int) using only the record's Id. A null record throws NullReferenceException
/// before any request is made.
/// </summary>
public static ActionConfirmation< GlobalChatMessage> Delete( GlobalChatMessage record ) {
	return Delete( record.Id );
}

public static ActionConfirmation< GlobalChatMessage> Delete( int id ) {
	return Deserializer<ActionConfirmation<GlobalChatMessage>>.
		Deserialize( RequestHelper.Delete( string.Format( "/Support/GlobalChatMessages/{0}", id ) ) );
}

/// <summary>
/// The ids and the command key are sent together as one JSON object with properties Ids and
/// CommandKey. The reply is read as the non-generic ActionConfirmation.
/// </summary>
public static ActionConfirmation RunAction( string commandKey, int[] ints ) {
	var path = string.Format( "/Support/GlobalChatMessages/runcommand" );
	string parameters =
		Serializer<object>.Serialize( new {Ids = ints, CommandKey = commandKey} );
	return Deserializer<ActionConfirmation>.Deserialize( RequestHelper.Post( path, parameters ) );}

/// <summary>
/// Each non-null argument adds one "name=value&amp;" pair and each null one adds nothing, so
/// all-null input yields an empty string.
/// </summary>
private static string AddFilters( int? business = null, int? fromuser = null, String messagetext = null, DateTime? from_GlobalChatMessage_CreatedOn = null, DateTime? from_GlobalChatMessage_UpdatedOn = null, DateTime? to_GlobalChatMessage_CreatedOn = null, DateTime? to_GlobalChatMessage_UpdatedOn = null ) {
	var sb = new System.Text.StringBuilder( "" );

	if ( business != null ) {
		sb.Append( "GlobalChatMessage_business=" + business + "&" );
	}

	if ( fromuser != null ) {
		sb.Append( "GlobalChatMessage_fromuser=" + fromuser + "&" );
	}

	// Only the free text is URL-encoded; integers and dates go in as they format.
	if ( messagetext != null ) {
		sb.Append( "GlobalChatMessage_messagetext=" + UrlUtils.UrlEncode(messagetext) + "&" );
	}

	// Dates are written to the whole second with no fraction or offset, so milliseconds and
	// time-zone information are dropped. The CreatedOn pair goes before the UpdatedOn pair, each
	// as from then to, which differs from the parameter order.
	if ( from_GlobalChatMessage_CreatedOn != null ) {
		sb.Append( "from_GlobalChatMessage_CreatedOn=" + ( (DateTime) from_GlobalChatMessage_CreatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( to_GlobalChatMessage_CreatedOn != null ) {
		sb.Append( "to_GlobalChatMessage_CreatedOn=" + ( (DateTime) to_GlobalChatMessage_CreatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( from_GlobalChatMessage_UpdatedOn != null ) {
		sb.Append( "from_GlobalChatMessage_UpdatedOn=" + ( (DateTime) from_GlobalChatMessage_UpdatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( to_GlobalChatMessage_UpdatedOn != null ) {
		sb.Append( "to_GlobalChatMessage_UpdatedOn=" + ( (DateTime) to_GlobalChatMessage_UpdatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
		return sb.ToString();
}
}
}
