/*
 * Tests check that entity extension methods reach linked records from the ids stored on an entity,
 * and that custom-field details parsed from JSON can be looked up by field name. The first test
 * creates records through the Data classes and then follows each link through an extension. The
 * second feeds a fixed JSON string to the deserializer.
 */
using System.Collections.Generic;
using System.Linq;
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Data.Crm;
using Telmera.Coworking.API.Connector.Data.Security;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Extensions.Content;
using Telmera.Coworking.API.Connector.Extensions.Crm;
using Telmera.Coworking.API.Connector.Extensions.Security;
using Telmera.Coworking.API.Connector.Extensions.Sys;
using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.CustomFields;
using Telmera.Coworking.API.Connector.Model.Security;
using Telmera.Coworking.API.Connector.Model.Sys;
using Xunit;

namespace Telmera.Coworking.API.Connector.Tests
{
    public class OtherAreasTests
    {
        [Fact]
        public void ExtensionsFollowTheLinks()
        {
            // Runs before any Data call in this test; the second test makes no Data calls and
            // skips it.
            StandIn.SignIn();
            var role = Roles.Get(1);
            var userRole = UserRoles.Create(new UserRole { Name = "Hosts", Roles = new List<int> { role.Id } }).Value;
            // The link is set only on the new user role's Roles list, so this checks that the
            // lookup from the role's side finds it.
            Assert.Contains(userRole.Id, role.GetUserRoles().Records.Select(r => r.Id));

            var post = BlogPosts.Create(new BlogPost { Title = "Opening", BusinessId = 1, PostedById = 1 }).Value;
            var category = BlogCategories.Create(new BlogCategory { Title = "News", BlogPosts = new List<int> { post.Id } }).Value;
            Assert.Equal("Telmera Demo Space", post.GetBusiness().Name);
            Assert.Equal("admin@example.com", post.GetPostedBy().Email);
            // Same reverse lookup: the category lists the post, and the post is expected to find
            // exactly that one category.
            Assert.Equal(new[] { category.Id }, post.GetBlogCategories().Records.Select(c => c.Id));

            var column = CrmBoardColumns.Create(new CrmBoardColumn { Name = "Won" }).Value;
            var opportunity = CrmOpportunities.Create(new CrmOpportunity { CrmBoardColumnId = column.Id }).Value;
            Assert.Equal("Won", opportunity.GetCrmBoardColumn().Name);

            var formPage = FormPages.Create(new FormPage { Name = "Feedback" }).Value;
            var formPageRequest = FormPageRequests.Create(new FormPageRequest { FormPageId = formPage.Id }).Value;
            Assert.Equal("Feedback", formPageRequest.GetFormPage().Name);

            var payoutInvoice = PayoutInvoices.Create(new PayoutInvoice { InvoiceId = 1 }).Value;
            // Compares against a direct fetch of invoice 1 rather than a fixed number.
            Assert.Equal(Data.Billing.Invoices.Get(1).InvoiceNumber, payoutInvoice.GetInvoice().InvoiceNumber);
        }

        [Fact]
        public void CustomFieldsAreReadByNameIgnoringCase()
        {
            var details = Deserializer<CustomFieldDetails>.Deserialize(
                "{\"Data\":[{\"Name\":\"Floor\",\"Value\":\"2\"},{\"Name\":\"Floor\",\"Value\":\"3\"},{\"Name\":\"Desk\",\"Value\":\"A4\"}]}");

            // Three entries go in but two are expected, so the test expects entries sharing a name
            // to count once.
            Assert.Equal(2, details.Data.Count);
            // The lowercase key finds "Floor", and the first value, 2, is expected over the later
            // 3.
            Assert.Equal("2", details.CustomFieldsDictionary["floor"]);
            Assert.Equal("A4", details.CustomFieldsDictionary["desk"]);
        }
    }
}
