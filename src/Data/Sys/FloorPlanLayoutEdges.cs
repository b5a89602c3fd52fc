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
    /// Telmera resource from "FloorPlanLayoutEdges" module (Telmera.Api.FloorPlanLayoutEdgesSysApi) 
    /// </summary>
    public class FloorPlanLayoutEdges
    {
	    /// <summary>
	    ///  Creates a new Floor Plan Layout Edge
        ///  Required fields: <see cref="FloorPlanLayoutEdge.FloorPlanLayout"/>, <see cref="FloorPlanLayoutEdge.EdgeKey"/>, <see cref="FloorPlanLayoutEdge.Source"/>, <see cref="FloorPlanLayoutEdge.Target"/>, <see cref="FloorPlanLayoutEdge.Angle"/>, <see cref="FloorPlanLayoutEdge.Width"/>, <see cref="FloorPlanLayoutEdge.Height"/>, <see cref="FloorPlanLayoutEdge.Length"/>, <see cref="FloorPlanLayoutEdge.IsPartition"/>, 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
        /// <param name="newApiRecord">The new record to create</param>
        /// <returns>
        /// 	<para><see cref="ActionConfirmation&lt;FloorPlanLayoutEdge&gt;"/></para>
        /// 	<para>	Contains the result of the operation, and the created <see cref="FloorPlanLayoutEdge"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutEdge> Create(Model.Sys.FloorPlanLayoutEdge newApiRecord)
	    {
                // Create posts to the collection path with no trailing slash, while Update puts to
                // the same path with one. Each method builds its own path, so a route change has
                // to be made in every method.
                var url = $"/Sys/FloorPlanLayoutEdges";
                // The whole record is serialized as the body. Nothing here checks the required
                // fields listed above, so a record missing them is still sent and any complaint
                // comes back from the server.
                var postData = Serializer<Model.Sys.FloorPlanLayoutEdge>.Serialize(newApiRecord); 
                var response = RequestHelper.Post(url, postData);
                // Create's response is read as an ActionConfirmation wrapping the edge, not as a
                // bare edge the way Get reads it.
                var result = Deserializer<ActionConfirmation<FloorPlanLayoutEdge>>.Deserialize(response); 
                return result;
	    }
		
	    /// <summary>
	    ///  Updates an existing Floor Plan Layout Edge
        /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
        /// <param name="existingRecord">The existing record to update</param>
        /// <returns>
        /// 	<para><see cref="ActionConfirmation&lt;FloorPlanLayoutEdge&gt;"/></para>
        /// 	<para>	Contains the result of the operation, and the updated <see cref="FloorPlanLayoutEdge"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutEdge> Update(Model.Sys.FloorPlanLayoutEdge existingRecord)
	    {
                // The URL carries no id, so the serialized body is the only place the record's Id
                // travels. existingRecord needs its Id set for the server to know which edge to
                // change.
                var url = $"/Sys/FloorPlanLayoutEdges/";
                var postData = Serializer<Model.Sys.FloorPlanLayoutEdge>.Serialize(existingRecord); 
                var response = RequestHelper.Put(url, postData);
                var result = Deserializer<ActionConfirmation<FloorPlanLayoutEdge>>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    ///  Lists all Floor Plan Layout Edges, filterable by all fields of <see cref="FloorPlanLayoutEdge"/>
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Read 
	    /// </summary>
        /// <param name="p">Page Number (page to retrieve data from)</param>
        /// <param name="s">Page Size (maximum number of records in the page to be retrieved)</param>
        /// <param name="sortField">Field to use to sort the list</param>
        /// <param name="dir">Sort Direction</param>
		/// <param name="floorplanlayout">Yor favorite Int32, or use FloorPlanLayoutEdge.FilterFields.FLOORPLANLAYOUT</param>
		/// <param name="edgekey">Yor favorite String, or use FloorPlanLayoutEdge.FilterFields.EDGEKEY</param>
		/// <param name="source">Yor favorite String, or use FloorPlanLayoutEdge.FilterFields.SOURCE</param>
		/// <param name="target">Yor favorite String, or use FloorPlanLayoutEdge.FilterFields.TARGET</param>
		/// <param name="angle">Yor favorite Int32, or use FloorPlanLayoutEdge.FilterFields.ANGLE</param>
		/// <param name="width">Yor favorite Int32, or use FloorPlanLayoutEdge.FilterFields.WIDTH</param>
		/// <param name="height">Yor favorite Int32, or use FloorPlanLayoutEdge.FilterFields.HEIGHT</param>
		/// <param name="length">Yor favorite Int32, or use FloorPlanLayoutEdge.FilterFields.LENGTH</param>
		/// <param name="ispartition">Yor favorite Boolean, or use FloorPlanLayoutEdge.FilterFields.ISPARTITION</param>
		/// <param name="from_FloorPlanLayoutEdge_CreatedOn">Only records created on or after this date</param>
		/// <param name="from_FloorPlanLayoutEdge_UpdatedOn">Only records updated on or after this date</param>
		/// <param name="to_FloorPlanLayoutEdge_CreatedOn">Only records created on or before this date</param>
		/// <param name="to_FloorPlanLayoutEdge_UpdatedOn">Only records updated on or before this date</param>
        /// <returns>
        /// 	<para><see cref="BaseList&lt;FloorPlanLayoutEdge&gt;"/></para>
        /// 	<para>	A list of <see cref="FloorPlanLayoutEdge"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static BaseList<FloorPlanLayoutEdge> List(
            int p = 1, 
            int s = 25, 
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? floorplanlayout = default,
            string edgekey = default,
            string source = default,
            string target = default,
            int? angle = default,
            int? width = default,
            int? height = default,
            int? length = default,
            bool? ispartition = default,
            DateTime? from_FloorPlanLayoutEdge_CreatedOn = default,
            DateTime? from_FloorPlanLayoutEdge_UpdatedOn = default,
            DateTime? to_FloorPlanLayoutEdge_CreatedOn = default,
            DateTime? to_FloorPlanLayoutEdge_UpdatedOn = default
	    )
	    {
                // The filter text is always added after a literal "&", and every filter pair also
                // ends in "&". The URL therefore always ends with "&", even when no filter is set.
                // Example: p=2, s=10, angle=90 gives
                // "/Sys/FloorPlanLayoutEdges?page=2&size=10&dir=Ascending&orderBy=Id&FloorPlanLayoutEdge_angle=90&".
                // dir goes in by its enum name. p and s are not range-checked. The filters are
                // passed to AddFilters by position, and neighbours share types (int?, string,
                // DateTime?). Reordering either list therefore still compiles but sends values
                // under the wrong keys.
                var url = $"/Sys/FloorPlanLayoutEdges?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(
floorplanlayout, edgekey, source, target, angle, width, height, length, ispartition, from_FloorPlanLayoutEdge_CreatedOn, from_FloorPlanLayoutEdge_UpdatedOn, to_FloorPlanLayoutEdge_CreatedOn, to_FloorPlanLayoutEdge_UpdatedOn);
                // One GET returns only page p; nothing here walks further pages.
                var response = RequestHelper.Get(url);
                var result = Deserializer<BaseList<FloorPlanLayoutEdge>>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    ///  Gets an existing Floor Plan Layout Edge
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Read 
	    /// </summary>
        /// <param name="id"><see cref="FloorPlanLayoutEdge.Id"/></param>
        /// <returns>
        /// 	<para><see cref="FloorPlanLayoutEdge"/></para>
        /// 	<para>	The requested <see cref="FloorPlanLayoutEdge"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
        public static FloorPlanLayoutEdge Get(int id)
        {
                // id is put into the path as given; zero or negative ids are not rejected here.
                var url = $"/Sys/FloorPlanLayoutEdges/{id}";
                var response = RequestHelper.Get(url);
                // Get deserializes straight into the edge, unlike Create, Update and Delete, which
                // return an ActionConfirmation wrapper.
                var result = Deserializer<FloorPlanLayoutEdge>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    ///  Deletes an existing Floor Plan Layout Edge
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
		/// <prarm name="record">The record.Id to delete</prarm>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutEdge> Delete(FloorPlanLayoutEdge record)
	    {
                // Only record.Id is used. A null record fails on this access before any request is
                // made.
                return Delete(record.Id);
        }
		
	    /// <summary>
	    ///  Deletes an existing Floor Plan Layout Edge
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
		/// <prarm name="id">The Id to delete</prarm>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutEdge> Delete(int id)
	    {
                // Delete uses the same path as Get; only the HTTP verb differs.
                var url = $"/Sys/FloorPlanLayoutEdges/{id}";
                var response = RequestHelper.Delete(url);
                var result = Deserializer<ActionConfirmation<FloorPlanLayoutEdge>>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    /// Calls a FloorPlanLayoutEdge command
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
                // Commands go to one fixed runcommand path rather than a per-record URL, and the
                // target ids travel in the body.
                var url = $"/Sys/FloorPlanLayoutEdges/runcommand";
                // The anonymous type's member names ints, key and parameters become the body's
                // field names, so renaming them changes the request. A null parameters is handed
                // to the serializer as null, not replaced by an empty array.
                var postData = Serializer<dynamic>.Serialize(new {ints = ints, key = commandKey, parameters = parameters}); 
                var response = RequestHelper.Post(url, postData);
                var result = Deserializer<ActionConfirmation>.Deserialize(response); 
                return result;
	    }

        /// <summary>
        /// Builds the filter part of the List query: one "name=value&amp;" pair per non-null
        /// argument. It returns an empty string when every argument is null. Field filters are
        /// keyed "FloorPlanLayoutEdge_" plus the lower-case field name, while the date bounds start
        /// with "from_" or "to_".
        /// </summary>
        private static string AddFilters(
            int? floorplanlayout = default,
            string edgekey = default,
            string source = default,
            string target = default,
            int? angle = default,
            int? width = default,
            int? height = default,
            int? length = default,
            bool? ispartition = default,
            DateTime? from_FloorPlanLayoutEdge_CreatedOn = default,
            DateTime? from_FloorPlanLayoutEdge_UpdatedOn = default,
            DateTime? to_FloorPlanLayoutEdge_CreatedOn = default,
            DateTime? to_FloorPlanLayoutEdge_UpdatedOn = default)
        {
            var parameters = new System.Text.StringBuilder("");
            // Numbers are concatenated without encoding; for example, 12 gives
            // "FloorPlanLayoutEdge_floorplanlayout=12&".
            if (floorplanlayout != null) parameters.Append("FloorPlanLayoutEdge_floorplanlayout=" + floorplanlayout + "&");
            // Text filters are URL-encoded. An empty string is not null, so it is not skipped and
            // still adds "FloorPlanLayoutEdge_edgekey=&".
            if (edgekey != null) parameters.Append("FloorPlanLayoutEdge_edgekey=" + UrlUtils.UrlEncode(edgekey) + "&"); 
            if (source != null) parameters.Append("FloorPlanLayoutEdge_source=" + UrlUtils.UrlEncode(source) + "&"); 
            if (target != null) parameters.Append("FloorPlanLayoutEdge_target=" + UrlUtils.UrlEncode(target) + "&"); 
            if (angle != null) parameters.Append("FloorPlanLayoutEdge_angle=" + angle + "&");
            if (width != null) parameters.Append("FloorPlanLayoutEdge_width=" + width + "&");
            if (height != null) parameters.Append("FloorPlanLayoutEdge_height=" + height + "&");
            if (length != null) parameters.Append("FloorPlanLayoutEdge_length=" + length + "&");
            // A bool concatenates as "True" or "False", capitalised, so the query reads
            // "FloorPlanLayoutEdge_ispartition=True".
            if (ispartition != null) parameters.Append("FloorPlanLayoutEdge_ispartition=" + ispartition + "&");
            // Dates use a fixed pattern under the invariant culture, so the text does not change
            // with the machine's culture. Fractions of a second and the DateTime Kind are dropped:
            // a UTC value and a local value with the same clock reading give identical text.
            if (from_FloorPlanLayoutEdge_CreatedOn != null) parameters.Append("from_FloorPlanLayoutEdge_CreatedOn=" + from_FloorPlanLayoutEdge_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The date pairs are appended as created-from, created-to, updated-from, updated-to,
            // which differs from the parameter order. Only their position in the query string is
            // affected.
            if (to_FloorPlanLayoutEdge_CreatedOn != null) parameters.Append("to_FloorPlanLayoutEdge_CreatedOn=" + to_FloorPlanLayoutEdge_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_FloorPlanLayoutEdge_UpdatedOn != null) parameters.Append("from_FloorPlanLayoutEdge_UpdatedOn=" + from_FloorPlanLayoutEdge_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_FloorPlanLayoutEdge_UpdatedOn != null) parameters.Append("to_FloorPlanLayoutEdge_UpdatedOn=" + to_FloorPlanLayoutEdge_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The result ends with "&" whenever any filter was set; List appends nothing after it.
            return parameters.ToString();
        }
    }
}
