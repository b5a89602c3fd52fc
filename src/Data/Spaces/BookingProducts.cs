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
  /// Static wrappers over the /Spaces/BookingProducts endpoints. Each call sends one request
  /// through RequestHelper and returns the deserialized response body.
  /// </summary>
  public class BookingProducts
  {
    #region Functions
    
    /// <summary>
    /// Creates a new record (Booking Products) in your Telmera account
    /// Throws an ApiException if data validation or an error occurs
    /// </summary>
    /// <param name="newApiRecord"></param>
    /// <returns></returns>
    public static ActionConfirmation<BookingProduct> Create(BookingProduct newApiRecord)
    {
      var uri      = string.Format("/Spaces/BookingProducts");
      var jsonData = Serializer<BookingProduct>.Serialize(newApiRecord);

      var responseContent = RequestHelper.Post(uri, jsonData);

      return Deserializer<ActionConfirmation<BookingProduct>>.Deserialize(responseContent);
    }

    /// <summary>
    /// Updates a record (Booking Products) in your Telmera account
    /// Throws an ApiException if data validation or an error occurs
    /// </summary>
    /// <param name="existingRecord"></param>
    /// <returns></returns>
    public static ActionConfirmation<BookingProduct> Update(BookingProduct existingRecord)
    {
      // The path carries no id, so the record to update has to be identifiable from the serialized
      // body.
      var uri      = string.Format("/Spaces/BookingProducts/");
      var jsonData = Serializer<BookingProduct>.Serialize(existingRecord);

      var responseContent = RequestHelper.Put(uri, jsonData);

      return Deserializer<ActionConfirmation<BookingProduct>>.Deserialize(responseContent);
    }
    
    /// <summary>
    /// Get all records (Booking Products) in your Telmera account
    /// Returns a BaseList object with the records found, throws an ApiException if an error occurs
    /// </summary>
    /// <param name="p"></param>
    /// <param name="s"></param>
    /// <param name="sortField"></param>
    /// <param name="dir"></param>
    /// <param name="booking"></param>
    /// <param name="product"></param>
    /// <param name="invoiceinminutes"></param>
    /// <param name="quantity"></param>
    /// <param name="mrmreminded"></param>
    /// <param name="from_BookingProduct_CreatedOn"></param>
    /// <param name="to_BookingProduct_CreatedOn"></param>
    /// <param name="from_BookingProduct_UpdatedOn"></param>
    /// <param name="to_BookingProduct_UpdatedOn"></param>
    /// <returns></returns>
    public static BaseList<BookingProduct> List(int p=1, int s=25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? booking = null, int? product = null, bool? invoiceinminutes = null, int? quantity = null, bool? mrmreminded = null, DateTime? from_BookingProduct_CreatedOn = null, DateTime? from_BookingProduct_UpdatedOn = null, DateTime? to_BookingProduct_CreatedOn = null, DateTime? to_BookingProduct_UpdatedOn = null)
    {
      // The prefix ends in "&" so filter fragments, each ending in "&", append directly. With no
      // filters the query still ends in "&". dir is written by its enum name and sortField is
      // inserted unencoded. AddFilters is called by position with from-created, from-updated,
      // to-created, to-updated, an order that differs from the documented one, so keep both lists
      // aligned when adding parameters.
      var uri = string.Format("/Spaces/BookingProducts?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(booking, product, invoiceinminutes, quantity, mrmreminded, from_BookingProduct_CreatedOn, from_BookingProduct_UpdatedOn, to_BookingProduct_CreatedOn, to_BookingProduct_UpdatedOn);

      var responseContent = RequestHelper.Get(uri);

      return Deserializer<BaseList<BookingProduct>>.Deserialize(responseContent);
    }

    /// <summary>
    /// Gets a record (Booking Products) in your Telmera account by its ID
    /// Returns a Booking Product record if found, throws an ApiException if not found or an error occurs
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static BookingProduct Get(int id)
    {
      var uri = string.Format("/Spaces/BookingProducts/{0}", id);

      var responseContent = RequestHelper.Get(uri);

      return Deserializer<BookingProduct>.Deserialize(responseContent);
    }

    /// <summary>
    /// Deletes a record (Booking Products) from your Telmera account
    /// Throws an ApiException if the record was not found or an error occurs
    /// </summary>
    /// <param name="record"></param>
    /// <returns></returns>
    public static ActionConfirmation<BookingProduct> Delete(BookingProduct record)
    {
      // A null record throws here, before any request is made.
      return Delete(record.Id);
    }

    /// <summary>
    /// Deletes a record (Booking Products) by its ID
    /// Throws an ApiException if the record was not found or an error occurs
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static ActionConfirmation<BookingProduct> Delete(int id)
    {
      var uri = string.Format("/Spaces/BookingProducts/{0}", id);

      var responseContent = RequestHelper.Delete(uri);

      return Deserializer<ActionConfirmation<BookingProduct>>.Deserialize(responseContent);
    }

	  /// <summary>
    /// Executes a user action (command) on a set of records as returned by the List function
    /// </summary>
    /// <param name="commandKey"></param>
    /// <param name="ints"></param>
    /// <returns></returns>
    public static ActionConfirmation RunAction(string commandKey, int[] ints)
    {
      var uri      = string.Format("/Spaces/BookingProducts/runcommand");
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
    /// <param name="product"></param>
    /// <param name="invoiceinminutes"></param>
    /// <param name="quantity"></param>
    /// <param name="mrmreminded"></param>
    /// <param name="from_BookingProduct_CreatedOn"></param>
    /// <param name="to_BookingProduct_CreatedOn"></param>
    /// <param name="from_BookingProduct_UpdatedOn"></param>
    /// <param name="to_BookingProduct_UpdatedOn"></param>
    /// <returns></returns>
    private static string AddFilters(int? booking = null, int? product = null, bool? invoiceinminutes = null, int? quantity = null, bool? mrmreminded = null, DateTime? from_BookingProduct_CreatedOn = null, DateTime? from_BookingProduct_UpdatedOn = null, DateTime? to_BookingProduct_CreatedOn = null, DateTime? to_BookingProduct_UpdatedOn = null)
    {
      // Every fragment ends in "&" so it joins onto the query prefix unchanged. The result is
      // empty when all filters are null.
      var filterBuilder = new StringBuilder("");

	  if (booking != null)
	  {
	    filterBuilder.Append("BookingProduct_booking=" + booking + "&");
	  }

	  if (product != null)
	  {
	    filterBuilder.Append("BookingProduct_product=" + product + "&");
	  }

	  if (invoiceinminutes != null)
	  {
	    // Concatenating a bool? writes "True" or "False" with a capital first letter, not
	    // lowercase JSON-style values.
	    filterBuilder.Append("BookingProduct_invoiceinminutes=" + invoiceinminutes + "&");
	  }

	  if (quantity != null)
	  {
	    // Zero is not null, so quantity 0 is sent as "BookingProduct_quantity=0" and filters
	    // rather than being ignored.
	    filterBuilder.Append("BookingProduct_quantity=" + quantity + "&");
	  }

	  if (mrmreminded != null)
	  {
	    // Like invoiceinminutes, this is sent as "True" or "False". Only null leaves the filter
	    // out.
	    filterBuilder.Append("BookingProduct_mrmreminded=" + mrmreminded + "&");
	  }

      if (from_BookingProduct_CreatedOn != null)
      {
        // The invariant culture keeps digits and separators fixed regardless of the thread
        // culture. The pattern drops fractional seconds and any offset, so 10:15:30.750 is sent as
        // 10:15:30 and DateTimeKind is not reflected.
        filterBuilder.Append("from_BookingProduct_CreatedOn=" + from_BookingProduct_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
      }

      if (to_BookingProduct_CreatedOn != null)
      {
        filterBuilder.Append("to_BookingProduct_CreatedOn=" + to_BookingProduct_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
      }

      if (from_BookingProduct_UpdatedOn != null)
      {
        filterBuilder.Append("from_BookingProduct_UpdatedOn=" + from_BookingProduct_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
      }

      if (to_BookingProduct_UpdatedOn != null)
      {
        filterBuilder.Append("to_BookingProduct_UpdatedOn=" + to_BookingProduct_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
      }

      return filterBuilder.ToString();
    }

    #endregion
  }
}
