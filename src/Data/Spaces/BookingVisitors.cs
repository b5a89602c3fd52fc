/*
 * Wraps the booking-visitor REST resource in static calls that each build a path under
 * /Spaces/BookingVisitors, serialize any body with Serializer, send it through RequestHelper and
 * turn the reply text back into a typed result with Deserializer. Create and RunAction post,
 * Update puts, Get and Delete address a record by numeric id, and List fetches one sorted page
 * narrowed by the query pairs AddFilters builds. No state is kept between calls, so each method is
 * one independent request.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmera.Coworking.API.Connector.Data.Spaces
{
    public class BookingVisitors
    {
        public static ActionConfirmation<BookingVisitor> Create(BookingVisitor newApiRecord)
        {
            var resource = String.Format("/Spaces/BookingVisitors");
            var payload = Serializer<BookingVisitor>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<BookingVisitor>>.Deserialize(RequestHelper.Post(resource, payload));
        }
        public static ActionConfirmation<BookingVisitor> Update(BookingVisitor existingRecord)
        {
            // Unlike Get and Delete, this path carries no id, so the record is identified only by
            // what Serializer writes into the body.
            var resource = String.Format("/Spaces/BookingVisitors/");
            var payload = Serializer<BookingVisitor>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<BookingVisitor>>.Deserialize(RequestHelper.Put(resource, payload));
        }
        public static BaseList<BookingVisitor> List(int page = 1, int size = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? booking = null, int? visitor = null, DateTime? from_BookingVisitor_CreatedOn = null, DateTime? from_BookingVisitor_UpdatedOn = null, DateTime? to_BookingVisitor_CreatedOn = null, DateTime? to_BookingVisitor_UpdatedOn = null)
        {
            // The paging part ends in "&" and every filter pair also ends in "&", so the URL
            // always ends in "&". For page 2, size 10 and booking 7, with the other arguments left
            // at their defaults, the path is
            // /Spaces/BookingVisitors?page=2&size=10&dir=Ascending&orderBy=Id&BookingVisitor_booking=7&
            // because String.Format writes the enum by its name. sortField is inserted as given,
            // without encoding.
            return Deserializer<BaseList<BookingVisitor>>.Deserialize(
                RequestHelper.Get(String.Format("/Spaces/BookingVisitors?page={0}&size={1}&dir={2}&orderBy={3}&", page, size, dir, sortField) +
                    AddFilters(booking, visitor, from_BookingVisitor_CreatedOn, from_BookingVisitor_UpdatedOn, to_BookingVisitor_CreatedOn, to_BookingVisitor_UpdatedOn)));
        }
        public static BookingVisitor Get(int id)
        {
            return Deserializer<BookingVisitor>.Deserialize(RequestHelper.Get(String.Format("/Spaces/BookingVisitors/{0}", id)));
        }
        public static ActionConfirmation<BookingVisitor> Delete(BookingVisitor record)
        {
            // A null record throws NullReferenceException here, before any request is sent.
            return Delete(record.Id);
        }
         public static ActionConfirmation<BookingVisitor> Delete(int id)
        {
            return Deserializer<ActionConfirmation<BookingVisitor>>.Deserialize(RequestHelper.Delete(String.Format("/Spaces/BookingVisitors/{0}",id)));
        }
         public static ActionConfirmation RunAction(String commandKey, int[] ints)
        {
            var resource = String.Format("/Spaces/BookingVisitors/runcommand");
            // The anonymous object's Id property holds the whole array, so one request applies
            // commandKey to every listed id. The reply is read as the non-generic
            // ActionConfirmation.
            var payload = Serializer<object>.Serialize(new { Id = ints, CommandKey = commandKey });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(resource, payload));
        }
        private static string AddFilters(int? booking = null, int? visitor = null, DateTime? from_BookingVisitor_CreatedOn = null, DateTime? from_BookingVisitor_UpdatedOn = null, DateTime? to_BookingVisitor_CreatedOn = null, DateTime? to_BookingVisitor_UpdatedOn = null)
        {
            // A filter is skipped only when it is null, so booking 0 is still sent. Dates use the
            // invariant culture and keep seconds, so fractional seconds and DateTimeKind are
            // dropped and no offset is sent.
            StringBuilder p = new StringBuilder("");
            if (booking != null) { p.Append("BookingVisitor_booking=" + booking + "&"); }
            if (visitor != null) { p.Append("BookingVisitor_visitor=" + visitor + "&"); }
            if (from_BookingVisitor_CreatedOn != null) { p.Append("from_BookingVisitor_CreatedOn=" + ((DateTime)from_BookingVisitor_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_BookingVisitor_CreatedOn != null) { p.Append("to_BookingVisitor_CreatedOn=" + ((DateTime)to_BookingVisitor_CreatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (from_BookingVisitor_UpdatedOn != null) { p.Append("from_BookingVisitor_UpdatedOn=" + ((DateTime)from_BookingVisitor_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            if (to_BookingVisitor_UpdatedOn != null) { p.Append("to_BookingVisitor_UpdatedOn=" + ((DateTime)to_BookingVisitor_UpdatedOn).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&"); }
            return p.ToString();
        }
    }
}
