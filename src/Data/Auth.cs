/*
 * Wraps the authentication and business endpoints. Each method sends one request through
 * RequestHelper and turns the JSON reply into a model. The three credential and auth checks map a
 * null or empty reply to a failure ActionConfirmation reading "Access denied" rather than
 * deserializing it. Space instead pauses first and hands whatever comes back straight to the
 * deserializer, with no empty-reply check.
 */
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model;
using Newtonsoft.Json;
using System.Threading;

namespace Telmera.Coworking.API.Connector.Data
{
    public static class Auth
    {
        public static ActionConfirmation ValidateAuth()
        {
            var response = RequestHelper.Get("/Auth");

            // A null or empty body, for example when no reply came back, becomes a failure result,
            // so callers get a confirmation object instead of a deserialization attempt on
            // nothing.
            if (string.IsNullOrEmpty(response))
                return Model.ActionConfirmation.CreateFailureConfirmation("Access denied");

            return Deserializer<ActionConfirmation>.Deserialize(response);
        }

        public static ActionConfirmation ValidateUser(string email, string password)
        {
            // Json.NET serializes the anonymous object with its property names as written, giving
            // a body with Email and Password fields.
            var payload = new
            {
                Email = email,
                Password = password
            };

            var response = RequestHelper.Post("/Sys/Users/Validate", JsonConvert.SerializeObject(payload));

            if (string.IsNullOrEmpty(response))
                return Model.ActionConfirmation.CreateFailureConfirmation("Access denied");

            return Deserializer<ActionConfirmation>.Deserialize(response);
        }

        /// <summary>
        /// Returns the Token (if any) for the given Email and Password pair in this Environment.
        /// </summary>
        /// <param name="email">Email address for the login attempt.</param>
        /// <param name="password">Password value for the login attempt.</param>
        public static ActionConfirmation Token(string email, string password)
        {
            var payload = new
            {
                Email = email,
                Password = password
            };

            // The body has the same shape as in ValidateUser and only the endpoint differs; the
            // reply is read as the same ActionConfirmation type.
            var response = RequestHelper.Post("/Sys/Users/Token", JsonConvert.SerializeObject(payload));

            if (string.IsNullOrEmpty(response))
                return Model.ActionConfirmation.CreateFailureConfirmation("Access denied");

            return Deserializer<ActionConfirmation>.Deserialize(response);
        }

        public static Model.Sys.Business Space()
        {
            // Blocks the calling thread for 200 ms before the request is sent.
            Thread.Sleep(200);
            var response = RequestHelper.Get("/Business");
            return Deserializer<Model.Sys.Business>.Deserialize(response);
        }
    }
}
