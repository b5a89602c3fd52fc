/*
 * Shifts booking start and end times in place between UTC and the current space's local offset,
 * and resolves a booking's resource and coworker by their stored ids.
 */
using Telmera.Coworking.API.Connector.Data;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Extensions.Sys;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using System.Collections.Generic;
using System.Linq;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    public static class BookingExtensions
    {
        public static Resource GetResource(this Booking entity)
        {
            return Resources.Get(entity.ResourceId);
        }
        public static Coworker GetCoworker(this Booking entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }

        public static void ToUserLocalTime(this IList<Booking> bookings)
        {
            // The offset is read once, so every booking moves by the same number of minutes; it is
            // read even when the list is empty.
            var timeZoneOffset = Data.Auth.Space().GetSimpleTimeZone().GetTimeOffsetInMinutes();

            foreach (var booking in bookings)
            {
                // Both ends move together, so the duration is kept: an offset of 120 turns
                // 09:00–10:00 into 11:00–12:00.
                booking.FromTime = booking.FromTime.AddMinutes(timeZoneOffset);
                booking.ToTime = booking.ToTime.AddMinutes(timeZoneOffset);
            }
        }

        public static void ToUserLocalTime(this Booking booking)
        {
            // The wrapping list holds the caller's own object, so the shift applies to it.
            ToUserLocalTime(new List<Booking> { booking }.ToList());
        }

        public static void ToUTCTime(this Booking booking)
        {
            ToUTCTime(new List<Booking> { booking }.ToList());
        }

        public static void ToUTCTime(this IList<Booking> bookings)
        {
            var timeZoneOffset = Data.Auth.Space().GetSimpleTimeZone().GetTimeOffsetInMinutes();

            foreach (var booking in bookings)
            {
                // Subtracting the same offset reverses ToUserLocalTime as long as the space's
                // offset has not changed.
                booking.FromTime = booking.FromTime.AddMinutes(-timeZoneOffset);
                booking.ToTime = booking.ToTime.AddMinutes(-timeZoneOffset);
            }
        }
    }
}
