namespace Telmera.Coworking.API.Connector.Data.Sys
{
    using System;
    using Telmera.Coworking.API.Connector.Http;
    using Telmera.Coworking.API.Connector.Json;
    using Telmera.Coworking.API.Connector.Enums;
    using Telmera.Coworking.API.Connector.Utils;
    using Telmera.Coworking.API.Connector.Model;
    using Telmera.Coworking.API.Connector.Model.Sys;

    /// <summary>
    /// Telmera resource from "FloorPlanLayoutOpenings" module (Telmera.Api.FloorPlanLayoutOpeningsSysApi) 
    /// </summary>
    public class FloorPlanLayoutOpenings
    {
	    /// <summary>
	    ///  Creates a new Floor Plan Layout Opening
        ///  Required fields: <see cref="FloorPlanLayoutOpening.FloorPlanLayoutEdge"/>, <see cref="FloorPlanLayoutOpening.OpeningType"/>, <see cref="FloorPlanLayoutOpening.Length"/>, 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
        /// <param name="newApiRecord">The new record to create</param>
        /// <returns>
        /// 	<para><see cref="ActionConfirmation&lt;FloorPlanLayoutOpening&gt;"/></para>
        /// 	<para>	Contains the result of the operation, and the created <see cref="FloorPlanLayoutOpening"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutOpening> Create(Model.Sys.FloorPlanLayoutOpening newApiRecord)
	    {
                // Openings are created by a POST to the collection path without a trailing slash;
                // Update uses the same path with one.
                var url = $"/Sys/FloorPlanLayoutOpenings";
                // The record is serialized whole. Nothing here checks the required fields listed
                // above, so a record missing them is still sent.
                var postData = Serializer<Model.Sys.FloorPlanLayoutOpening>.Serialize(newApiRecord); 
                var response = RequestHelper.Post(url, postData);
                // The response is read as an ActionConfirmation carrying the opening, not the bare
                // opening that Get returns.
                var result = Deserializer<ActionConfirmation<FloorPlanLayoutOpening>>.Deserialize(response); 
                return result;
	    }
		
