/*
 * Wraps the /Content/FormPageRequests endpoints as static calls that share no state. Each call
 * builds a URL, serializes a body where one is needed, sends it with RequestHelper and
 * deserializes the reply into the return type. List turns its paging and sort arguments into fixed
 * query keys and appends the filter pairs from AddFilters. The senton filters are formatted to the
 * minute, while the CreatedOn and UpdatedOn bounds are formatted to the second.
 */
namespace Telmera.Coworking.API.Connector.Data.Content
{
  using System;
  using Json;
  using Model;
  using Enums;
  using Model.Content;
  using Http;

  public class FormPageRequests
  {
    public static ActionConfirmation<FormPageRequest> Create(FormPageRequest newApiRecord)
    {
      var url = string.Format("/Content/FormPageRequests");
      var json = Serializer<FormPageRequest>.Serialize(newApiRecord);
      return Deserializer<ActionConfirmation<FormPageRequest>>.Deserialize(RequestHelper.Post(url, json));
    }

    /// <summary>
    /// No id appears in the PUT URL, so the request body is the only place the target record is
    /// named.
    /// </summary>
    public static ActionConfirmation<FormPageRequest> Update(FormPageRequest existingRecord)
    {
      var url = string.Format("/Content/FormPageRequests/");
      var json = Serializer<FormPageRequest>.Serialize(existingRecord);
      return Deserializer<ActionConfirmation<FormPageRequest>>.Deserialize(RequestHelper.Put(url, json));
    }

    /// <summary>
    /// senton sends one exact value, while from_FormPageRequest_senton and
    /// to_FormPageRequest_senton send separate bounds; these are three independent keys, and any
    /// mix of them may be set. For example, List(coworker: 5, submitted: false) adds
    /// FormPageRequest_coworker=5&amp;FormPageRequest_submitted=False&amp; after the sort key.
    /// </summary>
    public static BaseList<FormPageRequest> List(int p = 1,
      int s = 25,
      string sortField = "Id",
      eSortDirection dir = eSortDirection.Ascending,
      int? coworker = null,
      int? formpage = null,
      DateTime? senton = null,
      DateTime? from_FormPageRequest_senton = null,
      DateTime? to_FormPageRequest_senton = null,
      bool? submitted = null,
      DateTime? from_FormPageRequest_CreatedOn = null,
      DateTime? from_FormPageRequest_UpdatedOn = null,
      DateTime? to_FormPageRequest_CreatedOn = null,
      DateTime? to_FormPageRequest_UpdatedOn = null)
    {
      // All ten filters are passed positionally, and six of them are DateTime?, so parameter order
      // here and in AddFilters must stay aligned.
      return Deserializer<BaseList<FormPageRequest>>.Deserialize(RequestHelper.Get($"/Content/FormPageRequests?page={p}&size={s}&dir={dir}&orderBy={sortField}&" + AddFilters(coworker,formpage,senton,from_FormPageRequest_senton,to_FormPageRequest_senton,submitted,from_FormPageRequest_CreatedOn,from_FormPageRequest_UpdatedOn,to_FormPageRequest_CreatedOn,to_FormPageRequest_UpdatedOn)));
    }

    public static FormPageRequest Get(int id)
    {
      return Deserializer<FormPageRequest>.Deserialize(RequestHelper.Get($"/Content/FormPageRequests/{id}"));
    }

    /// <summary>
    /// Reads record.Id first, so a null record throws NullReferenceException before any request.
    /// </summary>
    public static ActionConfirmation<FormPageRequest> Delete(FormPageRequest record)
    {
      return Delete(record.Id);
    }

    public static ActionConfirmation<FormPageRequest> Delete(int id)
    {
      return Deserializer<ActionConfirmation<FormPageRequest>>.Deserialize(RequestHelper.Delete($"/Content/FormPageRequests/{id}"));
    }

    /// <summary>
    /// Sends only commandKey and the id array in the JSON body; the reply is parsed as the
    /// non-generic ActionConfirmation.
    /// </summary>
    public static ActionConfirmation RunAction(string commandKey, int[] ints)
    {
      var url = string.Format("/Content/FormPageRequests/runcommand");
      var json = Serializer<object>.Serialize(new
      {
        ints = ints,
        commandKey = commandKey
      });
      return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(url, json));
    }

    private static string AddFilters(int? coworker = null,
      int? formpage = null,
      DateTime? senton = null,
      DateTime? from_FormPageRequest_senton = null,
      DateTime? to_FormPageRequest_senton = null,
      bool? submitted = null,
      DateTime? from_FormPageRequest_CreatedOn = null,
      DateTime? from_FormPageRequest_UpdatedOn = null,
      DateTime? to_FormPageRequest_CreatedOn = null,
      DateTime? to_FormPageRequest_UpdatedOn = null)
    {
      // Each argument that is not null adds one key=value& pair, so the result is either empty or
      // ends in an ampersand.
      var sbQs = new System.Text.StringBuilder("");

      if (coworker != null) { sbQs.Append("FormPageRequest_coworker=" + coworker + "&"); }
      if (formpage != null) { sbQs.Append("FormPageRequest_formpage=" + formpage + "&"); }
      // senton and its bounds use the pattern yyyy-MM-ddTHH:mm in the invariant culture, so
      // seconds are dropped; a value at 14:30:59 is sent as 14:30.
      if (senton != null) { sbQs.Append("FormPageRequest_senton=" + senton.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (from_FormPageRequest_senton != null) { sbQs.Append("from_FormPageRequest_senton=" + from_FormPageRequest_senton.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (to_FormPageRequest_senton != null)   { sbQs.Append("to_FormPageRequest_senton="   + to_FormPageRequest_senton.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      // A bool? added to a string becomes True or False, so false is sent explicitly rather than
      // being dropped.
      if (submitted != null) { sbQs.Append("FormPageRequest_submitted=" + submitted + "&"); }
      // The audit bounds keep seconds, unlike the senton keys above, and CreatedOn bounds are
      // appended before UpdatedOn bounds.
      if (from_FormPageRequest_CreatedOn != null) { sbQs.Append("from_FormPageRequest_CreatedOn=" + from_FormPageRequest_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (to_FormPageRequest_CreatedOn != null)   { sbQs.Append("to_FormPageRequest_CreatedOn="   + to_FormPageRequest_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (from_FormPageRequest_UpdatedOn != null) { sbQs.Append("from_FormPageRequest_UpdatedOn=" + from_FormPageRequest_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      if (to_FormPageRequest_UpdatedOn != null)   { sbQs.Append("to_FormPageRequest_UpdatedOn="   + to_FormPageRequest_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
      return sbQs.ToString();
    }
  }
}
