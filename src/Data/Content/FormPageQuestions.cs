/*
 * Maps the /Content/FormPageQuestions endpoints onto stateless static methods. Each method
 * serializes its input where there is one and sends it through RequestHelper with the verb for the
 * operation, then deserializes the reply text into the return type. List combines fixed page,
 * size, direction and sort keys with the filter string from AddFilters. Delete accepts either a
 * record or a bare id, and both forms end in the same DELETE request.
 */
namespace Telmera.Coworking.API.Connector.Data.Content
{
  using System;
  using Json;
  using Model;
  using Enums;
  using Model.Content;
  using Http;

  public class FormPageQuestions
  {
    public static ActionConfirmation<FormPageQuestion> Create(FormPageQuestion newApiRecord)
    {
      var url = string.Format("/Content/FormPageQuestions");
      var json = Serializer<FormPageQuestion>.Serialize(newApiRecord);
      return Deserializer<ActionConfirmation<FormPageQuestion>>.Deserialize(RequestHelper.Post(url, json));
    }

    /// <summary>
    /// The PUT targets the collection path with a trailing slash and no id, so the serialized
    /// record alone tells which question is changed.
    /// </summary>
    public static ActionConfirmation<FormPageQuestion> Update(FormPageQuestion existingRecord)
    {
      var url = string.Format("/Content/FormPageQuestions/");
      var json = Serializer<FormPageQuestion>.Serialize(existingRecord);
      return Deserializer<ActionConfirmation<FormPageQuestion>>.Deserialize(RequestHelper.Put(url, json));
    }

    /// <summary>
    /// Text, option and type filters are strings, while active and allowmultipleoptions are
    /// nullable bools, so leaving one null omits that key entirely instead of filtering on false.
    /// For example, List(formpage: 3, active: true) adds
    /// FormPageQuestion_formpage=3&amp;FormPageQuestion_active=True&amp; after orderBy=Id&amp;.
    /// </summary>
    public static BaseList<FormPageQuestion> List(int p = 1,
      int s = 25,
      string sortField = "Id",
      eSortDirection dir = eSortDirection.Ascending,
      int? formpage = null,
      string text = null,
      string description = null,
      string availableoptions = null,
      bool? active = null,
      int? displayorder = null,
      bool? allowmultipleoptions = null,
      string questiontype = null,
      DateTime? from_FormPageQuestion_CreatedOn = null,
      DateTime? from_FormPageQuestion_UpdatedOn = null,
      DateTime? to_FormPageQuestion_CreatedOn = null,
      DateTime? to_FormPageQuestion_UpdatedOn = null)
    {
      // The twelve filters are forwarded by position, so any reordering of AddFilters' parameters
      // must be mirrored here.
      return Deserializer<BaseList<FormPageQuestion>>.Deserialize(RequestHelper.Get($"/Content/FormPageQuestions?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(formpage,text,description,availableoptions,active,displayorder,allowmultipleoptions,questiontype,from_FormPageQuestion_CreatedOn,from_FormPageQuestion_UpdatedOn,to_FormPageQuestion_CreatedOn,to_FormPageQuestion_UpdatedOn)));
    }

    public static FormPageQuestion Get(int id)
    {
      return Deserializer<FormPageQuestion>.Deserialize(RequestHelper.Get($"/Content/FormPageQuestions/{id}"));
    }

    /// <summary>
    /// Dereferences record before calling the id overload, so a null record throws
    /// NullReferenceException before any request.
    /// </summary>
    public static ActionConfirmation<FormPageQuestion> Delete(FormPageQuestion record)
    {
      return Delete(record.Id);
    }

    public static ActionConfirmation<FormPageQuestion> Delete(int id)
    {
      return Deserializer<ActionConfirmation<FormPageQuestion>>.Deserialize(RequestHelper.Delete($"/Content/FormPageQuestions/{id}"));
    }

    /// <summary>
    /// Posts commandKey and the id array as one JSON object to the runcommand path and returns the
    /// non-generic ActionConfirmation.
    /// </summary>
    public static ActionConfirmation RunAction(string commandKey, int[] ints)
    {
      var url = string.Format("/Content/FormPageQuestions/runcommand");
      var json = Serializer<object>.Serialize(new
      {
        ints = ints,
        commandKey = commandKey
      });
      return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
    }

    /// <summary>
    /// Builds the filter portion of the query string. The result is empty when every argument is
    /// null; otherwise it is a series of key=value&amp; pairs in a fixed order.
    /// </summary>
    private static string AddFilters(int? formpage = null,
      string text = null,
      string description = null,
      string availableoptions = null,
      bool? active = null,
      int? displayorder = null,
      bool? allowmultipleoptions = null,
      string questiontype = null,
      DateTime? from_FormPageQuestion_CreatedOn = null,
      DateTime? from_FormPageQuestion_UpdatedOn = null,
      DateTime? to_FormPageQuestion_CreatedOn = null,
      DateTime? to_FormPageQuestion_UpdatedOn = null)
    {
      var sbQs = new System.Text.StringBuilder("");

      if (formpage != null) { sbQs.Append("FormPageQuestion_formpage=" + formpage + "&"); }
      // text, description and availableoptions go through UrlEncode, so characters such as & or
      // spaces cannot split the query.
      if (text != null) { sbQs.Append("FormPageQuestion_text=" + Utils.UrlUtils.UrlEncode(text) + "&"); }
      if (description != null) { sbQs.Append("FormPageQuestion_description=" + Utils.UrlUtils.UrlEncode(description) + "&"); }
      if (availableoptions != null) { sbQs.Append("FormPageQuestion_availableoptions=" + Utils.UrlUtils.UrlEncode(availableoptions) + "&"); }
      // bool? concatenation yields True or False, and int? concatenation yields the plain decimal
      // number.
      if (active != null) { sbQs.Append("FormPageQuestion_active=" + active + "&"); }
      if (displayorder != null) { sbQs.Append("FormPageQuestion_displayorder=" + displayorder + "&"); }
      if (allowmultipleoptions != null) { sbQs.Append("FormPageQuestion_allowmultipleoptions=" + allowmultipleoptions + "&"); }
      if (questiontype != null) { sbQs.Append("FormPageQuestion_questiontype=" + questiontype + "&"); }
      // Date bounds use invariant-culture formatting to second precision. CreatedOn bounds come
      // before UpdatedOn bounds in the output, regardless of parameter order.
      if (from_FormPageQuestion_CreatedOn != null) { sbQs.Append("from_FormPageQuestion_CreatedOn=" + from_FormPageQuestion_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (to_FormPageQuestion_CreatedOn != null)   { sbQs.Append("to_FormPageQuestion_CreatedOn="   + to_FormPageQuestion_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (from_FormPageQuestion_UpdatedOn != null) { sbQs.Append("from_FormPageQuestion_UpdatedOn=" + from_FormPageQuestion_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (to_FormPageQuestion_UpdatedOn != null)   { sbQs.Append("to_FormPageQuestion_UpdatedOn="   + to_FormPageQuestion_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      return sbQs.ToString();
    }
  }
}
