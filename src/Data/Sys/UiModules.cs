/*
 * Wraps the remote /Sys/UiModules resource in static calls for create, update, list, get, delete
 * and running a command. Each call builds a relative path, serializes a body where one is sent,
 * passes both to RequestHelper under the matching HTTP verb and deserializes the reply. List
 * writes the paging and sort pairs itself and appends the filter pairs built by AddFilters. No
 * fields are kept, so the calls are independent and need no set order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;

using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;

using telmera = Telmera.Coworking.API.Connector;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    /* <summary>
     * Telmera UiModules
     * </summary>
    */

    public class UiModules
    {

        /// <summary>
        /// POSTs the serialized new record to the collection path and returns the confirmation
        /// typed to UiModule.
        /// </summary>
        public static ActionConfirmation<UiModule> Create(UiModule newApiRecord)
        {
            string path = string.Format("/Sys/UiModules");
            string body = Serializer<UiModule>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<UiModule>>.Deserialize(RequestHelper.Post(path, body));
        }

        /// <summary>
        /// PUTs the whole record to a path that ends in a slash and has no id, so only the body can
        /// say which record changes.
        /// </summary>
        public static ActionConfirmation<UiModule> Update(UiModule existingRecord)
        {
            string path = string.Format("/Sys/UiModules/");
            string body = Serializer<UiModule>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<UiModule>>.Deserialize(RequestHelper.Put(path, body));
        }

        /// <summary>
        /// Reads one page of UI modules: p and s become page and size, and dir and sortField become
        /// dir and orderBy. A null filter is left out of the query, while false, 0 or an empty
        /// string still adds its pair.
        /// </summary>
        public static BaseList<UiModule> List(
                                                            int p = 1,
                                                            int s = 25,
                                                            string sortField = "Id",
                                                            Enums.eSortDirection dir = Enums.eSortDirection.Ascending
                                                             , int? business = null
                                                             , string name = null
                                                             , string accessurl = null
                                                             , string icon = null
                                                             , bool? active = null
                                                             , string sharedsecret = null
                                                             , DateTime? from_UiModule_CreatedOn = null
                                                             , DateTime? from_UiModule_UpdatedOn = null
                                                             , DateTime? to_UiModule_CreatedOn = null
                                                             , DateTime? to_UiModule_UpdatedOn = null
                                                            )
        {
            // With all defaults the URL is
            // /Sys/UiModules?page=1&size=25&dir=Ascending&orderBy=Id&, and filter pairs follow the
            // final ampersand. Filters are passed by position, so this order must match
            // AddFilters; the four date bounds share one type, so a swap would still compile.
            return Deserializer<BaseList<UiModule>>.Deserialize(RequestHelper.Get(string.Format("/Sys/UiModules?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                                                            AddFilters(  
                                                                                        business
                                                                                        , name
                                                                                        , accessurl
                                                                                        , icon
                                                                                        , active
                                                                                        , sharedsecret
                                                                                        , from_UiModule_CreatedOn
                                                                                        , from_UiModule_UpdatedOn
                                                                                        , to_UiModule_CreatedOn
                                                                                        , to_UiModule_UpdatedOn
                                                             )
                                                ));
        }

        public static UiModule Get(int id)
        {
            // The id goes into the path, and the reply is deserialized straight to UiModule, with
            // no confirmation wrapper.
            return Deserializer<UiModule>.Deserialize(RequestHelper.Get(string.Format("/Sys/UiModules/{0}", id)));
        }

        public static ActionConfirmation<UiModule> Delete(UiModule record)
        {
            // Deletes by the record's Id only. A null record throws before any request is made.
            return Delete(record.Id);
        }

        public static ActionConfirmation<UiModule> Delete(int id)
        {
            return Deserializer<ActionConfirmation<UiModule>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/UiModules/{0}", id)));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
        {
            string path = string.Format("/Sys/UiModules/runcommand");
            // The anonymous object's member names become the body's member names, so renaming
            // ints, commandKey or parameters changes what the server receives.
            string body = Serializer<dynamic>.Serialize(new { ints = ints, commandKey = commandKey,  parameters = parameters });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, body));
        }

        

        /// <summary>
        /// Builds a key=value&amp; pair for each non-null filter. Most keys get the UiModule_
        /// prefix, while the from_ and to_ names are used as they are. Returns an empty string when
        /// no filter is set.
        /// </summary>
        private static string AddFilters(   int? business = null
                                            , string name = null
                                            , string accessurl = null
                                            , string icon = null
                                            , bool? active = null
                                            , string sharedsecret = null
                                            , DateTime? from_UiModule_CreatedOn = null
                                            , DateTime? from_UiModule_UpdatedOn = null
                                            , DateTime? to_UiModule_CreatedOn = null
                                            , DateTime? to_UiModule_UpdatedOn = null
                                        )
        {
            StringBuilder filterParameters = new StringBuilder("");

            if (business != null)
            {
                filterParameters.Append("UiModule_business=" + business.ToString()    
                    + "&");
            }
            if (name != null)
            {
                // name, accessurl, icon and sharedsecret pass through UrlUtils.UrlEncode. An empty
                // string is not null, so it still adds a key with an empty value.
                filterParameters.Append("UiModule_name=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(name)
                    + "&");
            }
            if (accessurl != null)
            {
                filterParameters.Append("UiModule_accessurl=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(accessurl)
                    + "&");
            }
            if (icon != null)
            {
                filterParameters.Append("UiModule_icon=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(icon)
                    + "&");
            }
            if (active != null)
            {
                // active = false yields UiModule_active=False&, because a bool formats with a
                // capital first letter.
                filterParameters.Append("UiModule_active=" + active.ToString()    
                    + "&");
            }
            if (sharedsecret != null)
            {
                filterParameters.Append("UiModule_sharedsecret=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(sharedsecret)
                    + "&");
            }
            // Date bounds use yyyy-MM-ddTHH:mm:ss in the invariant culture, so seconds are kept,
            // fractions are dropped and no offset is sent. Created bounds are appended before
            // updated ones, whatever the parameter order.
            if (from_UiModule_CreatedOn != null)
            {
                filterParameters.Append("from_UiModule_CreatedOn=" + from_UiModule_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }
            if (to_UiModule_CreatedOn != null)
            {
                filterParameters.Append("to_UiModule_CreatedOn=" + to_UiModule_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }
            if (from_UiModule_UpdatedOn != null)
            {
                filterParameters.Append("from_UiModule_UpdatedOn=" + from_UiModule_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }
            if (to_UiModule_UpdatedOn != null)
            {
                filterParameters.Append("to_UiModule_UpdatedOn=" + to_UiModule_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }

            // Returns the pairs, which end in an ampersand whenever any filter was set.
            return filterParameters.ToString();
        }
    }
 



}