	    /// <summary>
	    ///  Updates an existing Floor Plan Layout Opening
        /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
        /// <param name="existingRecord">The existing record to update</param>
        /// <returns>
        /// 	<para><see cref="ActionConfirmation&lt;FloorPlanLayoutOpening&gt;"/></para>
        /// 	<para>	Contains the result of the operation, and the updated <see cref="FloorPlanLayoutOpening"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutOpening> Update(Model.Sys.FloorPlanLayoutOpening existingRecord)
	    {
                // No id is in the URL, so the opening to update is known only from the Id inside
                // the serialized body.
                var url = $"/Sys/FloorPlanLayoutOpenings/";
                var postData = Serializer<Model.Sys.FloorPlanLayoutOpening>.Serialize(existingRecord); 
                var response = RequestHelper.Put(url, postData);
                var result = Deserializer<ActionConfirmation<FloorPlanLayoutOpening>>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    ///  Lists all Floor Plan Layout Openings, filterable by all fields of <see cref="FloorPlanLayoutOpening"/>
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Read 
	    /// </summary>
        /// <param name="p">Page Number (page to retrieve data from)</param>
        /// <param name="s">Page Size (maximum number of records in the page to be retrieved)</param>
        /// <param name="sortField">Field to use to sort the list</param>
        /// <param name="dir">Sort Direction</param>
		/// <param name="floorplanlayoutedge">Yor favorite Int32, or use FloorPlanLayoutOpening.FilterFields.FLOORPLANLAYOUTEDGE</param>
		/// <param name="openingtype">Yor favorite DoorTypesEnum, or use FloorPlanLayoutOpening.FilterFields.OPENINGTYPE</param>
		/// <param name="flooroffset">Yor favorite Int32, or use FloorPlanLayoutOpening.FilterFields.FLOOROFFSET</param>
		/// <param name="start">Yor favorite Int32, or use FloorPlanLayoutOpening.FilterFields.START</param>
		/// <param name="height">Yor favorite Int32, or use FloorPlanLayoutOpening.FilterFields.HEIGHT</param>
		/// <param name="length">Yor favorite Int32, or use FloorPlanLayoutOpening.FilterFields.LENGTH</param>
		/// <param name="hinge">Yor favorite HingeTypesEnum, or use FloorPlanLayoutOpening.FilterFields.HINGE</param>
		/// <param name="doortype">Yor favorite DoorTypesEnum, or use FloorPlanLayoutOpening.FilterFields.DOORTYPE</param>
		/// <param name="doorarcangle">Yor favorite DoorArcAnglesEnum, or use FloorPlanLayoutOpening.FilterFields.DOORARCANGLE</param>
		/// <param name="doorislocked">Yor favorite Boolean, or use FloorPlanLayoutOpening.FilterFields.DOORISLOCKED</param>
		/// <param name="windowpanecount">Yor favorite Int32, or use FloorPlanLayoutOpening.FilterFields.WINDOWPANECOUNT</param>
		/// <param name="direction">Yor favorite WindowDirectionEnum, or use FloorPlanLayoutOpening.FilterFields.DIRECTION</param>
		/// <param name="from_FloorPlanLayoutOpening_CreatedOn">Only records created on or after this date</param>
		/// <param name="from_FloorPlanLayoutOpening_UpdatedOn">Only records updated on or after this date</param>
		/// <param name="to_FloorPlanLayoutOpening_CreatedOn">Only records created on or before this date</param>
		/// <param name="to_FloorPlanLayoutOpening_UpdatedOn">Only records updated on or before this date</param>
        /// <returns>
        /// 	<para><see cref="BaseList&lt;FloorPlanLayoutOpening&gt;"/></para>
        /// 	<para>	A list of <see cref="FloorPlanLayoutOpening"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static BaseList<FloorPlanLayoutOpening> List(
            int p = 1, 
            int s = 25, 
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? floorplanlayoutedge = default,
            string openingtype = default,
            int? flooroffset = default,
            int? start = default,
            int? height = default,
            int? length = default,
            string hinge = default,
            string doortype = default,
            string doorarcangle = default,
            bool? doorislocked = default,
            int? windowpanecount = default,
            string direction = default,
            DateTime? from_FloorPlanLayoutOpening_CreatedOn = default,
            DateTime? from_FloorPlanLayoutOpening_UpdatedOn = default,
            DateTime? to_FloorPlanLayoutOpening_CreatedOn = default,
            DateTime? to_FloorPlanLayoutOpening_UpdatedOn = default
	    )
	    {
                // The filter text follows a literal "&", and every pair ends with "&", so the URL
                // always ends in "&". Example: start=30, length=90, doorislocked=true gives
                // "...&orderBy=Id&FloorPlanLayoutOpening_start=30&FloorPlanLayoutOpening_length=90&FloorPlanLayoutOpening_doorislocked=True&".
                // All sixteen filters are passed to AddFilters by position. The int? group and the
                // string group each hold neighbours of one type, so reordering either list
                // compiles but mislabels values.
                var url = $"/Sys/FloorPlanLayoutOpenings?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(
floorplanlayoutedge, openingtype, flooroffset, start, height, length, hinge, doortype, doorarcangle, doorislocked, windowpanecount, direction, from_FloorPlanLayoutOpening_CreatedOn, from_FloorPlanLayoutOpening_UpdatedOn, to_FloorPlanLayoutOpening_CreatedOn, to_FloorPlanLayoutOpening_UpdatedOn);
                // One request returns only page p.
                var response = RequestHelper.Get(url);
                var result = Deserializer<BaseList<FloorPlanLayoutOpening>>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    ///  Gets an existing Floor Plan Layout Opening
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Read 
	    /// </summary>
        /// <param name="id"><see cref="FloorPlanLayoutOpening.Id"/></param>
        /// <returns>
        /// 	<para><see cref="FloorPlanLayoutOpening"/></para>
        /// 	<para>	The requested <see cref="FloorPlanLayoutOpening"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
        public static FloorPlanLayoutOpening Get(int id)
        {
                // The id is placed in the path unchecked; zero or negative ids are not rejected
                // here.
                var url = $"/Sys/FloorPlanLayoutOpenings/{id}";
                var response = RequestHelper.Get(url);
                // Deserialized straight into the opening, not into an ActionConfirmation.
                var result = Deserializer<FloorPlanLayoutOpening>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    ///  Deletes an existing Floor Plan Layout Opening
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
		/// <prarm name="record">The record.Id to delete</prarm>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutOpening> Delete(FloorPlanLayoutOpening record)
	    {
                // Only record.Id is read. A null record throws here, before any request.
                return Delete(record.Id);
        }
		
	    /// <summary>
	    ///  Deletes an existing Floor Plan Layout Opening
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
		/// <prarm name="id">The Id to delete</prarm>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutOpening> Delete(int id)
	    {
                // Delete uses the same path as Get; only the HTTP verb differs.
                var url = $"/Sys/FloorPlanLayoutOpenings/{id}";
                var response = RequestHelper.Delete(url);
                var result = Deserializer<ActionConfirmation<FloorPlanLayoutOpening>>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    /// Calls a FloorPlanLayoutOpening command
	    /// </summary>
        /// <param name="commandKey">Command to execute</param> 
        /// <param name="parameters"> Extra parameters to the command, or none (null)</param> 
        /// <param name="ints">ints to apply the command to (like planId[])</param> 
        /// <returns>
        /// 	<para><see cref="ActionConfirmation"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
	    {
                // Opening commands post to one runcommand path; the targeted ids travel in ints
                // inside the body.
                var url = $"/Sys/FloorPlanLayoutOpenings/runcommand";
                // The anonymous members ints, key and parameters give the body its field names, so
                // renaming one changes the request. An omitted parameters is serialized from null.
                var postData = Serializer<dynamic>.Serialize(new {ints = ints, key = commandKey, parameters = parameters}); 
                var response = RequestHelper.Post(url, postData);
                var result = Deserializer<ActionConfirmation>.Deserialize(response); 
                return result;
	    }

        /// <summary>
        /// Builds the List filter text: one "name=value&amp;" pair per non-null argument, or an
        /// empty string when none is set. Field keys are "FloorPlanLayoutOpening_" plus the
        /// lower-case field name, while the date bounds start with "from_" or "to_".
        /// </summary>
        private static string AddFilters(
            int? floorplanlayoutedge = default,
            string openingtype = default,
            int? flooroffset = default,
            int? start = default,
            int? height = default,
            int? length = default,
            string hinge = default,
            string doortype = default,
            string doorarcangle = default,
            bool? doorislocked = default,
            int? windowpanecount = default,
            string direction = default,
            DateTime? from_FloorPlanLayoutOpening_CreatedOn = default,
            DateTime? from_FloorPlanLayoutOpening_UpdatedOn = default,
            DateTime? to_FloorPlanLayoutOpening_CreatedOn = default,
            DateTime? to_FloorPlanLayoutOpening_UpdatedOn = default)
        {
            var parameters = new System.Text.StringBuilder("");
            if (floorplanlayoutedge != null) parameters.Append("FloorPlanLayoutOpening_floorplanlayoutedge=" + floorplanlayoutedge + "&");
            // openingtype is plain text rather than an enum here, so whatever spelling the caller
            // gives is URL-encoded and sent unchanged. An empty string is not null and still adds
            // "FloorPlanLayoutOpening_openingtype=&".
            if (openingtype != null) parameters.Append("FloorPlanLayoutOpening_openingtype=" + UrlUtils.UrlEncode(openingtype) + "&"); 
            if (flooroffset != null) parameters.Append("FloorPlanLayoutOpening_flooroffset=" + flooroffset + "&");
            if (start != null) parameters.Append("FloorPlanLayoutOpening_start=" + start + "&");
            if (height != null) parameters.Append("FloorPlanLayoutOpening_height=" + height + "&");
            if (length != null) parameters.Append("FloorPlanLayoutOpening_length=" + length + "&");
            // hinge, doortype, doorarcangle and direction follow the same rule as openingtype:
            // they are encoded text, sent as given, and an empty string still produces an empty
            // pair.
            if (hinge != null) parameters.Append("FloorPlanLayoutOpening_hinge=" + UrlUtils.UrlEncode(hinge) + "&"); 
            if (doortype != null) parameters.Append("FloorPlanLayoutOpening_doortype=" + UrlUtils.UrlEncode(doortype) + "&"); 
            if (doorarcangle != null) parameters.Append("FloorPlanLayoutOpening_doorarcangle=" + UrlUtils.UrlEncode(doorarcangle) + "&"); 
            // The bool concatenates as "True" or "False" with a capital letter.
            if (doorislocked != null) parameters.Append("FloorPlanLayoutOpening_doorislocked=" + doorislocked + "&");
            // Integer filters such as windowpanecount are appended as digits with no encoding; for
            // example, 3 gives "FloorPlanLayoutOpening_windowpanecount=3&".
            if (windowpanecount != null) parameters.Append("FloorPlanLayoutOpening_windowpanecount=" + windowpanecount + "&");
            if (direction != null) parameters.Append("FloorPlanLayoutOpening_direction=" + UrlUtils.UrlEncode(direction) + "&"); 
            // Dates use a fixed pattern under the invariant culture, so the output does not vary
            // with the machine's culture. Fractions of a second and the DateTime Kind are dropped,
            // so UTC and local values with the same clock reading produce the same text.
            if (from_FloorPlanLayoutOpening_CreatedOn != null) parameters.Append("from_FloorPlanLayoutOpening_CreatedOn=" + from_FloorPlanLayoutOpening_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The created bounds come before the updated bounds here, unlike the parameter order;
            // only the pairs' position in the query changes.
            if (to_FloorPlanLayoutOpening_CreatedOn != null) parameters.Append("to_FloorPlanLayoutOpening_CreatedOn=" + to_FloorPlanLayoutOpening_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_FloorPlanLayoutOpening_UpdatedOn != null) parameters.Append("from_FloorPlanLayoutOpening_UpdatedOn=" + from_FloorPlanLayoutOpening_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_FloorPlanLayoutOpening_UpdatedOn != null) parameters.Append("to_FloorPlanLayoutOpening_UpdatedOn=" + to_FloorPlanLayoutOpening_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // A non-empty result always ends with "&"; List sends it as is.
            return parameters.ToString();
        }
    }
}
