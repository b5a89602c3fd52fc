/*
 * Provides static create, update, list, get, delete and run-command calls for the
 * CrmOpportunityImportFiles resource. Each builds a path under /Crm/CrmOpportunityImportFiles,
 * serializes any record with Serializer, sends it with RequestHelper and deserializes the reply.
 * List adds the query fragment made by the private AddFilters, which emits a pair only for each
 * filter that is not null. The record-based Delete forwards to the Id-based one, and no state is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Model.Crm;
namespace Telmera.Coworking.API.Connector.Data.Crm
{
    public class CrmOpportunityImportFiles
    {
        /// <summary>
        /// Create a new CrmOpportunityImportFile
        /// </summary>
        /// <param name="newApiRecord"></param>
        /// <returns></returns>
        public static ActionConfirmation<CrmOpportunityImportFile> Create(CrmOpportunityImportFile newApiRecord)
        {
            // The import file record is posted to the collection path, and the reply comes back as
            // an ActionConfirmation for CrmOpportunityImportFile.
            string data = string.Format("/Crm/CrmOpportunityImportFiles");
            var json = Serializer<CrmOpportunityImportFile>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<CrmOpportunityImportFile>>.Deserialize(RequestHelper.Post(data, json));
        }

        /// <summary>
        /// Updates an existing CrmOpportunityImportFile
        /// </summary>
        /// <param name="existingRecord"></param>
        /// <returns></returns>
        public static ActionConfirmation<CrmOpportunityImportFile> Update(CrmOpportunityImportFile existingRecord)
        {
            // No Id is appended to the path, so the serialized existingRecord is all that
            // identifies the file being updated.
            string data = string.Format("/Crm/CrmOpportunityImportFiles/");
            var json = Serializer<CrmOpportunityImportFile>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<CrmOpportunityImportFile>>.Deserialize(RequestHelper.Put(data, json));
        }

        /// <summary>
        /// Gets a list of CrmOpportunityImportFile.
        /// </summary>
        /// <param name="p">the Page number</param>
        /// <param name="s">the Page size</param>
        /// <param name="sortField">the field used to sort the list</param>
        /// <param name="dir">the order to use on the sort</param>
        /// <returns>a list of CrmOpportunityImportFiles</returns>
        public static BaseList<CrmOpportunityImportFile> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, bool? imported = null, DateTime? from_CrmOpportunityImportFile_CreatedOn = null, DateTime? from_CrmOpportunityImportFile_UpdatedOn = null, DateTime? to_CrmOpportunityImportFile_CreatedOn = null, DateTime? to_CrmOpportunityImportFile_UpdatedOn = null)
        {  
            // The seven filters are passed positionally, in the order of AddFilters' parameters.
            // For example, business 3 and imported true give
            // ...orderBy=Id&CrmOpportunityImportFile_business=3&CrmOpportunityImportFile_imported=True&.
            return Deserializer<BaseList<CrmOpportunityImportFile>>.Deserialize(RequestHelper.Get($"/Crm/CrmOpportunityImportFiles?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, name, imported, from_CrmOpportunityImportFile_CreatedOn, from_CrmOpportunityImportFile_UpdatedOn, to_CrmOpportunityImportFile_CreatedOn, to_CrmOpportunityImportFile_UpdatedOn)));
        }

        /// <summary>
        /// Gets a CrmOpportunityImportFile by Id
        /// </summary>
        /// <param name="id">the CrmOpportunityImportFile Id</param>
        /// <returns>CrmOpportunityImportFile</returns>
        public static CrmOpportunityImportFile Get(int id)
        {
            // Get(5) requests /Crm/CrmOpportunityImportFiles/5 and returns the deserialized record
            // itself.
            return Deserializer<CrmOpportunityImportFile>.Deserialize(RequestHelper.Get("/Crm/CrmOpportunityImportFiles/" + id));
        }

        /// <summary>
        /// Deletes a CrmOpportunityImportFile
        /// </summary>
        /// <param name="record">the CrmOpportunityImportFile to delete</param>
        /// <returns>ActionConfirmation</returns>
        public static ActionConfirmation<CrmOpportunityImportFile> Delete(CrmOpportunityImportFile record)
        {
            // record.Id is read first, so a null record throws NullReferenceException without
            // sending a request.
            return Delete(record.Id);
        }
        /// <summary>
        /// Deletes a CrmOpportunityImportFile
        /// </summary>
        /// <param name="id">the Id of the CrmOpportunityImportFile to delete</param>
        /// <returns>ActionConfirmation</returns>
        public static ActionConfirmation<CrmOpportunityImportFile> Delete(int id)
        {
            return Deserializer<ActionConfirmation<CrmOpportunityImportFile>>.Deserialize(RequestHelper.Delete("/Crm/CrmOpportunityImportFiles/" + id));
        }

		/// <summary>
        /// Runs a CrmOpportunityImportFile Action
        /// </summary>
        /// <param name="commandKey">the Action Key</param>
        /// <param name="ints">List of CrmOpportunityImportFile IDs to apply the Action to</param>
        /// <returns>ActionConfirmation</returns>
		public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string data = string.Format(@"/Crm/CrmOpportunityImportFiles/runcommand");
            // Serializer<dynamic> is needed because the body is an anonymous object with Ints and
            // CommandKey, which cannot be named as a type argument. All Ids go in one request, and
            // the reply is the non-generic ActionConfirmation.
            var json = Serializer<dynamic>.Serialize(new {Ints = ints, CommandKey = commandKey});
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(data, json));
        }

		/// <summary>
		/// Returns the name=value&amp; pairs for the non-null arguments, or an empty string when
		/// none are set. The integer and the bool go in unencoded, the name goes through
		/// UrlUtils.UrlEncode, and the four date bounds are formatted with InvariantCulture.
		/// </summary>
		private static string AddFilters(int? business = null, string name = null, bool? imported = null, DateTime? from_CrmOpportunityImportFile_CreatedOn = null, DateTime? from_CrmOpportunityImportFile_UpdatedOn = null, DateTime? to_CrmOpportunityImportFile_CreatedOn = null, DateTime? to_CrmOpportunityImportFile_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            if (business != null)
            {
                sb.Append("CrmOpportunityImportFile_business=" + business + "&");
            }

            if (name != null)
            {
                // An empty name is not null, so it still sends CrmOpportunityImportFile_name= with
                // no value.
                sb.Append("CrmOpportunityImportFile_name=" + UrlUtils.UrlEncode(name) + "&");
            }

            if (imported != null)
            {
                // A bool? that has a value concatenates as True or False, with a capital letter.
                sb.Append("CrmOpportunityImportFile_imported=" + imported + "&");
            }

            if (from_CrmOpportunityImportFile_CreatedOn != null)
            {
                // These bounds keep seconds via yyyy-MM-ddTHH:mm:ss and are appended CreatedOn
                // first, then UpdatedOn, which differs from the parameter order that the List call
                // must follow.
                sb.Append("from_CrmOpportunityImportFile_CreatedOn=" + from_CrmOpportunityImportFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunityImportFile_CreatedOn != null)
            {
                sb.Append("to_CrmOpportunityImportFile_CreatedOn=" + to_CrmOpportunityImportFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CrmOpportunityImportFile_UpdatedOn != null)
            {
                sb.Append("from_CrmOpportunityImportFile_UpdatedOn=" + from_CrmOpportunityImportFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CrmOpportunityImportFile_UpdatedOn != null)
            {
                sb.Append("to_CrmOpportunityImportFile_UpdatedOn=" + to_CrmOpportunityImportFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Every pair ends in &, so the returned text is empty or ends in &.
            return sb.ToString();
		}
    }
}
