using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using System;
using System.Collections.Generic;
using System.Text;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Content
{
    /// <summary>
    /// FormPages API module wraps all operations available in the Telmera.Coworking API /Content/FormPages endpoint.
    /// </summary>
    public class FormPages
    {

        /// <summary>
        /// This method creates new record in the Telmera.Coworking API /Content/FormPages endpoint.
        /// </summary>
        /// <param name="newApiRecord">Data object used to create a new /Content/FormPages record.</param>
        /// <returns>ActionConfirmation&lt;FormPage&gt; object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<FormPage> Create(FormPage newApiRecord)
        {
            string requestPath = string.Format("/Content/FormPages");          //building the request path
            string data = Serializer<FormPage>.Serialize(newApiRecord);

            return Deserializer<ActionConfirmation<FormPage>>.Deserialize(RequestHelper.Post(requestPath,data));                        //calling the method that will query the API and returning results
        }
        
        /// <summary>
        /// This method update record in the Telmera.Coworking API /Content/FormPages endpoint.
        /// </summary>
        /// <param name="existingRecord">Data object used to update a /Content/FormPages record.</param>
        /// <returns>ActionConfirmation&lt;FormPage&gt; object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<FormPage> Update(FormPage existingRecord)
        {
            // Nothing in the path identifies the record, so its identity has to travel in the
            // serialized body.
            string requestPath = string.Format("/Content/FormPages/");          //building the request path
            string data = Serializer<FormPage>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<FormPage>>.Deserialize(RequestHelper.Put(requestPath, data));                        //calling the method that will query the API and returning results
        }
                
        /// <summary>
        /// This method lists FormPages that match your query on the Telmera.Coworking API /Content/FormPages endpoint.
        /// </summary>
        /// <param name="p">Page of records to start the query from</param>
        /// <param name="s">Size of records to get from the endpoint. Choose a size that doesn't cause request timeout, which depends on your network connection</param>
        /// <param name="sortField">Sort results by which field? Telmera.Coworking Content / FormPages API docs provides a full list of supported sort fields for this endpoint</param>
        /// <param name="dir">Sort direction, descending or ascending</param>
        /// <param name="business">FormPages can be assigned to Businesses. Only the records assigned to this Business will be returned</param>
        /// <param name="name">Search by the FormPage&#39;s Name</param>
        /// <param name="description">Search by the FormPage&#39;s Description</param>
        /// <param name="active">Search by the FormPage&#39;s Active</param>
        /// <param name="crmboardcolumn">FormPages can be assigned to CRM Board Columns. Only the records assigned to this CRM Board Column will be returned</param>
        /// <param name="responsible">FormPages can be assigned to Coworkers. Only the records assigned to this Coworker will be returned</param>
        /// <returns>BaseList&lt;FormPage&gt; object that holds the data received from the endpoint.</returns>
        public static BaseList<FormPage> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string description = null, bool? active = null, int? crmboardcolumn = null, int? responsible = null, DateTime? from_FormPage_CreatedOn = null, DateTime? from_FormPage_UpdatedOn = null, DateTime? to_FormPage_CreatedOn = null, DateTime? to_FormPage_UpdatedOn = null)
        {
            // The base query always ends in "&", and the filter text is appended directly after
            // it. For example, p=3 and s=50 with the other defaults give
            // "/Content/FormPages?page=3&size=50&dir=Ascending&orderBy=Id&", and adding business=7
            // appends "FormPage_business=7&". AddFilters binds by position, so the four DateTime?
            // arguments must stay in the same order in both signatures or their bounds swap
            // without a compile error.
            return Deserializer<BaseList<FormPage>>.Deserialize(RequestHelper.Get(string.Format("/Content/FormPages?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +AddFilters(business,name,description,active,crmboardcolumn,responsible,from_FormPage_CreatedOn,from_FormPage_UpdatedOn,to_FormPage_CreatedOn,to_FormPage_UpdatedOn)));        //calling the method that will query the API and returning results
        }

        /// <summary>
        /// This method returns a single FormPage record from the Telmera.Coworking API /Content/FormPages endpoint.
        /// </summary>
        /// <param name="id">Unique resource identified</param>
        /// <returns>FormPage object that holds the data received from the endpoint.</returns>
        public static FormPage Get(int id)
        {
            return Deserializer<FormPage>.Deserialize(RequestHelper.Get(string.Format("/Content/FormPages/{0}", id)));                        //calling the method that will query the API and returning results
        }
        
        /// <summary>
        /// This method deletes FormPages that match your query on the Telmera.Coworking API /Content/FormPages endpoint.
        /// </summary>
        /// <param name="record">API object to delete</param>
        /// <returns>ActionConfirmation object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<FormPage> Delete(FormPage record)
        {
            // A null record throws NullReferenceException here, before any request is sent.
            return Delete(record.Id);
        }
        
        /// <summary>
        /// This method deletes FormPages that match your query on the Telmera.Coworking API /Content/FormPages endpoint.
        /// </summary>
        /// <param name="id">Unique resource identified</param>
        /// <returns>ActionConfirmation object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation<FormPage> Delete(int id)
        {
            return Deserializer<ActionConfirmation<FormPage>>.Deserialize(RequestHelper.Delete(string.Format("/Content/FormPages/{0}", id)));                        //calling the method that will query the API and returning results
        }

        /// <summary>
        /// Run Server-side commands for the FormPage
        /// </summary>
        /// <param name="commandKey">The key of the command that was released with open API.</param>
        /// <param name="ints">The FormPage Ids to list</param>
        /// <param name="parameters">The parameters that the command might need when running</param>
        /// <returns>ActionConfirmation object that holds the data received from the endpoint.</returns>
        public static ActionConfirmation RunAction(string commandKey,int[] ints,ActionParameter[] parameters = null)
        {
            string requestPath = string.Format("/Content/FormPages/runcommand");          //building the request path
            // The body keys are FormPages, CommandKey and Parameters, which differ from the Ints
            // and CommandKey used by other Content modules. Parameters defaults to null and is
            // passed to the serializer as given.
            var data = new
            {
                FormPages = ints,
                CommandKey = commandKey,
                Parameters = parameters
            };

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(requestPath, Serializer<object>.Serialize(data)));
        }

        private static string AddFilters(int? business = null,string name = null,string description = null,bool? active = null,int? crmboardcolumn = null,int? responsible = null,DateTime? from_FormPage_CreatedOn = null,DateTime? from_FormPage_UpdatedOn = null,DateTime? to_FormPage_CreatedOn = null,DateTime? to_FormPage_UpdatedOn = null)
        {
            // Every appended filter ends in "&". With no filters this returns an empty string and
            // the request URL keeps the trailing "&" from the base query.
            StringBuilder filters = new StringBuilder("");

            if (business != null)
            {
                // Integer ids are appended as plain digits without encoding.
                filters.Append("FormPage_business=" + business.ToString() + "&");
            }
            if (name != null)
            {
                // Free text goes through UrlUtils.UrlEncode because a raw "&" or "=" in a name
                // would split it into extra query parameters.
                filters.Append("FormPage_name=" + UrlUtils.UrlEncode(name.ToString()) + "&");
            }
            if (description != null)
            {
                filters.Append("FormPage_description=" + UrlUtils.UrlEncode(description.ToString()) + "&");
            }
            if (active != null)
            {
                // A bool? renders as "True" or "False", capitalized.
                filters.Append("FormPage_active=" + active.ToString() + "&");
            }
            if (crmboardcolumn != null)
            {
                filters.Append("FormPage_crmboardcolumn=" + crmboardcolumn.ToString() + "&");
            }
            if (responsible != null)
            {
                filters.Append("FormPage_responsible=" + responsible.ToString() + "&");
            }
            if (from_FormPage_CreatedOn != null)
            {
                // Date bounds keep seconds, so 09:15:42 is sent as "T09:15:42". InvariantCulture
                // keeps the separators fixed whatever the thread culture is. The append order here
                // (CreatedOn before UpdatedOn) differs from the parameter order.
                filters.Append("from_FormPage_CreatedOn=" + from_FormPage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_FormPage_CreatedOn != null)
            {
                filters.Append("to_FormPage_CreatedOn=" + to_FormPage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_FormPage_UpdatedOn != null)
            {
                filters.Append("from_FormPage_UpdatedOn=" + from_FormPage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_FormPage_UpdatedOn != null)
            {
                filters.Append("to_FormPage_UpdatedOn=" + to_FormPage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return filters.ToString();
        }                                                            //building the filter/s
    }
}
