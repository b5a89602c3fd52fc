/*
 * Wraps the /Apps/Applications REST resource in static methods that turn application records and
 * filter values into HTTP requests and deserialize the JSON replies. Create, Update and RunAction
 * serialize a body and send it with RequestHelper.Post or Put, while Get, List and Delete carry
 * everything in the URL. List joins fixed paging and sorting keys to the query fragment that
 * AddFilters builds from whichever filters are non-null. The class keeps no state between calls,
 * so the methods can be used in any order.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Model = Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Data.Apps
{
    /// <summary>
    /// Marketplace Application
    /// </summary>
    public class Applications
    {
        public static Model.ActionConfirmation<Model.Apps.Application> Create(Model.Apps.Application newApiRecord)
        {
            // No id goes into the path here; the record to create travels only in the serialized
            // JSON body.
            var apiLocation = string.Format("/Apps/Applications");
            var postJson = Serializer<Model.Apps.Application>.Serialize(newApiRecord);
            var json = RequestHelper.Post(apiLocation, postJson);
            return Deserializer<Model.ActionConfirmation<Model.Apps.Application>>.Deserialize(json);
        }

        public static Model.ActionConfirmation<Model.Apps.Application> Update(Model.Apps.Application existingRecord)
        {
            // Unlike Get and Delete, the path carries no id, so whatever identifies the record to
            // change must come from the serialized PUT body.
            var apiLocation = string.Format("/Apps/Applications/");
            var putJson = Serializer<Model.Apps.Application>.Serialize(existingRecord);
            var json = RequestHelper.Put(apiLocation, putJson);
            return Deserializer<Model.ActionConfirmation<Model.Apps.Application>>.Deserialize(json);
        }

        /// <summary>
        /// Returns one page of applications: p is the page number (1 by default) and s the page
        /// size (25 by default). dir is written by its enum name, so eSortDirection.Descending
        /// becomes dir=Descending. Any filter left null is left out of the query entirely.
        /// </summary>
        public static Model.BaseList<Model.Apps.Application> List(
            int p = 1, 
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? developer = null, 
            string name = null, 
            bool? published = null, 
            string applicationkey = null, 
            string secretkey = null, 
            string shortdescription = null, 
            string description = null, 
            string installurl = null, 
            int? requiredroles = null, 
            System.DateTime? from_Application_CreatedOn = null, 
            System.DateTime? from_Application_UpdatedOn = null, 
            System.DateTime? to_Application_CreatedOn = null, 
            System.DateTime? to_Application_UpdatedOn = null)
        {
            // The fixed part ends with '&' and AddFilters ends each pair with '&', so the query
            // always ends in '&'. For example, p=2, s=10, name "Desk" gives
            // page=2&size=10&dir=Ascending&orderBy=Id&Application_name=Desk&.
            var filters = $"page={p}&size={s}&dir={dir}&orderBy={sortField}&" + 
                AddFilters(developer, name, published, applicationkey, secretkey, shortdescription, description, installurl, requiredroles, from_Application_CreatedOn, from_Application_UpdatedOn, to_Application_CreatedOn, to_Application_UpdatedOn);
            var apiLocation = string.Format("/Apps/Applications?{0}", filters);
            var json = RequestHelper.Get(apiLocation);
            return Deserializer<Model.BaseList<Model.Apps.Application>>.Deserialize(json);
        }
        
        /// <summary>
        /// The numeric id goes straight into the path, e.g. id 7 requests /Apps/Applications/7.
        /// </summary>
        public static Model.Apps.Application Get(int id) 
        {
            var apiLocation = string.Format("/Apps/Applications/{0}", id);
            var json = RequestHelper.Get(apiLocation);
            return Deserializer<Model.Apps.Application>.Deserialize(json);
        }
        
        public static Model.ActionConfirmation<Model.Apps.Application> Delete(Model.Apps.Application record)
        {
            // Only record.Id is read, so the other fields of the record play no part in the
            // delete; a null record throws NullReferenceException before any request is sent.
            return Delete(record.Id);
        }

        public static Model.ActionConfirmation<Model.Apps.Application> Delete(int id)
        {
            var apiLocation = string.Format("/Apps/Applications/{0}", id);
            var json = RequestHelper.Delete(apiLocation);
            return Deserializer<Model.ActionConfirmation<Model.Apps.Application>>.Deserialize(json);
        }

        /// <summary>
        /// To call a _Custom Script_ using RunAction you need to enter the script's key associated with the command and a list of ids that the process will run on
        /// </summary>
        /// <param name="commandKey">The script's command key</param>
        /// <param name="ints" >The List of Id's you want to run the command on</param>
        public static Model.ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var apiLocation = string.Format("/Apps/Applications/runcommand");

            // An anonymous object holds the payload, which is why it is serialized through
            // Serializer<object>: the anonymous type has no name to give as the generic argument.
            var runActionArguments = new
            {
               Ids = ints, 
               Command = commandKey 
            };

            var postJson = Serializer<object>.Serialize(runActionArguments); 
            var json = RequestHelper.Post(apiLocation, postJson);
            return Deserializer<Model.ActionConfirmation>.Deserialize(json);
        }

        /// <summary>
        /// Builds the filter part of the List query. Each non-null parameter adds key=value&amp;
        /// and each null adds nothing, so with every filter null the result is an empty string.
        /// String values go through UrlUtils.UrlEncode. Ints and bools use their default ToString,
        /// so published=true gives Application_published=True.
        /// </summary>
        private static string AddFilters(
            int? developer = null, 
            string name = null, 
            bool? published = null, 
            string applicationkey = null, 
            string secretkey = null, 
            string shortdescription = null, 
            string description = null, 
            string installurl = null, 
            int? requiredroles = null, 
            System.DateTime? from_Application_CreatedOn = null, 
            System.DateTime? from_Application_UpdatedOn = null, 
            System.DateTime? to_Application_CreatedOn = null, 
            System.DateTime? to_Application_UpdatedOn = null)
        {
            var sb = new StringBuilder("");
            
            if (developer != null)
            {
                sb.Append($"Application_developer=" + developer + "&");
            }
            if (name != null)
            {
                sb.Append($"Application_name=" + UrlUtils.UrlEncode(name) + "&");
            }
            if (published != null)
            {
                sb.Append($"Application_published=" + published + "&");
            }
            if (applicationkey != null)
            {
                sb.Append($"Application_applicationkey=" + UrlUtils.UrlEncode(applicationkey) + "&");
            }
            if (secretkey != null)
            {
                sb.Append($"Application_secretkey=" + UrlUtils.UrlEncode(secretkey) + "&");
            }
            if (shortdescription != null)
            {
                sb.Append($"Application_shortdescription=" + UrlUtils.UrlEncode(shortdescription) + "&");
            }
            if (description != null)
            {
                sb.Append($"Application_description=" + UrlUtils.UrlEncode(description) + "&");
            }
            if (installurl != null)
            {
                sb.Append($"Application_installurl=" + UrlUtils.UrlEncode(installurl) + "&");
            }
            if (requiredroles != null)
            {
                sb.Append($"Application_requiredroles=" + requiredroles + "&");
            }
            if (from_Application_CreatedOn != null)
            {
                // Dates are formatted with the invariant culture to a fixed pattern down to the
                // second, so the query does not change with the machine's culture settings. Half
                // past two in the afternoon is written as T14:30:00. No time zone is written.
                sb.Append($"from_Application_CreatedOn=" + from_Application_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            // Pairs are appended in this fixed order, with the created range first and then the
            // updated range, whatever order the arguments come in.
            if (to_Application_CreatedOn != null)
            {
                sb.Append($"to_Application_CreatedOn=" + to_Application_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (from_Application_UpdatedOn != null)
            {
                sb.Append($"from_Application_UpdatedOn=" + from_Application_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            if (to_Application_UpdatedOn != null)
            {
                sb.Append($"to_Application_UpdatedOn=" + to_Application_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }
            
            return sb.ToString();
        }
    }
}
