using Telmera.Coworking.API.Connector.Data;
using Telmera.Coworking.API.Connector.Utils;
using System;
using System.Web;
using System.Linq;

namespace Telmera.Coworking.API.Connector
{
    public static class Auth
    {
        private static string _password;
        private static string _app;
        private static string _business;
        private static string _email;

        public static bool IsValidAuth(string appKey, string password)
        {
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

            if (email.Missing() || pass.Missing() || hash.Missing() || appkey.Missing() || appkeymd5.Missing() || business.Missing())
                return false;

            var passed = new string[] { pass, appkey, appkeymd5 };
            passed = passed.OrderBy(x => x).ToArray();

            var newHash = (string.Join("|", passed) + secret).MD5();

            if (newHash == hash)
            {
                _password = GetPassword(pass, secret);
                _app = appkey;
                _business = business;
                _email = email;
            }

            return (newHash == hash);
        }

        public static string GetPassword()
        {
            return _password;
        }

        public static string GetAppKey()
        {
            return _app;
        }

        public static string GetBusiness()
        {
            return _business;
        }

        public static string GetEmail()
        {
            return _email;
        }

        public static string GetPassword(string token, string secret)
        {
            return (token + secret).MD5();
        }

        public static bool IsAuthenticated()
        {
            return _password != null;
        }

        public static void SetNoAuthMode()
        {
            _password = "???";
            _app = "a@a.com";
        }
    }
}
