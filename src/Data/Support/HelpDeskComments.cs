/*
 * Wraps the /Support/HelpDeskComments endpoints as stateless static calls. Each method formats a
 * path, serializes any record or command with Serializer, and hands it to the matching
 * RequestHelper verb. The reply text is then deserialized into a HelpDeskComment, a paged BaseList
 * or an ActionConfirmation. List joins fixed paging and sort parameters with the optional filters
 * that AddFilters builds.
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
public class HelpDeskComments {
/// <summary>
/// Posts the full serialized new comment to the collection path and reads the reply as an
/// ActionConfirmation wrapping a HelpDeskComment.
/// </summary>
public static ActionConfirmation< HelpDeskComment> Create(HelpDeskComment newApiRecord) {
	string path = string.Format( "/Support/HelpDeskComments" );
	string jsonNewApiRecord = Serializer<HelpDeskComment>.Serialize( newApiRecord );
	return Deserializer<ActionConfirmation<HelpDeskComment>>.Deserialize( RequestHelper.Post( path, jsonNewApiRecord ) );
}

/// <summary>
/// No id appears in the PUT path, so the server can only tell which comment to change from the
/// serialized body.
/// </summary>
public static ActionConfirmation< HelpDeskComment> Update( HelpDeskComment existingRecord ) {
	String path = string.Format( "/Support/HelpDeskComments/" );
	string jsonExistingRecord = Serializer<HelpDeskComment>.Serialize( existingRecord );
	return Deserializer<ActionConfirmation<HelpDeskComment>>.Deserialize( RequestHelper.Put( path, jsonExistingRecord ) );
}

public static BaseList<HelpDeskComment> List( int p = 1, int s = 25, String sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? helpdeskmessage = null, int? coworker = null, String messagetext = null, bool? @internal = null, DateTime? from_HelpDeskComment_CreatedOn = null, DateTime? from_HelpDeskComment_UpdatedOn = null, DateTime? to_HelpDeskComment_CreatedOn = null, DateTime? to_HelpDeskComment_UpdatedOn = null ) {
	// The trailing "&" lets filter pairs follow without a separator check. For example, p=1, s=25,
	// dir=Descending and coworker=7 give
	// "/Support/HelpDeskComments?page=1&size=25&dir=Descending&orderBy=Id&HelpDeskComment_coworker=7&".
	string url = string.Format( "/Support/HelpDeskComments?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField ) +
				AddFilters( helpdeskmessage,  coworker,  messagetext,  @internal,  from_HelpDeskComment_CreatedOn,  from_HelpDeskComment_UpdatedOn,  to_HelpDeskComment_CreatedOn,  to_HelpDeskComment_UpdatedOn );

	return Deserializer<BaseList<HelpDeskComment>>.Deserialize( RequestHelper.Get( url ) );
}

public static HelpDeskComment Get( int id ) {
	return Deserializer<HelpDeskComment>.
		Deserialize( RequestHelper.Get( string.Format( "/Support/HelpDeskComments/{0}", id ) ) );
}

/// <summary>
/// Only record.Id is used. A null record fails with NullReferenceException before any request.
/// </summary>
public static ActionConfirmation< HelpDeskComment> Delete( HelpDeskComment record ) {
	return Delete( record.Id );
}

public static ActionConfirmation< HelpDeskComment> Delete( int id ) {
	return Deserializer<ActionConfirmation<HelpDeskComment>>.
		Deserialize( RequestHelper.Delete( string.Format( "/Support/HelpDeskComments/{0}", id ) ) );
}

/// <summary>
/// Sends one JSON object holding Ids and CommandKey, so the same command key applies to every id in
/// the array.
/// </summary>
public static ActionConfirmation RunAction( string commandKey, int[] ints ) {
	var path = string.Format( "/Support/HelpDeskComments/runcommand" );
	string parameters =
		Serializer<object>.Serialize( new {Ids = ints, CommandKey = commandKey} );
	return Deserializer<ActionConfirmation>.Deserialize( RequestHelper.Post( path, parameters ) );}

/// <summary>
/// Builds the filter part of the query: one "name=value&amp;" pair per non-null argument, or an
/// empty string when all are null.
/// </summary>
private static string AddFilters( int? helpdeskmessage = null, int? coworker = null, String messagetext = null, bool? @internal = null, DateTime? from_HelpDeskComment_CreatedOn = null, DateTime? from_HelpDeskComment_UpdatedOn = null, DateTime? to_HelpDeskComment_CreatedOn = null, DateTime? to_HelpDeskComment_UpdatedOn = null ) {
	var sb = new System.Text.StringBuilder( "" );

	if ( helpdeskmessage != null ) {
		sb.Append( "HelpDeskComment_helpdeskmessage=" + helpdeskmessage + "&" );
	}

	if ( coworker != null ) {
		sb.Append( "HelpDeskComment_coworker=" + coworker + "&" );
	}

	if ( messagetext != null ) {
		// The text is the only value URL-encoded; the other values are appended as they format.
		sb.Append( "HelpDeskComment_messagetext=" + UrlUtils.UrlEncode(messagetext) + "&" );
	}

	// A bool? formats as True or False, so @internal=true adds "HelpDeskComment_internal=True&".
	// The @ prefix only lets the C# keyword serve as a parameter name.
	if ( @internal != null ) {
		sb.Append( "HelpDeskComment_internal=" + @internal + "&" );
	}

	// Each date is cast from its nullable form only after the null check, then written with second
	// precision and no offset. The CreatedOn pair comes before the UpdatedOn pair, each as from
	// then to.
	if ( from_HelpDeskComment_CreatedOn != null ) {
		sb.Append( "from_HelpDeskComment_CreatedOn=" + ( (DateTime) from_HelpDeskComment_CreatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( to_HelpDeskComment_CreatedOn != null ) {
		sb.Append( "to_HelpDeskComment_CreatedOn=" + ( (DateTime) to_HelpDeskComment_CreatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( from_HelpDeskComment_UpdatedOn != null ) {
		sb.Append( "from_HelpDeskComment_UpdatedOn=" + ( (DateTime) from_HelpDeskComment_UpdatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
	if ( to_HelpDeskComment_UpdatedOn != null ) {
		sb.Append( "to_HelpDeskComment_UpdatedOn=" + ( (DateTime) to_HelpDeskComment_UpdatedOn ).ToString( "yyyy-MM-ddTHH:mm:ss" ) + "&" );
	}
		return sb.ToString();
}
}
}
