/*
 * Wraps the /Content/FaqArticles endpoints as static calls that keep no state, so they can be
 * called in any order. Each method builds a relative URL and serializes any request body with
 * Serializer. It then sends the request through RequestHelper with the matching HTTP verb and
 * turns the reply text into the declared return type with Deserializer. List builds its query from
 * fixed paging and sort keys, then adds whatever AddFilters returns for the filter arguments that
 * are not null.
 */
namespace Telmera.Coworking.API.Connector.Data.Content
{
  using System;
  using Json;
  using Model;
  using Enums;
  using Model.Content;
  using Http;

  public class FaqArticles
  {
    public static ActionConfirmation<FaqArticle> Create(FaqArticle newApiRecord)
    {
      var url = string.Format("/Content/FaqArticles");
      var json = Serializer<FaqArticle>.Serialize(newApiRecord);
      return Deserializer<ActionConfirmation<FaqArticle>>.Deserialize(RequestHelper.Post(url, json));
    }

    /// <summary>
    /// The PUT goes to the collection path with no id in it, so the record being updated is
    /// identified only by what its serialized JSON carries.
    /// </summary>
    public static ActionConfirmation<FaqArticle> Update(FaqArticle existingRecord)
    {
      var url = string.Format("/Content/FaqArticles/");
      var json = Serializer<FaqArticle>.Serialize(existingRecord);
      return Deserializer<ActionConfirmation<FaqArticle>>.Deserialize(RequestHelper.Put(url, json));
    }

    /// <summary>
    /// p and s become page and size, and dir is written by its enum name. For example, List(2, 10)
    /// with no filters requests
    /// /Content/FaqArticles?page=2&amp;size=10&amp;dir=Ascending&amp;orderBy=Id&amp; and keeps that
    /// trailing ampersand.
    /// </summary>
    public static BaseList<FaqArticle> List(int p = 1,
      int s = 25,
      string sortField = "Id",
      eSortDirection dir = eSortDirection.Ascending,
      int? business = null,
      string title = null,
      string summarytext = null,
      string fulltext = null,
      bool? active = null,
      string groupname = null,
      int? displayorder = null,
      bool? showinhomepage = null,
      DateTime? from_FaqArticle_CreatedOn = null,
      DateTime? from_FaqArticle_UpdatedOn = null,
      DateTime? to_FaqArticle_CreatedOn = null,
      DateTime? to_FaqArticle_UpdatedOn = null)
    {
      // The filters reach AddFilters by position, so both parameter lists must stay in the same
      // order; the four DateTime? bounds share a type, and swapping two of them would still
      // compile.
      return Deserializer<BaseList<FaqArticle>>.Deserialize(RequestHelper.Get($"/Content/FaqArticles?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(business,title,summarytext,fulltext,active,groupname,displayorder,showinhomepage,from_FaqArticle_CreatedOn,from_FaqArticle_UpdatedOn,to_FaqArticle_CreatedOn,to_FaqArticle_UpdatedOn)));
    }

    public static FaqArticle Get(int id)
    {
      return Deserializer<FaqArticle>.Deserialize(RequestHelper.Get($"/Content/FaqArticles/{id}"));
    }

    /// <summary>
    /// record.Id is read before any request is made, so a null record throws
    /// NullReferenceException.
    /// </summary>
    public static ActionConfirmation<FaqArticle> Delete(FaqArticle record)
    {
      return Delete(record.Id);
    }

    public static ActionConfirmation<FaqArticle> Delete(int id)
    {
      return Deserializer<ActionConfirmation<FaqArticle>>.Deserialize(RequestHelper.Delete($"/Content/FaqArticles/{id}"));
    }

    /// <summary>
    /// commandKey, the target ids and parameters go out as one anonymous JSON object, and
    /// parameters is included even when it is left null.
    /// </summary>
    public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
    {
      var url = string.Format("/Content/FaqArticles/runcommand");
      var json = Serializer<object>.Serialize(new
      {
        ints = ints,
        commandKey = commandKey,
        parameters = parameters
      });
      return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
    }

    private static string AddFilters(int? business = null,
      string title = null,
      string summarytext = null,
      string fulltext = null,
      bool? active = null,
      string groupname = null,
      int? displayorder = null,
      bool? showinhomepage = null,
      DateTime? from_FaqArticle_CreatedOn = null,
      DateTime? from_FaqArticle_UpdatedOn = null,
      DateTime? to_FaqArticle_CreatedOn = null,
      DateTime? to_FaqArticle_UpdatedOn = null)
    {
      // Adds one key=value& pair for each argument that is not null, so no filters gives an empty
      // string and any other result ends in an ampersand.
      var sbQs = new System.Text.StringBuilder("");

      if (business != null) { sbQs.Append("FaqArticle_business=" + business + "&"); }
      // Text filters are URL-encoded. Ints and bools are joined by plain string concatenation, so
      // a bool appears as True or False.
      if (title != null) { sbQs.Append("FaqArticle_title=" + Utils.UrlUtils.UrlEncode(title) + "&"); }
      if (summarytext != null) { sbQs.Append("FaqArticle_summarytext=" + Utils.UrlUtils.UrlEncode(summarytext) + "&"); }
      if (fulltext != null) { sbQs.Append("FaqArticle_fulltext=" + Utils.UrlUtils.UrlEncode(fulltext) + "&"); }
      if (active != null) { sbQs.Append("FaqArticle_active=" + active + "&"); }
      if (groupname != null) { sbQs.Append("FaqArticle_groupname=" + Utils.UrlUtils.UrlEncode(groupname) + "&"); }
      if (displayorder != null) { sbQs.Append("FaqArticle_displayorder=" + displayorder + "&"); }
      if (showinhomepage != null) { sbQs.Append("FaqArticle_showinhomepage=" + showinhomepage + "&"); }
      // Dates use the invariant culture at second precision with no offset. CreatedOn bounds are
      // appended before UpdatedOn bounds, which is not the order of the parameters.
      if (from_FaqArticle_CreatedOn != null) { sbQs.Append("from_FaqArticle_CreatedOn=" + from_FaqArticle_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (to_FaqArticle_CreatedOn != null)   { sbQs.Append("to_FaqArticle_CreatedOn="   + to_FaqArticle_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (from_FaqArticle_UpdatedOn != null) { sbQs.Append("from_FaqArticle_UpdatedOn=" + from_FaqArticle_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (to_FaqArticle_UpdatedOn != null)   { sbQs.Append("to_FaqArticle_UpdatedOn="   + to_FaqArticle_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      return sbQs.ToString();
    }
  }
}
