/*
 * Extension that escapes a string for URLs via Uri.EscapeDataString; null throws.
 */
using System;

namespace Telmera.Coworking.API.Connector.Utils
{
    public static class UrlUtils
    {
        public static string UrlEncode(this string value)
        {
            return Uri.EscapeDataString(value);
        }
    }
}
