/*
 * Wraps the community-group endpoints of the remote API as static calls. Each call builds a
 * relative URL, optionally serializes a record, sends it through RequestHelper with the matching
 * HTTP verb and deserializes the reply into a model. No state is kept between calls, so they need
 * no particular order. Get and Delete carry the id in the URL, while Create and Update carry
 * everything in the serialized body. List alone builds a query string, joining paging and sorting
 * values with the filter pairs that AddFilters produces.
 */
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Community;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Community
{
    public class CommunityGroups
    {
        /// <summary>
        /// Posts the serialized newApiRecord to the collection path with no id in the URL. The
        /// reply is parsed as an ActionConfirmation typed on CommunityGroup, not as a bare group.
        /// </summary>
        public static ActionConfirmation<CommunityGroup> Create(CommunityGroup newApiRecord)
        {
            var url = $"/Community/CommunityGroups";
            var postData = Serializer<CommunityGroup>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<CommunityGroup>>.Deserialize(RequestHelper.Post(url, postData));
        }

        public static ActionConfirmation<CommunityGroup> Update(CommunityGroup existingRecord)
        {
            // The PUT targets the collection path with a trailing slash and no id, so the group to
            // change is identified only by what the serialized existingRecord carries.
            var url = $"/Community/CommunityGroups/";
            var postData = Serializer<CommunityGroup>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<CommunityGroup>>.Deserialize(RequestHelper.Put(url, postData));
        }

        // current page, page size, sort field, sort direction, filters...
        public static BaseList<CommunityGroup> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, int? user = null, string name = null, string description = null, string groupaccess = null, int? members = null, DateTime? from_CommunityGroup_CreatedOn = null, DateTime? from_CommunityGroup_UpdatedOn = null, DateTime? to_CommunityGroup_CreatedOn = null, DateTime? to_CommunityGroup_UpdatedOn = null)
        {
                        // With all defaults this yields
                        // /Community/CommunityGroups?page=1&size=25&dir=Ascending&orderBy=Id&,
                        // because the enum renders by its name. Filters are passed by position,
                        // and several share int? or DateTime?, so swapping them here or in
                        // AddFilters still compiles but sends values under the wrong keys.
                        var url = $"/Community/CommunityGroups?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business, user, name, description, groupaccess, members, from_CommunityGroup_CreatedOn, from_CommunityGroup_UpdatedOn, to_CommunityGroup_CreatedOn, to_CommunityGroup_UpdatedOn);
            return Deserializer<BaseList<CommunityGroup>>.Deserialize(RequestHelper.Get(url));
        }

        public static CommunityGroup Get(int id)
        {
            var url = $"/Community/CommunityGroups/{id}";
            return Deserializer<CommunityGroup>.Deserialize(RequestHelper.Get(url));
        }

        /// <summary>
        /// Reads record.Id before any request is made, so a null record throws
        /// NullReferenceException locally.
        /// </summary>
        public static ActionConfirmation<CommunityGroup> Delete(CommunityGroup record) => Delete(record.Id);

        public static ActionConfirmation<CommunityGroup> Delete(int id)
        {
            var url = $"/Community/CommunityGroups/{id}";
            return Deserializer<ActionConfirmation<CommunityGroup>>.Deserialize(RequestHelper.Delete(url));
        }

        public static ActionConfirmation RunAction(string commandKey, int[] ints)
        {
            var url = $"/Community/CommunityGroups/runcommand";
            // One POST carries the whole id array together with a single command key, under the
            // member names Ids and CommandKey.
            var postData = Serializer<object>.Serialize(new { Ids = ints, CommandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, postData));
        } // RunAction

        #region URL Filter Helper
        /// <summary>
        /// Helper function to add all the non null fields as a valid URL filter
        /// </summary>
        /// <returns>The filters.</returns>
        private static string AddFilters(int? business = null, int? user = null, string name = null, string description = null, string groupaccess = null, int? members = null, DateTime? from_CommunityGroup_CreatedOn = null, DateTime? from_CommunityGroup_UpdatedOn = null, DateTime? to_CommunityGroup_CreatedOn = null, DateTime? to_CommunityGroup_UpdatedOn = null)
        {
            // Each set filter adds name=value plus '&', so nothing set gives an empty string and
            // anything set ends in '&'. For example, business 7 starts the result with
            // CommunityGroup_business=7&.
            var f = new StringBuilder("");

            if (business.HasValue)
            {
                f.Append("CommunityGroup_business=" + business + "&");
            };

            if (user.HasValue)
            {
                f.Append("CommunityGroup_user=" + user + "&");
            };

            if (name != null)
            {
                f.Append("CommunityGroup_name=" + UrlUtils.UrlEncode(name) + "&");
            };

            if (description != null)
            {
                f.Append("CommunityGroup_description=" + UrlUtils.UrlEncode(description) + "&");
            };

            if (groupaccess != null)
            {
                f.Append("CommunityGroup_groupaccess=" + groupaccess + "&");
            };

            if (members.HasValue)
            {
                f.Append("CommunityGroup_members=" + members + "&");
            };

            if(from_CommunityGroup_CreatedOn.HasValue)
            {
                // The invariant culture keeps digits and separators independent of the machine
                // locale. The T is copied literally and no offset is written, so a time of
                // 21:05:07 goes out as T21:05:07 whatever the value's Kind.
                f.Append("from_CommunityGroup_CreatedOn=" + from_CommunityGroup_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(to_CommunityGroup_CreatedOn.HasValue)
            {
                f.Append("to_CommunityGroup_CreatedOn=" + to_CommunityGroup_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(from_CommunityGroup_UpdatedOn.HasValue)
            {
                f.Append("from_CommunityGroup_UpdatedOn=" + from_CommunityGroup_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            if(to_CommunityGroup_UpdatedOn.HasValue)
            {
                f.Append("to_CommunityGroup_UpdatedOn=" + to_CommunityGroup_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            };

            return f.ToString();
        }
        #endregion

    } // CommunityGroups
}
