/*
 * Check how requests are sent and read: the API mode picks which base URL is used, error answers
 * and refused sign-ins become typed exceptions, a silent server trips the timeout, and paged JSON
 * maps onto ListViewModelBase. Each test changes the static Settings, so each calls StandIn.SignIn
 * first to restore the live URL, mode and timeout.
 */
using System.Net;
using System.Net.Sockets;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Exceptions;
using Telmera.Coworking.API.Connector.Helpers;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Xunit;

namespace Telmera.Coworking.API.Connector.Tests
{
    public class RequestHelperTests
    {
        [Fact]
        public void TheModeChoosesTheBaseUrl()
        {
            StandIn.SignIn();
            Settings.BaseDevURL = StandIn.Url;
            // FreePort returns a port whose probe listener is already stopped, so nothing answers
            // there and a live-mode call fails.
            Settings.BaseLiveURL = "http://127.0.0.1:" + StandIn.FreePort() + "/API/";
            try
            {
                Settings.APIMode = eAPIMode.DevMode;
                Assert.True(Data.Auth.ValidateAuth().WasSuccessful);
                Settings.APIMode = eAPIMode.LiveMode;
                Assert.Throws<UnexpectedResponseException>(() => Data.Auth.ValidateAuth());
            }
            finally
            {
                // Restore live mode even when an assertion fails, since a leftover dev mode would
                // send later tests to the dev URL.
                Settings.APIMode = eAPIMode.LiveMode;
            }
        }

        [Fact]
        public void ErrorAnswersBecomeExceptions()
        {
            StandIn.SignIn();
            var ex = Assert.Throws<UnexpectedResponseException>(() => Resources.Get(987654));
            Assert.Contains("404", ex.Message);

            // An account that the server knows but refuses API access throws. An unknown account
            // only returns false, as SpacesTests shows.
            Assert.Throws<AccessDeniedException>(() => Auth.SetAuthentication("noapi@example.com:secret"));
        }

        [Fact]
        public void AServerThatNeverAnswersTimesOut()
        {
            var silent = new TcpListener(IPAddress.Loopback, 0);
            // The listener is started but never accepts, so the connection opens but no reply
            // comes. The 500 ms timeout below must then end the call.
            silent.Start();
            try
            {
                StandIn.SignIn();
                Settings.BaseLiveURL = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/API";
                Settings.DefaultTimeoutMs = 500;
                Assert.Throws<TimeoutException>(() => Resources.Get(1));
            }
            finally
            {
                silent.Stop();
            }
        }

        [Fact]
        public void ListViewModelReadsApiRecords()
        {
            // Each list item is wrapped in a Record object; the view unwraps them and copies the
            // paging fields unchanged.
            var json = "{\"Records\":[{\"Record\":{\"Id\":5,\"Name\":\"Desk\"}},{\"Record\":{\"Id\":6,\"Name\":\"Room\"}}]," +
                       "\"TotalItems\":12,\"TotalPages\":6,\"CurrentPage\":3,\"CurrentPageSize\":2,\"FirstItem\":5,\"LastItem\":6," +
                       "\"CurrentOrderField\":\"Name\",\"CurrentSortDirection\":\"Descending\"}";
            var view = new ListViewModelBase<Resource>(Deserializer<BaseList<ApiRecord<Resource>>>.Deserialize(json));

            Assert.Equal(new[] { 5, 6 }, new[] { view.Records[0].Id, view.Records[1].Id });
            Assert.Equal("Room", view.Records[1].Name);
            Assert.Equal(6, view.TotalPages);
            Assert.Equal(5, view.FirstItem);
            Assert.Equal("Descending", view.CurrentSortDirection);
        }
    }
}
