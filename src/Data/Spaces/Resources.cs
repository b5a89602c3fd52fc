/*
 * Exposes the /Spaces/Resources REST endpoints as static calls that create, update, list, fetch,
 * delete and run commands on resource records. Each call builds a relative path, serializes any
 * record with Serializer, sends the request through RequestHelper and deserializes the reply into
 * the matching model or confirmation type. No state is shared between calls. List combines a fixed
 * paging and sorting prefix with the output of the private AddFilters, which turns each supplied
 * filter into one "name=value&" pair. Text filters are URL-encoded, decimals are written with the
 * invariant culture and dates are written to the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Utils;
using System.Web;
using Telmera.Coworking.API.Connector.Enums;


namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class Resources
    {
        ///<summary>
        ///Creates a new Resource record.
        ///</summary>
        public static ActionConfirmation<Model.Spaces.Resource>
               Create(Model.Spaces.Resource newApiRecord)
        {
            // With no placeholders, String.Format returns "/Spaces/Resources" unchanged; no host
            // is added here.
            string url = String.Format("/Spaces/Resources");
            // The entire record is serialized as the POST body, and the reply is read as an
            // ActionConfirmation typed to Resource.
            string jsonObject = Serializer<Model.Spaces.Resource>.Serialize(newApiRecord);

            return Deserializer<ActionConfirmation<Model.Spaces.Resource>>.Deserialize(RequestHelper.Post(url, jsonObject));
        }

        ///<summary>
        ///Updates an existing Resource record.
        ///</summary>
        public static ActionConfirmation<Model.Spaces.Resource>
                Update(Model.Spaces.Resource existingRecord)
        {
            // The URL carries no id, so which resource is updated depends only on the serialized
            // record sent in the PUT body.
            string url = String.Format("/Spaces/Resources/");
            string jsonObject = Serializer<Model.Spaces.Resource>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<Model.Spaces.Resource>>.Deserialize(RequestHelper.Put(url, jsonObject));
        }

        ///<summary>
        ///Provides a paginated list of Resource records.
        ///</summary>
        public static BaseList<Model.Spaces.Resource>
                List(int p = 1,               // p is a shorthand for page
                     int s = 25,              // s is a shorthand for size
                     string sortField = "Id",
                     eSortDirection dir = eSortDirection.Ascending,
                             int? business = null, string name = null, int? resourcetype = null, string description = null, string emailconfirmationcontent = null, bool? visible = null, bool? requiresconfirmation = null, int? displayorder = null, string groupname = null, bool? projector = null, bool? internet = null, bool? conferencephone = null, bool? standardphone = null, bool? whiteboard = null, bool? largedisplay = null, bool? catering = null, bool? teaandcoffee = null, bool? drinks = null, bool? securitylock = null, bool? cctv = null, bool? voicerecorder = null, bool? airconditioning = null, bool? heating = null, bool? naturallight = null, bool? allowmultiplebookings = null, int? allocation = null, int? bookinadvancelimit = null, int? latebookinglimit = null, int? latecancellationlimit = null, int? intervallimit = null, int? noreturnpolicy = null, int? noreturnpolicyallresources = null, int? noreturnpolicyallusers = null, int? maxbookinglength = null, int? minbookinglength = null, int? tariffs = null, string shifts = null, int? linkedresources = null, string googlecalendarid = null, string kisigroupid = null, string accesscontrolgroupid = null, decimal? longitude = null, decimal? latitude = null, bool? hideincalendar = null, bool? archived = null, DateTime? from_Resource_CreatedOn = null, DateTime? from_Resource_UpdatedOn = null, DateTime? to_Resource_CreatedOn = null, DateTime? to_Resource_UpdatedOn = null)
        {
            // The prefix always sends page, size, dir and orderBy and ends in '&' so the filter
            // string can follow directly; calling List() with no arguments requests
            // "page=1&size=25&dir=Ascending&orderBy=Id&", with the enum written by its name.
            return Deserializer<BaseList<Model.Spaces.Resource>>.Deserialize(RequestHelper.Get(String.Format("/Spaces/Resources?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                AddFilters(business, name, resourcetype, description, emailconfirmationcontent, visible, requiresconfirmation, displayorder, groupname, projector, internet, conferencephone, standardphone, whiteboard, largedisplay, catering, teaandcoffee, drinks, securitylock, cctv, voicerecorder, airconditioning, heating, naturallight, allowmultiplebookings, allocation, bookinadvancelimit, latebookinglimit, latecancellationlimit, intervallimit, noreturnpolicy, noreturnpolicyallresources, noreturnpolicyallusers, maxbookinglength, minbookinglength, tariffs, shifts, linkedresources, googlecalendarid, kisigroupid, accesscontrolgroupid, longitude, latitude, hideincalendar, archived, from_Resource_CreatedOn, from_Resource_UpdatedOn, to_Resource_CreatedOn, to_Resource_UpdatedOn))
               );
        }

        ///<summary>
        ///Gets an existing Resource record.
        ///</summary>
        public static Model.Spaces.Resource
               Get(int id)
        {
            // The id is placed in the path as is; no range check is made before the request is
            // sent.
            return Deserializer<Model.Spaces.Resource>.Deserialize(RequestHelper.Get(String.Format("/Spaces/Resources/{0}", id)));
        }

        ///<summary>
        ///Delete a Single Record
        ///</summary>
        public static ActionConfirmation<Model.Spaces.Resource>
               Delete(Model.Spaces.Resource record)
        {
            // Only Id is read from the record, and a null record throws NullReferenceException
            // before anything is sent.
            return Resources.Delete(record.Id);
        }

        ///<summary>
        ///Delete a Single Record by ID
        ///</summary>
        public static ActionConfirmation<Model.Spaces.Resource>
               Delete(int id)
        {
            // Both Delete overloads end here with a DELETE to "/Spaces/Resources/{id}", the reply
            // read as a typed ActionConfirmation.
            return Deserializer<ActionConfirmation<Model.Spaces.Resource>>.Deserialize(RequestHelper.Delete(String.Format("/Spaces/Resources/{0}", id)));
        }

        

        ///<summary>
        ///Runs a command over an array of IDs. This command could alter their state; for example a Send Invoice command
        ///would take a list of invoice IDs as parameter 'ints', and switch their status into Sent state. 
        ///</summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            // The concatenation produces "/Spaces/Resources/runcommand"; Format has no
            // placeholders to fill.
            var url = String.Format("/Spaces/Resources" + "/runcommand");
            // The anonymous type's members are named ints and commandKey after the parameters, so
            // renaming either parameter changes what the serializer receives.
            var jsonObject = Serializer<object>.Serialize(new { ints, commandKey });

            // Commands come back as a plain ActionConfirmation with no record attached.
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, jsonObject));
        }
        

        /// <summary>
        /// List passes its filters positionally in this same order, so any change to the filter set
        /// must be made in both signatures. Each non-null filter adds one
        /// "Resource_name=value&amp;" or "from_/to_" pair; when everything is null an empty string
        /// is returned and the URL ends with the prefix's '&amp;'.
        /// </summary>
        private static string AddFilters(int? business = null, string name = null, int? resourcetype = null, string description = null, string emailconfirmationcontent = null, bool? visible = null, bool? requiresconfirmation = null, int? displayorder = null, string groupname = null, bool? projector = null, bool? internet = null, bool? conferencephone = null, bool? standardphone = null, bool? whiteboard = null, bool? largedisplay = null, bool? catering = null, bool? teaandcoffee = null, bool? drinks = null, bool? securitylock = null, bool? cctv = null, bool? voicerecorder = null, bool? airconditioning = null, bool? heating = null, bool? naturallight = null, bool? allowmultiplebookings = null, int? allocation = null, int? bookinadvancelimit = null, int? latebookinglimit = null, int? latecancellationlimit = null, int? intervallimit = null, int? noreturnpolicy = null, int? noreturnpolicyallresources = null, int? noreturnpolicyallusers = null, int? maxbookinglength = null, int? minbookinglength = null, int? tariffs = null, string shifts = null, int? linkedresources = null, string googlecalendarid = null, string kisigroupid = null, string accesscontrolgroupid = null, decimal? longitude = null, decimal? latitude = null, bool? hideincalendar = null, bool? archived = null, DateTime? from_Resource_CreatedOn = null, DateTime? from_Resource_UpdatedOn = null, DateTime? to_Resource_CreatedOn = null, DateTime? to_Resource_UpdatedOn = null)
        {
            StringBuilder result = new StringBuilder("");

            if (business.HasValue)
            {
                    // A nullable int concatenates as its digits, so business 12 appends
                    // "Resource_business=12&".
                    result.Append("Resource_business=" + business + "&");
            }    

            // Only null is skipped; an empty name still sends "Resource_name=&".
            if (name != null)
            {
                // Free-text filters go through UrlUtils.UrlEncode so that characters such as '&'
                // or spaces in the value don't split or break the query string.
                result.Append("Resource_name=" + UrlUtils.UrlEncode(name) + "&");
            }

            if (resourcetype.HasValue)
            {
                    result.Append("Resource_resourcetype=" + resourcetype + "&");
            }    

            if (description != null)
            {
                result.Append("Resource_description=" + UrlUtils.UrlEncode(description) + "&");
            }

            if (emailconfirmationcontent != null)
            {
                result.Append("Resource_emailconfirmationcontent=" + UrlUtils.UrlEncode(emailconfirmationcontent) + "&");
            }

            if (visible.HasValue)
            {
                    // A bool? concatenates through bool.ToString, so the value is sent
                    // capitalised, as "Resource_visible=True&" or "Resource_visible=False&"; false
                    // is a real filter and is not skipped.
                    result.Append("Resource_visible=" + visible + "&");
            }    

            if (requiresconfirmation.HasValue)
            {
                    result.Append("Resource_requiresconfirmation=" + requiresconfirmation + "&");
            }    

            if (displayorder.HasValue)
            {
                    result.Append("Resource_displayorder=" + displayorder + "&");
            }    

            if (groupname != null)
            {
                result.Append("Resource_groupname=" + UrlUtils.UrlEncode(groupname) + "&");
            }

            // The equipment flags from projector down to naturallight all follow the same rule:
            // null leaves the flag out, while True or False asks for resources with that value.
            if (projector.HasValue)
            {
                    result.Append("Resource_projector=" + projector + "&");
            }    

            if (internet.HasValue)
            {
                    result.Append("Resource_internet=" + internet + "&");
            }    

            if (conferencephone.HasValue)
            {
                    result.Append("Resource_conferencephone=" + conferencephone + "&");
            }    

            if (standardphone.HasValue)
            {
                    result.Append("Resource_standardphone=" + standardphone + "&");
            }    

            if (whiteboard.HasValue)
            {
                    result.Append("Resource_whiteboard=" + whiteboard + "&");
            }    

            if (largedisplay.HasValue)
            {
                    result.Append("Resource_largedisplay=" + largedisplay + "&");
            }    

            if (catering.HasValue)
            {
                    result.Append("Resource_catering=" + catering + "&");
            }    

            if (teaandcoffee.HasValue)
            {
                    result.Append("Resource_teaandcoffee=" + teaandcoffee + "&");
            }    

            if (drinks.HasValue)
            {
                    result.Append("Resource_drinks=" + drinks + "&");
            }    

            if (securitylock.HasValue)
            {
                    result.Append("Resource_securitylock=" + securitylock + "&");
            }    

            if (cctv.HasValue)
            {
                    result.Append("Resource_cctv=" + cctv + "&");
            }    

            if (voicerecorder.HasValue)
            {
                    result.Append("Resource_voicerecorder=" + voicerecorder + "&");
            }    

            if (airconditioning.HasValue)
            {
                    result.Append("Resource_airconditioning=" + airconditioning + "&");
            }    

            if (heating.HasValue)
            {
                    result.Append("Resource_heating=" + heating + "&");
            }    

            if (naturallight.HasValue)
            {
                    result.Append("Resource_naturallight=" + naturallight + "&");
            }    

            if (allowmultiplebookings.HasValue)
            {
                    result.Append("Resource_allowmultiplebookings=" + allowmultiplebookings + "&");
            }    

            // The booking limit and policy filters from allocation to minbookinglength are sent as
            // plain integers with no unit conversion, exactly as passed.
            if (allocation.HasValue)
            {
                    result.Append("Resource_allocation=" + allocation + "&");
            }    

            if (bookinadvancelimit.HasValue)
            {
                    result.Append("Resource_bookinadvancelimit=" + bookinadvancelimit + "&");
            }    

            if (latebookinglimit.HasValue)
            {
                    result.Append("Resource_latebookinglimit=" + latebookinglimit + "&");
            }    

            if (latecancellationlimit.HasValue)
            {
                    result.Append("Resource_latecancellationlimit=" + latecancellationlimit + "&");
            }    

            if (intervallimit.HasValue)
            {
                    result.Append("Resource_intervallimit=" + intervallimit + "&");
            }    

            if (noreturnpolicy.HasValue)
            {
                    result.Append("Resource_noreturnpolicy=" + noreturnpolicy + "&");
            }    

            if (noreturnpolicyallresources.HasValue)
            {
                    result.Append("Resource_noreturnpolicyallresources=" + noreturnpolicyallresources + "&");
            }    

            if (noreturnpolicyallusers.HasValue)
            {
                    result.Append("Resource_noreturnpolicyallusers=" + noreturnpolicyallusers + "&");
            }    

            if (maxbookinglength.HasValue)
            {
                    result.Append("Resource_maxbookinglength=" + maxbookinglength + "&");
            }    

            if (minbookinglength.HasValue)
            {
                    result.Append("Resource_minbookinglength=" + minbookinglength + "&");
            }    

            if (tariffs.HasValue)
            {
                    // Although the name sounds plural, this filter takes a single int value.
                    result.Append("Resource_tariffs=" + tariffs + "&");
            }    

            if (shifts != null)
            {
                // Shifts is text and is URL-encoded like the other string filters; the int filter
                // linkedresources just below is not encoded.
                result.Append("Resource_shifts=" + UrlUtils.UrlEncode(shifts) + "&");
            }

            if (linkedresources.HasValue)
            {
                    result.Append("Resource_linkedresources=" + linkedresources + "&");
            }    

            if (googlecalendarid != null)
            {
                // Identifiers of external calendars and groups are treated as text and
                // URL-encoded, so any characters they contain survive the query.
                result.Append("Resource_googlecalendarid=" + UrlUtils.UrlEncode(googlecalendarid) + "&");
            }

            if (kisigroupid != null)
            {
                result.Append("Resource_kisigroupid=" + UrlUtils.UrlEncode(kisigroupid) + "&");
            }

            if (accesscontrolgroupid != null)
            {
                result.Append("Resource_accesscontrolgroupid=" + UrlUtils.UrlEncode(accesscontrolgroupid) + "&");
            }

            if (longitude.HasValue)
            {
                    // The invariant culture keeps '.' as the decimal separator, so 51.5 is sent as
                    // "51.5" and not "51,5" under a culture that uses commas; latitude below is
                    // handled the same way.
                    result.Append("Resource_longitude=" + longitude.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }    

            if (latitude.HasValue)
            {
                    result.Append("Resource_latitude=" + latitude.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&");
            }    

            if (hideincalendar.HasValue)
            {
                    // HideInCalendar and Archived are ordinary bool? filters; leaving archived
                    // null sends no archived condition at all.
                    result.Append("Resource_hideincalendar=" + hideincalendar + "&");
            }    

            if (archived.HasValue)
            {
                    result.Append("Resource_archived=" + archived + "&");
            }    

            if (from_Resource_CreatedOn.HasValue)
            {
                // Creation and update bounds are formatted to the second with the invariant
                // culture, for example a time of 09:05:30 becomes "T09:05:30".
                result.Append("from_Resource_CreatedOn=" + from_Resource_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // The appends pair each "from_" bound with its "to_" bound, unlike the parameter order
            // that lists both "from_" values first; only the order of pairs in the query changes.
            if (to_Resource_CreatedOn.HasValue)
            {
                result.Append("to_Resource_CreatedOn=" + to_Resource_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_Resource_UpdatedOn.HasValue)
            {
                result.Append("from_Resource_UpdatedOn=" + from_Resource_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_Resource_UpdatedOn.HasValue)
            {
                result.Append("to_Resource_UpdatedOn=" + to_Resource_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            // Any non-empty result ends in '&', matching the prefix in List that it is appended
            // to.
            return result.ToString();
        }

    }
}
