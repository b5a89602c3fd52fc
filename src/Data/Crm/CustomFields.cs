/*
 * Wraps the Crm custom field endpoints as static calls. Each call builds a relative path,
 * serializes any request body, sends it through RequestHelper and deserializes the reply into a
 * model. Create, Update and RunAction send a body. Get, List and Delete put everything in the path
 * or query string instead. List joins its fixed paging and sort parameters to the optional filter
 * text that AddFilters builds. No state is kept between calls, so they can be made in any order.
 */
using Telmera.Coworking.API.Connector.Enums;
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Crm
{
    /// <summary>
    /// Crm CustomField data API
    /// </summary>
    public class CustomFields
    {
        /// <summary>
        /// Posts the serialized record to the collection path. The confirmation is deserialized
        /// fresh from the reply, so it is a new object rather than the instance passed in.
        /// </summary>
        public static ActionConfirmation<CustomField> Create(CustomField newApiRecord)
        {
            string endpoint = string.Format("/Crm/CustomFields");
            string body = Serializer<CustomField>.Serialize(newApiRecord);

            return Deserializer<ActionConfirmation<CustomField>>.Deserialize(RequestHelper.Post(endpoint, body));
        }

        public static ActionConfirmation<CustomField> Update(CustomField existingRecord)
        {
            // The PUT path carries no id and ends in a slash, so whatever identifies the record
            // has to travel inside the serialized body.
            string endpoint = string.Format("/Crm/CustomFields/");
            string body = Serializer<CustomField>.Serialize(existingRecord);

            return Deserializer<ActionConfirmation<CustomField>>.Deserialize(RequestHelper.Put(endpoint, body));
        }

        /// <summary>
        /// p and s are passed through unchecked as the page and size values. Every filter left null
        /// is left out of the query entirely.
        /// </summary>
        public static BaseList<CustomField> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, int? displayorder = null, string recordtype = null, string fieldtype = null, string coworkerfieldposition = null, string availableoptions = null, bool? allowmultipleoptions = null, int? customfieldindex = null, bool? required = null, bool? displayinsignupform = null, bool? displayinprofileform = null, bool? displayintourform = null, string groupname = null, bool? displayinpublicprofile = null, bool? displayindirectorysearch = null, string nameinsearch = null, DateTime? from_CustomField_CreatedOn = null, DateTime? from_CustomField_UpdatedOn = null, DateTime? to_CustomField_CreatedOn = null, DateTime? to_CustomField_UpdatedOn = null)
        {
            // The URL ends in '&' even with no filters: List() requests
            // /Crm/CustomFields?page=1&size=25&dir=Ascending&orderBy=Id& with dir written as the
            // enum member name, and sortField is not URL-encoded. AddFilters receives its
            // arguments by position, so its parameter order must match this call exactly. Swapping
            // two neighbouring parameters of the same type would compile and silently send values
            // under the wrong keys.
            return Deserializer<BaseList<CustomField>>.Deserialize(RequestHelper.Get($"/Crm/CustomFields?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, name, displayorder, recordtype, fieldtype, coworkerfieldposition, availableoptions, allowmultipleoptions, customfieldindex, required, displayinsignupform, displayinprofileform, displayintourform, groupname, displayinpublicprofile, displayindirectorysearch, nameinsearch, from_CustomField_CreatedOn, from_CustomField_UpdatedOn, to_CustomField_CreatedOn, to_CustomField_UpdatedOn)));
        }

        public static CustomField Get(int id)
        {
            // Returns the bare model, with no confirmation wrapper around it.
            return Deserializer<CustomField>.Deserialize(RequestHelper.Get($"/Crm/CustomFields/{id}"));
        }

        /// <summary>
        /// Only record.Id is read. A null record throws NullReferenceException before any request
        /// is made.
        /// </summary>
        public static ActionConfirmation<CustomField> Delete(CustomField record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<CustomField> Delete(int id)
        {
            return Deserializer<ActionConfirmation<CustomField>>.Deserialize(RequestHelper.Delete($"/Crm/CustomFields/{id}"));
        }

        /// <summary>
        /// Posts the id array and command key to the runcommand path. The reply is read as the
        /// non-generic ActionConfirmation.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            string endpoint = string.Format("/Crm/CustomFields/runcommand");
            // The body is an anonymous object, hence the dynamic type argument; its member names
            // ids and command are the names the serializer sees.
            string body = Serializer<dynamic>.Serialize(new { ids = ints, command = commandKey });

            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(endpoint, body));
        }

        /// <summary>
        /// Each non-null argument appends key=value&amp; with a CustomField_ key prefix, so the
        /// result is either empty or ends in '&amp;'. The free-text values name, availableoptions,
        /// groupname and nameinsearch pass through UrlUtils.UrlEncode, so an &amp; or = inside them
        /// cannot split the query. recordtype, fieldtype and coworkerfieldposition are inserted as
        /// given and must already be URL-safe.
        /// </summary>
        static string AddFilters(int? business = null, string name = null, int? displayorder = null, string recordtype = null, string fieldtype = null, string coworkerfieldposition = null, string availableoptions = null, bool? allowmultipleoptions = null, int? customfieldindex = null, bool? required = null, bool? displayinsignupform = null, bool? displayinprofileform = null, bool? displayintourform = null, string groupname = null, bool? displayinpublicprofile = null, bool? displayindirectorysearch = null, string nameinsearch = null, DateTime? from_CustomField_CreatedOn = null, DateTime? from_CustomField_UpdatedOn = null, DateTime? to_CustomField_CreatedOn = null, DateTime? to_CustomField_UpdatedOn = null)
        {
            StringBuilder sb = new StringBuilder("");

            if (business != null)
                sb.Append($"CustomField_business={business}&");
            if (name != null)
                sb.Append($"CustomField_name={UrlUtils.UrlEncode(name)}&");
            if (displayorder != null)
                sb.Append($"CustomField_displayorder={displayorder}&");
            if (recordtype != null)
                sb.Append($"CustomField_recordtype={recordtype}&");
            if (fieldtype != null)
                sb.Append($"CustomField_fieldtype={fieldtype}&");
            if (coworkerfieldposition != null)
                sb.Append($"CustomField_coworkerfieldposition={coworkerfieldposition}&");
            if (availableoptions != null)
                sb.Append($"CustomField_availableoptions={UrlUtils.UrlEncode(availableoptions)}&");
            // A bool? is interpolated through bool.ToString, so the query gets True or False with
            // a capital first letter.
            if (allowmultipleoptions != null)
                sb.Append($"CustomField_allowmultipleoptions={allowmultipleoptions}&");
            if (customfieldindex != null)
                sb.Append($"CustomField_customfieldindex={customfieldindex}&");
            if (required != null)
                sb.Append($"CustomField_required={required}&");
            if (displayinsignupform != null)
                sb.Append($"CustomField_displayinsignupform={displayinsignupform}&");
            if (displayinprofileform != null)
                sb.Append($"CustomField_displayinprofileform={displayinprofileform}&");
            if (displayintourform != null)
                sb.Append($"CustomField_displayintourform={displayintourform}&");
            if (groupname != null)
                sb.Append($"CustomField_groupname={UrlUtils.UrlEncode(groupname)}&");
            if (displayinpublicprofile != null)
                sb.Append($"CustomField_displayinpublicprofile={displayinpublicprofile}&");
            if (displayindirectorysearch != null)
                sb.Append($"CustomField_displayindirectorysearch={displayindirectorysearch}&");
            if (nameinsearch != null)
                sb.Append($"CustomField_nameinsearch={UrlUtils.UrlEncode(nameinsearch)}&");
            // Dates use the invariant culture as year-month-day, a literal T, then 24-hour time to
            // the second, with no offset. DateTime.Kind is ignored, so UTC and local values
            // showing the same clock time produce the same text. Created keys are appended before
            // updated keys, regardless of parameter order.
            if (from_CustomField_CreatedOn != null)
                sb.Append($"from_CustomField_CreatedOn={from_CustomField_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (to_CustomField_CreatedOn != null)
                sb.Append($"to_CustomField_CreatedOn={to_CustomField_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (from_CustomField_UpdatedOn != null)
                sb.Append($"from_CustomField_UpdatedOn={from_CustomField_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            if (to_CustomField_UpdatedOn != null)
                sb.Append($"to_CustomField_UpdatedOn={to_CustomField_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)}&");
            return sb.ToString();
		}
    }
}
