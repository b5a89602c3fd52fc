/*
 * Checks the connector's sign-in paths: Basic credentials confirmed with the server, the validate
 * and token calls for an arbitrary pair, and the marketplace scheme that proves its query
 * parameters with an MD5 hash. The marketplace test reaches Auth only through HttpContext.Current,
 * so AuthenticateWith builds a new context per simulated request, and the test sets the context
 * back to null when done.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using Telmera.Coworking.API.Connector.Utils;
using Xunit;

namespace Telmera.Coworking.API.Connector.Tests
{
    public class AuthTests
    {
        [Fact]
        public void SigningInChecksTheCredentialsWithTheServer()
        {
            StandIn.SignIn();
            Assert.True(Auth.IsAuthenticated());
            Assert.Equal("admin@example.com", Auth.GetAppKey());

            // A wrong password makes SetAuthentication return false and also leaves the client
            // signed out, as the next line checks.
            Assert.False(Auth.SetAuthentication("admin@example.com:wrong"));
            Assert.False(Auth.IsAuthenticated());
            // A value with no colon is not an email:password pair, and it throws rather than
            // returning false.
            Assert.Throws<InvalidOperationException>(() => Auth.SetAuthentication("no-colon"));
        }

        [Fact]
        public void ValidateUserAndTokenAnswerForTheGivenPair()
        {
            StandIn.SignIn();
            // The pair under test differs from the signed-in user; only whether its password
            // matches decides the answer.
            Assert.True(Data.Auth.ValidateUser("noapi@example.com", "secret").WasSuccessful);
            Assert.False(Data.Auth.ValidateUser("noapi@example.com", "wrong").WasSuccessful);

            var token = Data.Auth.Token("admin@example.com", "secret");
            Assert.True(token.WasSuccessful);
            Assert.False(string.IsNullOrEmpty((string)token.Value));
            Assert.Equal(token.Value, Data.Auth.Token("admin@example.com", "secret").Value);
            Assert.False(Data.Auth.Token("admin@example.com", "wrong").WasSuccessful);
        }

        [Fact]
        public void MarketplaceRequestIsAuthenticatedByItsHash()
        {
            const string secret = "app-secret";
            string pass = "p4ss", appKey = "app-key", appKeyMd5 = "app-key".MD5();
            // Expected hash: the three values sorted, joined with '|', the secret appended, then
            // MD5 of the whole string.
            var hash = (string.Join("|", new[] { pass, appKey, appKeyMd5 }.OrderBy(x => x)) + secret).MD5();

            Assert.True(AuthenticateWith(secret, pass, hash, appKey, appKeyMd5));
            Assert.Equal(appKey, Auth.GetAppKey());
            Assert.Equal("7", Auth.GetBusiness());
            Assert.Equal("member@example.com", Auth.GetEmail());
            // The stored password is the MD5 of the t value with the secret appended, not the raw
            // t value.
            Assert.Equal((pass + secret).MD5(), Auth.GetPassword());

            // Sign-in state belongs to each request: after another request signs in with a
            // different email, switching back to this context must still give the first email.
            var memberRequest = HttpContext.Current;
            Assert.True(AuthenticateWith(secret, pass, hash, appKey, appKeyMd5, "other@example.com"));
            HttpContext.Current = memberRequest;
            Assert.Equal("member@example.com", Auth.GetEmail());

            // A hash with its first character replaced, or an empty app key, must be refused.
            Assert.False(AuthenticateWith(secret, pass, "0" + hash.Substring(1), appKey, appKeyMd5));
            Assert.False(AuthenticateWith(secret, pass, hash, "", appKeyMd5));
            // Clear the ambient context so later tests do not see this request.
            HttpContext.Current = null;
        }

        private static bool AuthenticateWith(string secret, string pass, string hash, string appKey, string appKeyMd5, string email = "member@example.com")
        {
            // Values go under keys t, h, a, d, b and e; the getters asserted above read them back
            // from this query.
            var query = string.Format("t={0}&h={1}&a={2}&d={3}&b=7&e={4}", pass, hash, appKey, appKeyMd5, email);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/app", query), new HttpResponse(TextWriter.Null));
            return Auth.Authenticate(secret);
        }
    }
}
