/*
 * Exercise the spaces area against the seeded server: the linked time zone, country and currency,
 * booking availability and cost, time-zone shifts, check-in and check-out to an explicit URL,
 * calendar lookup, and extension links. Bookings start from the fixed Ten so expected hours can be
 * read directly off the assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Exceptions;
using Telmera.Coworking.API.Connector.Extensions.Spaces;
using Telmera.Coworking.API.Connector.Extensions.Sys;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Spaces.Custom;
using Xunit;

namespace Telmera.Coworking.API.Connector.Tests
{
    public class SpacesTests
    {
        private static readonly DateTime Ten = new DateTime(2026, 12, 14, 10, 0, 0);

        [Fact]
        public void TheSpaceLinksToItsTimeZoneCountryAndCurrency()
        {
            StandIn.SignIn();
            var space = Data.Auth.Space();
            Assert.Equal("Telmera Demo Space", space.Name);
            // The seeded space's time zone is 60 minutes ahead, and
            // BookingTimesMoveByTheSpaceTimeZone relies on that offset.
            Assert.Equal(60, space.GetSimpleTimeZone().GetTimeOffsetInMinutes());
            Assert.Equal("Spain", space.GetCountry().Name);
            Assert.Equal("EUR", space.GetCurrency().Code);
        }

        [Fact]
        public void ABookingIsAvailableUnlessItsResourceIsTakenThen()
        {
            StandIn.SignIn();
            var room = Resources.Create(new Resource { Name = "Room", BusinessId = 1 }).Value;
            var desk = Resources.Create(new Resource { Name = "Desk", BusinessId = 1 }).Value;
            Bookings.Create(new Booking { ResourceId = room.Id, FromTime = Ten, ToTime = Ten.AddHours(2) });

            // The room is booked from 10:00 to 12:00. A request for 11:00 to 13:00 overlaps and is
            // refused, while 12:00 to 14:00 starts at the end and is accepted, so the end is
            // exclusive. The desk stays free because overlap is checked per resource.
            Assert.False(Bookings.Available(new Booking { ResourceId = room.Id, FromTime = Ten.AddHours(1), ToTime = Ten.AddHours(3) }).Available);
            Assert.True(Bookings.Available(new Booking { ResourceId = room.Id, FromTime = Ten.AddHours(2), ToTime = Ten.AddHours(3) }).Available);
            Assert.True(Bookings.Available(new Booking { ResourceId = desk.Id, FromTime = Ten.AddHours(1), ToTime = Ten.AddHours(3) }).Available);
        }

        [Fact]
        public void ABookingCostsItsServicePricePerHourUnlessOverridden()
        {
            StandIn.SignIn();
            var service = Data.Billing.ExtraServices.Create(new ExtraService { Name = "Meeting room hour", Price = 20 }).Value;
            // 150 minutes at 20 per hour is 2.5 hours times 20, so the expected cost is 50 in the
            // space currency.
            var booking = new Booking { ExtraServiceId = service.Id, FromTime = Ten, ToTime = Ten.AddMinutes(150) };

            var cost = Bookings.Cost(booking);
            Assert.Equal(50m, cost.CoworkerExtraServicePrice);
            Assert.Equal("EUR", cost.CoworkerExtraServiceCurrencyCode);

            // The override replaces the per-hour calculation instead of being multiplied by the
            // 2.5 hours, so the cost is 15.
            booking.OverridePrice = 15;
            Assert.Equal(15m, Bookings.Cost(booking).CoworkerExtraServicePrice);
        }

        [Fact]
        public void BookingTimesMoveByTheSpaceTimeZone()
        {
            StandIn.SignIn();
            var booking = new Booking { FromTime = Ten, ToTime = Ten.AddHours(1) };
            // With the 60-minute offset, 10:00 to 11:00 becomes 11:00 to 12:00 on the same object.
            // ToUTCTime on a list then moves it back.
            booking.ToUserLocalTime();
            Assert.Equal(Ten.AddHours(1), booking.FromTime);
            Assert.Equal(Ten.AddHours(2), booking.ToTime);

            new List<Booking> { booking }.ToUTCTime();
            Assert.Equal(Ten, booking.FromTime);
        }

        [Fact]
        public void ACoworkerChecksInAndOutAtTheSpaceWithoutCredentials()
        {
            StandIn.SignIn();
            var coworker = Coworkers.Create(new Coworker { FullName = "Carla" }).Value;
            // A failed sign-in returns false rather than throwing, so the check-in calls below run
            // without a signed-in account.
            Assert.False(Auth.SetAuthentication("nobody@example.com:none"));
            const string otherUrl = "http://127.0.0.1:1/API";
            Settings.BaseLiveURL = otherUrl;

            // The explicit URL is used for this call only. BaseLiveURL keeps its value afterwards,
            // also when the call throws on the unreachable port.
            Assert.True(Checkins.Checkin(new CheckInRequest { CoworkerId = coworker.Id }, StandIn.Url).WasSuccessful);
            Assert.Equal(otherUrl, Settings.BaseLiveURL);
            Assert.Throws<UnexpectedResponseException>(() => Checkins.Checkin(new CheckInRequest { CoworkerId = coworker.Id }, "http://127.0.0.1:" + StandIn.FreePort() + "/API/"));
            Assert.Equal(otherUrl, Settings.BaseLiveURL);
            Assert.True(Checkins.Checkout(new CheckInRequest { CoworkerId = coworker.Id }, StandIn.Url).WasSuccessful);
            // A second checkout has no open visit to close and reports failure. A check-in for an
            // unknown coworker id fails the same way.
            Assert.False(Checkins.Checkout(new CheckInRequest { CoworkerId = coworker.Id }, StandIn.Url).WasSuccessful);
            Assert.False(Checkins.Checkin(new CheckInRequest { CoworkerId = 987654 }, StandIn.Url).WasSuccessful);

            // Listing needs a signed-in account again. Only one visit exists, because the call to
            // the unreachable port never reached the server.
            StandIn.SignIn();
            var visit = Checkins.List(coworker: coworker.Id).Records.Single();
            Assert.NotNull(visit.ToTime);
        }

        [Fact]
        public void ACalendarIsFoundByItsName()
        {
            StandIn.SignIn();
            var calendar = CoworkerMsOfficeCalendars.Create(new CoworkerMsOfficeCalendar { Name = "rooms/board", CalendarId = "cal-1" }).Value;
            // The lookup matches the name ignoring case, or the calendar id, and throws when
            // neither matches.
            Assert.Equal(calendar.Id, CoworkerMsOfficeCalendars.ResourceByName("Rooms/Board").Id);
            Assert.Equal(calendar.Id, CoworkerMsOfficeCalendars.ResourceByName("cal-1").Id);
            Assert.Throws<UnexpectedResponseException>(() => CoworkerMsOfficeCalendars.ResourceByName("rooms/none"));
        }

        [Fact]
        public void ExtensionsFollowTheLinks()
        {
            StandIn.SignIn();
            var type = ResourceTypes.Create(new ResourceType { Name = "Meeting room" }).Value;
            var resource = Resources.Create(new Resource { Name = "Room", ResourceTypeId = type.Id }).Value;
            Assert.Equal("Meeting room", resource.GetResourceType().Name);

            var coworker = Coworkers.Create(new Coworker { FullName = "Bea" }).Value;
            // A zero-length booking is accepted here; it only has to link the coworker to the
            // resource.
            var booking = Bookings.Create(new Booking { CoworkerId = coworker.Id, ResourceId = resource.Id, FromTime = Ten, ToTime = Ten }).Value;
            Assert.Equal(new[] { booking.Id }, coworker.GetBookings().Records.Select(b => b.Id));
            // No tariff was set, so the link resolves to null rather than throwing.
            Assert.Null(coworker.GetTariff());
        }
    }
}
