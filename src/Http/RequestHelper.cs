/*
 * Sends each API request as JSON over HttpWebRequest and returns the raw response body as a
 * string. The four verb helpers add Basic credentials when Auth reports a sign-in. PostNotAuth
 * skips the credentials and always targets BaseLiveURL. Every call runs through TryExecute with
 * Settings.DefaultTimeoutMs, and a timeout aborts the request and throws TimeoutException. A 401
 * yields an empty string, a 403 yields AccessDeniedException, and any other failure yields
 * UnexpectedResponseException naming the method and URL.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Exceptions;
using Telmera.Coworking.API.Connector.Extensions;

namespace Telmera.Coworking.API.Connector.Http
{
    public static class RequestHelper
    {
        public static string Get(string url)
        {
            return Send("GET", url, null, true);
        }

        public static string Post(string url, string json)
        {
            return Send("POST", url, json, true);
        }

        public static string Put(string url, string json)
        {
            return Send("PUT", url, json, true);
        }

        public static string Delete(string url)
        {
            return Send("DELETE", url, null, true);
        }

        public static string PostNotAuth(string url, string json)
        {
            return Send("POST", url, json, false, Settings.BaseLiveURL);
        }

        private static string Send(string method, string url, string json, bool authenticated, string baseUrl = null)
        {
            // An explicit base URL wins. Otherwise DevMode picks BaseDevURL and every other mode
            // picks BaseLiveURL.
            if (baseUrl == null)
                baseUrl = Settings.APIMode == eAPIMode.DevMode ? Settings.BaseDevURL : Settings.BaseLiveURL;

            // Only the base's trailing slash is trimmed, so url should start with "/": base "x/"
            // with "/r" gives "x/r", but with "r" it gives "xr".
            var request = (HttpWebRequest)WebRequest.Create(baseUrl.TrimEnd('/') + url);
            request.Method = method;
            request.Accept = "application/json";
            // Without this, HttpWebRequest may send an Expect: 100-continue header and wait for
            // the server before writing the body.
            request.ServicePoint.Expect100Continue = false;
            // Credentials are added only for authenticated calls that Auth reports as signed in;
            // otherwise no Authorization header is sent.
            if (authenticated && Auth.IsAuthenticated())
            {
                // Basic scheme: the app key and password are joined by a colon, encoded as UTF-8,
                // then as Base64.
                var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(Auth.GetAppKey() + ":" + Auth.GetPassword()));
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + credentials;
            }

            Exception error = null;
            // The lambda stores failures in error instead of throwing. They are thrown below only
            // once TryExecute reports that the call finished in time.
            Func<string> call = () =>
            {
                try
                {
                    if (json != null)
                    {
                        var body = Encoding.UTF8.GetBytes(json);
                        request.ContentType = "application/json; charset=utf-8";
                        // HttpWebRequest needs ContentLength before GetRequestStream, and it
                        // counts bytes, not characters.
                        request.ContentLength = body.Length;
                        using (var stream = request.GetRequestStream())
                            stream.Write(body, 0, body.Length);
                    }
                    using (var response = (HttpWebResponse)request.GetResponse())
                        return ReadBody(response);
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse)
                {
                    using (var response = (HttpWebResponse)ex.Response)
                    {
                        // A 401 is not treated as an error here; the empty string makes
                        // Deserializer<T> return default(T).
                        if (response.StatusCode == HttpStatusCode.Unauthorized)
                            return string.Empty;
                        if (response.StatusCode == HttpStatusCode.Forbidden)
                            error = new AccessDeniedException();
                        else
                            error = new UnexpectedResponseException(string.Format("{0} {1} answered {2}: {3}", method, url, (int)response.StatusCode, ReadBody(response)));
                    }
                }
                catch (Exception ex)
                {
                    // This catches WebExceptions that carry no HTTP response, such as a failed
                    // connection, and every other exception.
                    error = new UnexpectedResponseException(string.Format("{0} {1} failed: {2}", method, url, ex.Message));
                }
                // Reached only after a failure has been stored in error.
                return null;
            };

            string result;
            // On timeout the lambda's result is ignored and the request is aborted before
            // throwing.
            if (!call.TryExecute(Settings.DefaultTimeoutMs, out result))
            {
                request.Abort();
                throw new Exceptions.TimeoutException();
            }
            if (error != null)
                throw error;
            return result;
        }

        private static string ReadBody(HttpWebResponse response)
        {
            // The body is always read as UTF-8, whatever charset the response declares.
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
