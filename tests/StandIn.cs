/*
 * All test runs share one in-process ApiServer loaded from seed.json next to the test binaries.
 * The assembly attribute stops xUnit from running tests in parallel, since every test rewrites the
 * static Settings.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telmera.Coworking.API.Connector.Tests
{
    // Starts the API stand-in once, on a free loopback port, and signs the library in against it.
    public static class StandIn
    {
        /// <summary>
        /// Url must be declared before server: static initializers run in text order, and Start
        /// reads Url to bind the server.
        /// </summary>
        public static readonly string Url = "http://127.0.0.1:" + FreePort() + "/API/";
        private static readonly ApiServer server = Start();

        public static void SignIn(string email = "admin@example.com")
        {
            Settings.BaseLiveURL = Url;
            Settings.APIMode = eAPIMode.LiveMode;
            // Restores the timeout that a test may have lowered.
            Settings.DefaultTimeoutMs = 10000;
            Assert.True(Auth.SetAuthentication(email + ":secret"));
        }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            // The port is released before returning, so it is only likely to stay free until a
            // caller binds it.
            probe.Stop();
            return port;
        }

        private static ApiServer Start()
        {
            var started = new ApiServer(Url, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            started.Start();
            return started;
        }
    }
}
