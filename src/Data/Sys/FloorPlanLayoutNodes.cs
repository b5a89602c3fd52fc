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
    /// Telmera resource from "FloorPlanLayoutNodes" module (Telmera.Api.FloorPlanLayoutNodesSysApi) 
    /// </summary>
    public class FloorPlanLayoutNodes
    {
	    /// <summary>
	    ///  Creates a new Floor Plan Layout Node
        ///  Required fields: <see cref="FloorPlanLayoutNode.FloorPlanLayout"/>, <see cref="FloorPlanLayoutNode.NodeKey"/>, <see cref="FloorPlanLayoutNode.X"/>, <see cref="FloorPlanLayoutNode.Y"/>, <see cref="FloorPlanLayoutNode.CreatedOn"/>, <see cref="FloorPlanLayoutNode.UpdatedOn"/>, 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
        /// <param name="newApiRecord">The new record to create</param>
        /// <returns>
        /// 	<para><see cref="ActionConfirmation&lt;FloorPlanLayoutNode&gt;"/></para>
        /// 	<para>	Contains the result of the operation, and the created <see cref="FloorPlanLayoutNode"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutNode> Create(Model.Sys.FloorPlanLayoutNode newApiRecord)
	    {
                // Nodes are created by a POST to the collection path without a trailing slash;
                // Update uses the same path with one.
                var url = $"/Sys/FloorPlanLayoutNodes";
                // The record is serialized whole, with no check of the required fields listed
                // above; a record missing them is still sent.
                var postData = Serializer<Model.Sys.FloorPlanLayoutNode>.Serialize(newApiRecord); 
                var response = RequestHelper.Post(url, postData);
                // The reply is read as an ActionConfirmation holding the node, not as a bare node.
                var result = Deserializer<ActionConfirmation<FloorPlanLayoutNode>>.Deserialize(response); 
                return result;
	    }
		
	    /// <summary>
	    ///  Updates an existing Floor Plan Layout Node
        /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
        /// <param name="existingRecord">The existing record to update</param>
        /// <returns>
        /// 	<para><see cref="ActionConfirmation&lt;FloorPlanLayoutNode&gt;"/></para>
        /// 	<para>	Contains the result of the operation, and the updated <see cref="FloorPlanLayoutNode"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutNode> Update(Model.Sys.FloorPlanLayoutNode existingRecord)
	    {
                // No id appears in the URL, so the node to change is identified only through the
                // Id inside the serialized body.
                var url = $"/Sys/FloorPlanLayoutNodes/";
                var postData = Serializer<Model.Sys.FloorPlanLayoutNode>.Serialize(existingRecord); 
                var response = RequestHelper.Put(url, postData);
                var result = Deserializer<ActionConfirmation<FloorPlanLayoutNode>>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    ///  Lists all Floor Plan Layout Nodes, filterable by all fields of <see cref="FloorPlanLayoutNode"/>
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Read 
	    /// </summary>
        /// <param name="p">Page Number (page to retrieve data from)</param>
        /// <param name="s">Page Size (maximum number of records in the page to be retrieved)</param>
        /// <param name="sortField">Field to use to sort the list</param>
        /// <param name="dir">Sort Direction</param>
		/// <param name="floorplanlayout">Yor favorite Int32, or use FloorPlanLayoutNode.FilterFields.FLOORPLANLAYOUT</param>
		/// <param name="nodekey">Yor favorite String, or use FloorPlanLayoutNode.FilterFields.NODEKEY</param>
		/// <param name="x">Yor favorite Int32, or use FloorPlanLayoutNode.FilterFields.X</param>
		/// <param name="y">Yor favorite Int32, or use FloorPlanLayoutNode.FilterFields.Y</param>
		/// <param name="from_FloorPlanLayoutNode_CreatedOn">Only records created on or after this date</param>
		/// <param name="from_FloorPlanLayoutNode_UpdatedOn">Only records updated on or after this date</param>
		/// <param name="to_FloorPlanLayoutNode_CreatedOn">Only records created on or before this date</param>
		/// <param name="to_FloorPlanLayoutNode_UpdatedOn">Only records updated on or before this date</param>
        /// <returns>
        /// 	<para><see cref="BaseList&lt;FloorPlanLayoutNode&gt;"/></para>
        /// 	<para>	A list of <see cref="FloorPlanLayoutNode"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static BaseList<FloorPlanLayoutNode> List(
            int p = 1, 
            int s = 25, 
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? floorplanlayout = default,
            string nodekey = default,
            int? x = default,
            int? y = default,
            DateTime? from_FloorPlanLayoutNode_CreatedOn = default,
            DateTime? from_FloorPlanLayoutNode_UpdatedOn = default,
            DateTime? to_FloorPlanLayoutNode_CreatedOn = default,
            DateTime? to_FloorPlanLayoutNode_UpdatedOn = default
	    )
	    {
                // A literal "&" precedes the filter text, and each filter pair ends in "&" too, so
                // the URL always ends in "&". Example: p=1, s=25, x=40, y=15 gives
                // "/Sys/FloorPlanLayoutNodes?page=1&size=25&dir=Ascending&orderBy=Id&FloorPlanLayoutNode_x=40&FloorPlanLayoutNode_y=15&".
                // The arguments go to AddFilters by position, and x and y share a type. Swapping
                // them in either list compiles but sends each value under the other's key.
                var url = $"/Sys/FloorPlanLayoutNodes?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(
floorplanlayout, nodekey, x, y, from_FloorPlanLayoutNode_CreatedOn, from_FloorPlanLayoutNode_UpdatedOn, to_FloorPlanLayoutNode_CreatedOn, to_FloorPlanLayoutNode_UpdatedOn);
                // Only page p is fetched; callers needing every node must call again with the next
                // page number.
                var response = RequestHelper.Get(url);
                var result = Deserializer<BaseList<FloorPlanLayoutNode>>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    ///  Gets an existing Floor Plan Layout Node
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Read 
	    /// </summary>
        /// <param name="id"><see cref="FloorPlanLayoutNode.Id"/></param>
        /// <returns>
        /// 	<para><see cref="FloorPlanLayoutNode"/></para>
        /// 	<para>	The requested <see cref="FloorPlanLayoutNode"/></para>
        /// </returns>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
        public static FloorPlanLayoutNode Get(int id)
        {
                // The id goes into the path unchecked; zero or negative values reach the server.
                var url = $"/Sys/FloorPlanLayoutNodes/{id}";
                var response = RequestHelper.Get(url);
                // The node is deserialized directly, with no ActionConfirmation wrapper, unlike
                // the write methods.
                var result = Deserializer<FloorPlanLayoutNode>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    ///  Deletes an existing Floor Plan Layout Node
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
		/// <prarm name="record">The record.Id to delete</prarm>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutNode> Delete(FloorPlanLayoutNode record)
	    {
                // Only the Id of record is used. A null record throws here, before any request is
                // sent.
                return Delete(record.Id);
        }
		
	    /// <summary>
	    ///  Deletes an existing Floor Plan Layout Node
	    /// 
	    ///  Access Scope required: Sys/FloorPlanLayouts.Write 
	    /// </summary>
		/// <prarm name="id">The Id to delete</prarm>
        /// <exception cref="ApiException">Thrown when the operation fails</exception> 
        /// <exception cref="XmlParseException">Thrown when the XML response returned by Telmera() can't be parsed</exception> 
        /// <exception cref="BusinessRulesException">Thrown when the operation did not complete due to business rules</exception> 
        /// <exception cref="ValidationException">Thrown when the operation did not complete due to missing or invalid field values</exception> 
        /// <exception cref="SecurityException">Thrown when the operation did not complete due to insufficient access rights/></exception> 
	    public static ActionConfirmation<FloorPlanLayoutNode> Delete(int id)
	    {
                // Delete shares its path with Get and differs only in the HTTP verb.
                var url = $"/Sys/FloorPlanLayoutNodes/{id}";
                var response = RequestHelper.Delete(url);
                var result = Deserializer<ActionConfirmation<FloorPlanLayoutNode>>.Deserialize(response); 
                return result;
	    }

	    /// <summary>
	    /// Calls a FloorPlanLayoutNode command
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
                // Node commands go to a single runcommand path; which nodes they apply to is
                // carried in the body's ints.
                var url = $"/Sys/FloorPlanLayoutNodes/runcommand";
                // The body's field names come from the anonymous members ints, key and parameters,
                // so renaming any of them changes what is sent. parameters stays null when
                // omitted.
                var postData = Serializer<dynamic>.Serialize(new {ints = ints, key = commandKey, parameters = parameters}); 
                var response = RequestHelper.Post(url, postData);
                var result = Deserializer<ActionConfirmation>.Deserialize(response); 
                return result;
	    }

        /// <summary>
        /// Turns each non-null filter into a "name=value&amp;" pair and returns an empty string
        /// when all are null. Keys are "FloorPlanLayoutNode_" plus the lower-case field name; the
        /// date bounds use "from_" or "to_" prefixes instead.
        /// </summary>
        private static string AddFilters(
            int? floorplanlayout = default,
            string nodekey = default,
            int? x = default,
            int? y = default,
            DateTime? from_FloorPlanLayoutNode_CreatedOn = default,
            DateTime? from_FloorPlanLayoutNode_UpdatedOn = default,
            DateTime? to_FloorPlanLayoutNode_CreatedOn = default,
            DateTime? to_FloorPlanLayoutNode_UpdatedOn = default)
        {
            var parameters = new System.Text.StringBuilder("");
            // Integers are appended as plain digits with no encoding; for example, 7 gives
            // "FloorPlanLayoutNode_floorplanlayout=7&".
            if (floorplanlayout != null) parameters.Append("FloorPlanLayoutNode_floorplanlayout=" + floorplanlayout + "&");
            // nodekey is URL-encoded. An empty string passes the null check and is sent as
            // "FloorPlanLayoutNode_nodekey=&", not skipped.
            if (nodekey != null) parameters.Append("FloorPlanLayoutNode_nodekey=" + UrlUtils.UrlEncode(nodekey) + "&"); 
            if (x != null) parameters.Append("FloorPlanLayoutNode_x=" + x + "&");
            if (y != null) parameters.Append("FloorPlanLayoutNode_y=" + y + "&");
            // The fixed pattern under the invariant culture keeps the date text independent of the
            // machine's culture. It drops fractions of a second and ignores the DateTime Kind, so
            // UTC and local values with the same clock reading match.
            if (from_FloorPlanLayoutNode_CreatedOn != null) parameters.Append("from_FloorPlanLayoutNode_CreatedOn=" + from_FloorPlanLayoutNode_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // The created bounds are appended before the updated bounds, an order that differs
            // from the parameter list and only moves the pairs within the query.
            if (to_FloorPlanLayoutNode_CreatedOn != null) parameters.Append("to_FloorPlanLayoutNode_CreatedOn=" + to_FloorPlanLayoutNode_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (from_FloorPlanLayoutNode_UpdatedOn != null) parameters.Append("from_FloorPlanLayoutNode_UpdatedOn=" + from_FloorPlanLayoutNode_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            if (to_FloorPlanLayoutNode_UpdatedOn != null) parameters.Append("to_FloorPlanLayoutNode_UpdatedOn=" + to_FloorPlanLayoutNode_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            // A non-empty result always ends in "&", which List leaves in place.
            return parameters.ToString();
        }
    }
}
