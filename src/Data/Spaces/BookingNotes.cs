using System;
using System.Text;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
  /// <summary>
  /// Static wrappers over the /Spaces/BookingNotes endpoints. Each call sends one request through
  /// RequestHelper and returns the deserialized response body.
  /// </summary>
  public class BookingNotes
  {
    #region Functions
    
    /// <summary>
    /// Creates a new record (Booking Notes) in your Telmera account
    /// Throws an ApiException if data validation or an error occurs
    /// </summary>
    /// <param name="newApiRecord"></param>
    /// <returns></returns>
    public static ActionConfirmation<BookingNote> Create(BookingNote newApiRecord)
    {
      var uri      = string.Format("/Spaces/BookingNotes");
      var jsonData = Serializer<BookingNote>.Serialize(newApiRecord);

      var responseContent = RequestHelper.Post(uri, jsonData);

      return Deserializer<ActionConfirmation<BookingNote>>.Deserialize(responseContent);
    }

    /// <summary>
    /// Updates a record (Booking Notes) in your Telmera account
    /// Throws an ApiException if data validation or an error occurs
    /// </summary>
    /// <param name="existingRecord"></param>
    /// <returns></returns>
    public static ActionConfirmation<BookingNote> Update(BookingNote existingRecord)
    {
      // The path carries no id, so the record to update has to be identifiable from the serialized
      // body.
      var uri      = string.Format("/Spaces/BookingNotes/");
      var jsonData = Serializer<BookingNote>.Serialize(existingRecord);

      var responseContent = RequestHelper.Put(uri, jsonData);

      return Deserializer<ActionConfirmation<BookingNote>>.Deserialize(responseContent);
    }
    
    /// <summary>
    /// Get all records (Booking Notes) in your Telmera account
    /// Returns a BaseList object with the records found, throws an ApiException if an error occurs
    /// </summary>
    /// <param name="p"></param>
    /// <param name="s"></param>
    /// <param name="sortField"></param>
    /// <param name="dir"></param>
    /// <param name="booking"></param>
    /// <param name="addedby"></param>
    /// <param name="notes"></param>
    /// <param name="from_BookingNote_CreatedOn"></param>
    /// <param name="to_BookingNote_CreatedOn"></param>
    /// <param name="from_BookingNote_UpdatedOn"></param>
    /// <param name="to_BookingNote_UpdatedOn"></param>
    /// <returns></returns>
    public static BaseList<BookingNote> List(int p=1, int s=25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? booking = null, string addedby = null, string notes = null, DateTime? from_BookingNote_CreatedOn = null, DateTime? from_BookingNote_UpdatedOn = null, DateTime? to_BookingNote_CreatedOn = null, DateTime? to_BookingNote_UpdatedOn = null)
    {
      // The prefix ends in "&" so the filter fragments can be appended directly, and each fragment
      // ends in "&" too. With no filters the query still ends in "&". dir is written by its enum
      // name, e.g. "Ascending", and sortField is inserted unencoded. AddFilters takes its
      // arguments by position in the order from-created, from-updated, to-created, to-updated,
      // which differs from the documented order, so keep the two lists aligned.
      var uri = string.Format("/Spaces/BookingNotes?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(booking, addedby, notes, from_BookingNote_CreatedOn, from_BookingNote_UpdatedOn, to_BookingNote_CreatedOn, to_BookingNote_UpdatedOn);

      var responseContent = RequestHelper.Get(uri);

      return Deserializer<BaseList<BookingNote>>.Deserialize(responseContent);
    }

    /// <summary>
    /// Gets a record (Booking Notes) in your Telmera account by its ID
    /// Returns a Booking Note record if found, throws an ApiException if not found or an error occurs
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static BookingNote Get(int id)
    {
      var uri = string.Format("/Spaces/BookingNotes/{0}", id);

      var responseContent = RequestHelper.Get(uri);

      return Deserializer<BookingNote>.Deserialize(responseContent);
    }

    /// <summary>
    /// Deletes a record (Booking Notes) from your Telmera account
    /// Throws an ApiException if the record was not found or an error occurs
    /// </summary>
    /// <param name="record"></param>
    /// <returns></returns>
    public static ActionConfirmation<BookingNote> Delete(BookingNote record)
    {
      // A null record throws here, before any request is made.
      return Delete(record.Id);
    }

    /// <summary>
    /// Deletes a record (Booking Notes) by its ID
    /// Throws an ApiException if the record was not found or an error occurs
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static ActionConfirmation<BookingNote> Delete(int id)
    {
      var uri = string.Format("/Spaces/BookingNotes/{0}", id);

      var responseContent = RequestHelper.Delete(uri);

      return Deserializer<ActionConfirmation<BookingNote>>.Deserialize(responseContent);
    }

	  /// <summary>
    /// Executes a user action (command) on a set of records as returned by the List function
    /// </summary>
    /// <param name="commandKey"></param>
    /// <param name="ints"></param>
    /// <returns></returns>
    public static ActionConfirmation RunAction(string commandKey, int[] ints)
    {
      var uri      = string.Format("/Spaces/BookingNotes/runcommand");
      // The anonymous property names become the JSON keys "interactionVars" and "interaction".
      // Renaming them changes the request body.
      var jsonData = Serializer<object>.Serialize(new
      {
        interactionVars = ints,
        interaction = commandKey
      });

      var responseContent = RequestHelper.Post(uri, jsonData);

      return Deserializer<ActionConfirmation>.Deserialize(responseContent);
    }

    #endregion
    #region Utilities

    /// <summary>
    /// Builds a section of the URL to be used as parameters when filtering
    /// the response, only filters that are not null are used
    /// </summary>
    /// <param name="booking"></param>
    /// <param name="addedby"></param>
    /// <param name="notes"></param>
    /// <param name="from_BookingNote_CreatedOn"></param>
    /// <param name="to_BookingNote_CreatedOn"></param>
    /// <param name="from_BookingNote_UpdatedOn"></param>
    /// <param name="to_BookingNote_UpdatedOn"></param>
    /// <returns></returns>
    private static string AddFilters(int? booking = null, string addedby = null, string notes = null, DateTime? from_BookingNote_CreatedOn = null, DateTime? from_BookingNote_UpdatedOn = null, DateTime? to_BookingNote_CreatedOn = null, DateTime? to_BookingNote_UpdatedOn = null)
    {
      // Every fragment ends in "&" so it joins onto the query prefix unchanged. The result is
      // empty when all filters are null.
      var filterBuilder = new StringBuilder("");

	  if (booking != null)
	  {
	    filterBuilder.Append("BookingNote_booking=" + booking + "&");
	  }

	  // Only null skips a filter. An empty string still sends "BookingNote_addedby=" with no
	  // value.
	  if (addedby != null)
	  {
	    // Free text is URL-encoded because it may contain "&", "=" or spaces that would split the
	    // query.
	    filterBuilder.Append("BookingNote_addedby=" + UrlUtils.UrlEncode(addedby) + "&");
	  }

	  if (notes != null)
	  {
	    filterBuilder.Append("BookingNote_notes=" + UrlUtils.UrlEncode(notes) + "&");
	  }

      if (from_BookingNote_CreatedOn != null)
      {
        // The invariant culture keeps digits and separators fixed whatever the thread culture. The
        // pattern drops fractional seconds and any offset, so 10:15:30.750 is sent as 10:15:30 and
        // DateTimeKind is not reflected.
        filterBuilder.Append("from_BookingNote_CreatedOn=" + from_BookingNote_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
      }

      if (to_BookingNote_CreatedOn != null)
      {
        filterBuilder.Append("to_BookingNote_CreatedOn=" + to_BookingNote_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
      }

      if (from_BookingNote_UpdatedOn != null)
      {
        filterBuilder.Append("from_BookingNote_UpdatedOn=" + from_BookingNote_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
      }

      if (to_BookingNote_UpdatedOn != null)
      {
        filterBuilder.Append("to_BookingNote_UpdatedOn=" + to_BookingNote_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
      }

      return filterBuilder.ToString();
    }

    #endregion
  }
}
