/*
 * Wraps the remote CommunityPerks resource in static calls that each build a relative URL, turn a
 * model into JSON through Serializer when a body is needed, send it through RequestHelper and read
 * the JSON reply back through Deserializer. Create and Update send a whole record. Get and Delete
 * address one record by id. RunAction posts a set of ids together with a command name. List builds
 * a query string from paging and sort settings and hands its optional filters to AddFilters, which
 * appends one key per supplied value. The class has no fields, so no state carries from one call
 * to the next and the calls can be made in any order.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
using System;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Content
{
    /// <summary>
    /// Holds only static members and no fields, so every call stands on its own.
    /// </summary>
    public class CommunityPerks
    {
        /// <summary>
        /// Posts the serialized record to the collection URL, and the reply is read as a
        /// confirmation that wraps the record rather than as the bare record.
        /// </summary>
        public static ActionConfirmation<CommunityPerk> Create(CommunityPerk newApiRecord)
        {
            string url = string.Format("/Content/CommunityPerks");
            string newData = Serializer<CommunityPerk>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<CommunityPerk>>.Deserialize(RequestHelper.Post(url, newData));
        }

        /// <summary>
        /// The PUT goes to the collection URL with a trailing slash and no id, so the record that
        /// changes is decided only by what the serialized body carries.
        /// </summary>
        public static ActionConfirmation<CommunityPerk> Update(CommunityPerk existingRecord)
        {
            string url = string.Format("/Content/CommunityPerks/");
            string updatedData = Serializer<CommunityPerk>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<CommunityPerk>>.Deserialize(RequestHelper.Put(url, updatedData));
        }

        /// <summary>
        /// p is the page and s is the page size, and both are sent as given with no range check; a
        /// filter left null is left out of the query. Example: List(2, 10, business: 5, active:
        /// true) requests
        /// "/Content/CommunityPerks?page=2&amp;size=10&amp;dir=Ascending&amp;orderBy=Id&amp;CommunityPerk_business=5&amp;CommunityPerk_active=True&amp;".
        /// </summary>
        public static BaseList<CommunityPerk> List(
            int p = 1,
            int s = 25,
            string sortField = "Id",
            eSortDirection dir = eSortDirection.Ascending,
            int? business = null,
                                    string title = null,
                                    string perkurl = null,
                                    string summarytext = null,
                                    string fulltext = null,
                                    bool? active = null,
                                    string groupname = null,
                                    int? displayorder = null,
                                    bool? showinhomepage = null,
                                    int? clickcount = null,
                                    bool? onlyforcontacts = null,
                                    bool? onlyformembers = null,
                                                        int? tariffs = null,
                        DateTime? from_CommunityPerk_CreatedOn = null,
            DateTime? from_CommunityPerk_UpdatedOn = null,
            DateTime? to_CommunityPerk_CreatedOn = null,
            DateTime? to_CommunityPerk_UpdatedOn = null
            )
        {
            // The base query ends in "&" so the filter text can be joined straight onto it, and
            // each filter also ends in "&", so the final URL always ends with one. Filters reach
            // AddFilters by position. Many neighbouring parameters share a type, so the order here
            // must match its parameter list, or values land under the wrong key with no compile
            // error.
            return Deserializer<BaseList<CommunityPerk>>.Deserialize(
                RequestHelper.Get(
                    string.Format($"/Content/CommunityPerks?page={p}&size={s}&dir={dir}&orderBy={sortField}&") +
                    AddFilters(business,
                            title,
                            perkurl,
                            summarytext,
                            fulltext,
                            active,
                            groupname,
                            displayorder,
                            showinhomepage,
                            clickcount,
                            onlyforcontacts,
                            onlyformembers,
                            tariffs,
                            from_CommunityPerk_CreatedOn, from_CommunityPerk_UpdatedOn,
                            to_CommunityPerk_CreatedOn, to_CommunityPerk_UpdatedOn)));
        }

        /// <summary>
        /// Fetches one record, with the id placed directly in the path.
        /// </summary>
        public static CommunityPerk Get(int id)
        {
            return Deserializer<CommunityPerk>.Deserialize(RequestHelper.Get($"/Content/CommunityPerks/{id}"));
        }

        /// <summary>
        /// Reads record.Id, so a null record throws NullReferenceException before any request is
        /// made.
        /// </summary>
        public static ActionConfirmation<CommunityPerk> Delete(CommunityPerk record)
        {
            return Delete(record.Id);
        }

        public static ActionConfirmation<CommunityPerk> Delete(int id)
        {
            // As with Create, the reply is read as a confirmation that wraps the record.
            return Deserializer<ActionConfirmation<CommunityPerk>>.Deserialize(RequestHelper.Delete($"/Content/CommunityPerks/{id}"));
        }

        /// <summary>
        /// Runs one command over many records in a single POST. The body is an anonymous object
        /// whose members ids, command and param carry ints, commandKey and parameters. The reply is
        /// the non-generic confirmation, which holds no record.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints,ActionParameter[] parameters = null)
        {
           string commandUrl = string.Format("/Content/CommunityPerks/runcommand");
           string commandparams = Serializer<dynamic>.Serialize(new { ids = ints, command = commandKey, param = parameters });
           return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(commandUrl, commandparams));
        }

        /// <summary>
        /// Builds the filter part of the query. Each field key is prefixed with "CommunityPerk_",
        /// while the date bounds use "from_" or "to_" plus the parameter name. Text values pass
        /// through UrlUtils.UrlEncode. Numbers and flags are appended through ToString without
        /// encoding, so true becomes "True". An empty string is not null, so it still adds its key.
        /// When every value is absent, the result is "".
        /// </summary>
        private static string AddFilters(
            int? business = null,
            string title = null,
            string perkurl = null,
            string summarytext = null,
            string fulltext = null,
            bool? active = null,
            string groupname = null,
            int? displayorder = null,
            bool? showinhomepage = null,
            int? clickcount = null,
            bool? onlyforcontacts = null,
            bool? onlyformembers = null,
            int? tariffs = null,
            DateTime? from_CommunityPerk_CreatedOn = null,
            DateTime? from_CommunityPerk_UpdatedOn = null,
            DateTime? to_CommunityPerk_CreatedOn = null,
            DateTime? to_CommunityPerk_UpdatedOn = null
            )
        {
            StringBuilder Filters = new StringBuilder("");

            if(business.HasValue)
            {
               Filters.Append("CommunityPerk_business=" + business.ToString() + "&");
            }
            if (title != null)
            {
                Filters.Append("CommunityPerk_title=" + Utils.UrlUtils.UrlEncode(title) + "&");
            }
            if (perkurl != null)
            {
                Filters.Append("CommunityPerk_perkurl=" + Utils.UrlUtils.UrlEncode(perkurl) + "&");
            }
            if (summarytext != null)
            {
                Filters.Append("CommunityPerk_summarytext=" + Utils.UrlUtils.UrlEncode(summarytext) + "&");
            }
            if (fulltext != null)
            {
                Filters.Append("CommunityPerk_fulltext=" + Utils.UrlUtils.UrlEncode(fulltext) + "&");
            }
            if(active.HasValue)
            {
               Filters.Append("CommunityPerk_active=" + active.ToString() + "&");
            }
            if (groupname != null)
            {
                Filters.Append("CommunityPerk_groupname=" + Utils.UrlUtils.UrlEncode(groupname) + "&");
            }
            if(displayorder.HasValue)
            {
               Filters.Append("CommunityPerk_displayorder=" + displayorder.ToString() + "&");
            }
            if(showinhomepage.HasValue)
            {
               Filters.Append("CommunityPerk_showinhomepage=" + showinhomepage.ToString() + "&");
            }
            if(clickcount.HasValue)
            {
               Filters.Append("CommunityPerk_clickcount=" + clickcount.ToString() + "&");
            }
            if(onlyforcontacts.HasValue)
            {
               Filters.Append("CommunityPerk_onlyforcontacts=" + onlyforcontacts.ToString() + "&");
            }
            if(onlyformembers.HasValue)
            {
               Filters.Append("CommunityPerk_onlyformembers=" + onlyformembers.ToString() + "&");
            }
            if(tariffs.HasValue)
            {
               Filters.Append("CommunityPerk_tariffs=" + tariffs.ToString() + "&");
            }
            // Date bounds are written with the invariant culture as "yyyy-MM-ddTHH:mm:ss", so the
            // machine culture never changes the text. Fractions of a second and the DateTime kind
            // are dropped, so a value at 14:05:09.750 is sent as "T14:05:09". The keys are
            // appended in the order created-from, created-to, updated-from, updated-to, which
            // differs from the parameter order; this affects only the order of the query text.
            if (from_CommunityPerk_CreatedOn != null && from_CommunityPerk_CreatedOn.HasValue)
            {
                Filters.Append("from_CommunityPerk_CreatedOn=" + from_CommunityPerk_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CommunityPerk_CreatedOn != null && to_CommunityPerk_CreatedOn.HasValue)
            {
                Filters.Append("to_CommunityPerk_CreatedOn=" + to_CommunityPerk_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (from_CommunityPerk_UpdatedOn != null && from_CommunityPerk_UpdatedOn.HasValue)
            {
                Filters.Append("from_CommunityPerk_UpdatedOn=" + from_CommunityPerk_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            if (to_CommunityPerk_UpdatedOn != null && to_CommunityPerk_UpdatedOn.HasValue)
            {
                Filters.Append("to_CommunityPerk_UpdatedOn=" + to_CommunityPerk_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
            }

            return Filters.ToString();
        }
    }
}
