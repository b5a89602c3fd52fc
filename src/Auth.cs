/*
 * Authenticates calls to the coworking API and keeps the resulting credentials for later calls.
 * Credentials come from two places: static fields shared by every thread and request, and
 * per-request entries in HttpContext.Items. Authenticate fills the per-request entries from a
 * signed query, while IsValidAuth and SetAuthentication fill the static fields. The getters read
 * the request entry first and fall back to the static field.
 */
using Telmera.Coworking.API.Connector.Data;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Web;
using System.Linq;

namespace Telmera.Coworking.API.Connector
{
    public static class Auth
    {
        /// <summary>
        /// Static fallbacks shared by all callers in the process; per-request values in
        /// HttpContext.Items take precedence over them.
        /// </summary>
        private static string _password;
        private static string _app;
        private static string _business;
        private static string _email;

        private const string PasswordKey = "Telmera.Coworking.Auth.Password";
        private const string AppKey = "Telmera.Coworking.Auth.App";
        private const string BusinessKey = "Telmera.Coworking.Auth.Business";
        private const string EmailKey = "Telmera.Coworking.Auth.Email";

        /// <summary>
        /// Returns the HttpContext.Items entry when present, even if that entry is null or not a
        /// string (the cast then yields null), so the fallback only applies when there is no
        /// context or no entry.
        /// </summary>
        private static string FromRequest(string key, string fallback)
        {
            var ctx = HttpContext.Current;
            if (ctx != null && ctx.Items.Contains(key))
                return ctx.Items[key] as string;
            return fallback;
        }

        public static bool IsValidAuth(string appKey, string password)
        {
            // The fields are assigned before ValidateAuth runs, and both are reset to null when it
            // reports failure.
            _app = appKey;
            _password = password;
            if (!Data.Auth.ValidateAuth().WasSuccessful)
            {
                _app = null;
                _password = null;
                return false;
            }
            return true;
        }

        public static bool SetAuthentication(string token)
        {
            // "key:pass" gives two parts; "key" or "key:pa:ss" throws, since a colon inside the
            // password is not allowed.
            var p = token.Split(':');
            if (p.Length != 2)
                 throw new InvalidOperationException("The token must be made up of two parts (appkey and password) separated by \":\"");
            _app = p[0];
            _password = p[1];
            return IsValidAuth(_app, _password);
        }

        public static bool Authenticate(string secret)
        {
            var pass = HttpContext.Current.Request["t"];
            var hash = HttpContext.Current.Request["h"];
            var appkey = HttpContext.Current.Request["a"];
            var appkeymd5 = HttpContext.Current.Request["d"];
            var business = HttpContext.Current.Request["b"];
            var email = HttpContext.Current.Request["e"];

            // Missing treats both null and empty as absent, so any one blank parameter rejects the
            // request without hashing.
            if (email.Missing() || pass.Missing() || hash.Missing() || appkey.Missing() || appkeymd5.Missing() || business.Missing())
                return false;

            var passed = new string[] { pass, appkey, appkeymd5 };
            // Sorting makes the signature independent of parameter order. For example, values "b",
            // "a" and "c" are joined as "a|b|c" before the secret is appended.
            passed = passed.OrderBy(x => x).ToArray();

            var newHash = (string.Join("|", passed) + secret).MD5();

            // The comparison is case-sensitive, so h must be the lowercase hex that MD5 produces.
            if (newHash == hash)
            {
                // The stored password is MD5(pass + secret), not the raw t value.
                HttpContext.Current.Items[PasswordKey] = GetPassword(pass, secret);
                HttpContext.Current.Items[AppKey] = appkey;
                HttpContext.Current.Items[BusinessKey] = business;
                HttpContext.Current.Items[EmailKey] = email;
            }

            return (newHash == hash);
        }

        public static string GetPassword()
        {
            return FromRequest(PasswordKey, _password);
        }

        public static string GetAppKey()
        {
            return FromRequest(AppKey, _app);
        }

        public static string GetBusiness()
        {
            return FromRequest(BusinessKey, _business);
        }

        public static string GetEmail()
        {
            return FromRequest(EmailKey, _email);
        }

        public static string GetPassword(string token, string secret)
        {
            return (token + secret).MD5();
        }

        public static bool IsAuthenticated()
        {
            // This becomes true after SetNoAuthMode, a successful IsValidAuth, or a matching
            // Authenticate.
            return GetPassword() != null;
        }

        public static void SetNoAuthMode()
        {
            _password = "???";
            _app = "a@a.com";
        }
    }
}
