/*
 * Mutable global configuration for the API connector: base URLs, the active API mode, and the
 * default timeout.
 */
using Telmera.Coworking.API.Connector.Enums;
using System;

namespace Telmera.Coworking.API.Connector
{
    public static class Settings
    {
        public static string BaseLiveURL = "https://spaces.example/API";
        public static string BaseDevURL = "http://devserver.example/API";
        public static eAPIMode APIMode = eAPIMode.LiveMode;
        /// <summary>
        /// Three seconds, which evaluates to 3000 milliseconds.
        /// </summary>
        public static int DefaultTimeoutMs = (int)TimeSpan.FromSeconds(3).TotalMilliseconds;
    }
}
