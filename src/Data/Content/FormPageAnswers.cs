/*
 * Exposes the /Content/FormPageAnswers endpoints as static calls that keep no state. Each call
 * turns a relative URL and an optional JSON body into a RequestHelper request, then deserializes
 * the reply into the declared type. List adds the paging and sort keys, followed by the filter
 * pairs that AddFilters builds from the arguments that are not null.
 */
namespace Telmera.Coworking.API.Connector.Data.Content
{
  using System;
  using Json;
  using Model;
  using Enums;
  using Model.Content;
  using Http;

  public class FormPageAnswers
  {
    public static ActionConfirmation<FormPageAnswer> Create(FormPageAnswer newApiRecord)
    {
      var url = string.Format("/Content/FormPageAnswers");
      var json = Serializer<FormPageAnswer>.Serialize(newApiRecord);
      return Deserializer<ActionConfirmation<FormPageAnswer>>.Deserialize(RequestHelper.Post(url, json));
    }

    /// <summary>
    /// No id goes into the PUT path, so the target record is known only from the serialized body.
    /// </summary>
    public static ActionConfirmation<FormPageAnswer> Update(FormPageAnswer existingRecord)
    {
      var url = string.Format("/Content/FormPageAnswers/");
      var json = Serializer<FormPageAnswer>.Serialize(existingRecord);
      return Deserializer<ActionConfirmation<FormPageAnswer>>.Deserialize(RequestHelper.Put(url, json));
    }

    /// <summary>
    /// The integer filters match by value. For example, List(formpagequestion: 7) ends its URL with
    /// orderBy=Id&amp;FormPageAnswer_formpagequestion=7&amp; after the default paging keys.
    /// </summary>
    public static BaseList<FormPageAnswer> List(int p = 1,
      int s = 25,
      string sortField = "Id",
      eSortDirection dir = eSortDirection.Ascending,
      int? formpagerequest = null,
      int? formpagequestion = null,
      string value = null,
      DateTime? from_FormPageAnswer_CreatedOn = null,
      DateTime? from_FormPageAnswer_UpdatedOn = null,
      DateTime? to_FormPageAnswer_CreatedOn = null,
      DateTime? to_FormPageAnswer_UpdatedOn = null)
    {
      return Deserializer<BaseList<FormPageAnswer>>.Deserialize(RequestHelper.Get($"/Content/FormPageAnswers?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(formpagerequest,formpagequestion,value,from_FormPageAnswer_CreatedOn,from_FormPageAnswer_UpdatedOn,to_FormPageAnswer_CreatedOn,to_FormPageAnswer_UpdatedOn)));
    }

    public static FormPageAnswer Get(int id)
    {
      return Deserializer<FormPageAnswer>.Deserialize(RequestHelper.Get($"/Content/FormPageAnswers/{id}"));
    }

    /// <summary>
    /// The command body holds only ints and commandKey; unlike FaqArticles.RunAction, no parameters
    /// field is sent.
    /// </summary>
    public static ActionConfirmation RunAction(string commandKey, int[] ints)
    {
      var url = string.Format("/Content/FormPageAnswers/runcommand");
      var json = Serializer<object>.Serialize(new
      {
        ints = ints,
        commandKey = commandKey
      });
      return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
    }

    /// <summary>
    /// Parameter order must match the positional call in List, where four DateTime? bounds sit side
    /// by side and could be swapped without a compile error.
    /// </summary>
    private static string AddFilters(int? formpagerequest = null,
      int? formpagequestion = null,
      string value = null,
      DateTime? from_FormPageAnswer_CreatedOn = null,
      DateTime? from_FormPageAnswer_UpdatedOn = null,
      DateTime? to_FormPageAnswer_CreatedOn = null,
      DateTime? to_FormPageAnswer_UpdatedOn = null)
    {
      // Starts empty and gains one key=value& pair for each argument that is not null, so with no
      // filters the URL ends with the ampersand after orderBy.
      var sbQs = new System.Text.StringBuilder("");

      if (formpagerequest != null) { sbQs.Append("FormPageAnswer_formpagerequest=" + formpagerequest + "&"); }
      if (formpagequestion != null) { sbQs.Append("FormPageAnswer_formpagequestion=" + formpagequestion + "&"); }
      // Only the free-text value is URL-encoded; the two ids are appended as plain integers.
      if (value != null) { sbQs.Append("FormPageAnswer_value=" + Utils.UrlUtils.UrlEncode(value) + "&"); }
      // Each bound is written in the invariant culture as year-month-dayThour:minute:second, so
      // fractions of a second and any offset are dropped.
      if (from_FormPageAnswer_CreatedOn != null) { sbQs.Append("from_FormPageAnswer_CreatedOn=" + from_FormPageAnswer_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (to_FormPageAnswer_CreatedOn != null)   { sbQs.Append("to_FormPageAnswer_CreatedOn="   + to_FormPageAnswer_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (from_FormPageAnswer_UpdatedOn != null) { sbQs.Append("from_FormPageAnswer_UpdatedOn=" + from_FormPageAnswer_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (to_FormPageAnswer_UpdatedOn != null)   { sbQs.Append("to_FormPageAnswer_UpdatedOn="   + to_FormPageAnswer_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      return sbQs.ToString();
    }
  }
}
