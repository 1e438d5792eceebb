/*
 * Drives the running site over HTTP and checks the HTML it returns. IClassFixture gives every test
 * one shared Site, and with it one server and one database, so each test that changes data works
 * on its own customer or leaves the fields others check untouched, and results do not depend on
 * run order. Site.Post reads a page, then posts its form back with the hidden fields. HttpClient
 * follows redirects, so RequestMessage.RequestUri is the final address and shows where the page
 * sent the browser.
 */
using System.Threading.Tasks;
using Xunit;

namespace NorthWindSampleApp.Tests
{
    public class PageTests : IClassFixture<Site>
    {
        private readonly Site site;

        public PageTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public async Task StartPageOpens()
        {
            var html = await site.Client.GetStringAsync("NorthWindLINQSampleApp/");

            Assert.Contains("<h1>Northwind LINQ sample</h1>", html);
        }

        [Fact]
        public async Task ListingShowsCustomersWithEditAndDeleteLinks()
        {
            var html = await site.Client.GetStringAsync("CustomerListing.aspx");

            // Pins the cell order edit link, delete link, id, company, contact, and the
            // differently cased query keys each page reads; it starts at the closing quote of the
            // href, so the path before the page name is not checked.
            Assert.Contains("\"CustomerEdit.aspx?customerID=ANATR\">Edit</a></td><td><a href=\"CustomerDelete.aspx?CustomerID=ANATR\">Delete</a></td><td>ANATR</td><td>Ana Trujillo Emparedados y helados</td><td>Ana Trujillo</td>", html);
        }

        /// <summary>
        /// With no query the listing shows its instructions; the action values are the ones the add
        /// and edit pages redirect with.
        /// </summary>
        [Theory]
        [InlineData("", "Click on <b>Edit</b>")]
        [InlineData("?action=added", "successfully added")]
        [InlineData("?action=updated", "successfully updated")]
        public async Task ListingSaysWhatWasDone(string query, string message)
        {
            var html = await site.Client.GetStringAsync("CustomerListing.aspx" + query);

            Assert.Contains(message, html);
        }

        [Fact]
        public async Task AddCustomer()
        {
            // The named button and its value must be posted, or the page raises no click; the
            // 5-character id fits the length rule.
            var response = await site.Post("CustomerAdd.aspx", ("txtCustomerID", "NEWCO"), ("txtCompanyName", "New Company"), ("txtContactName", "Nora New"), ("btnAdd", "Add"));
            var html = await response.Content.ReadAsStringAsync();

            Assert.EndsWith("/CustomerListing.aspx?action=added", response.RequestMessage.RequestUri.ToString());
            Assert.Contains("successfully added", html);
            Assert.Contains("<td>NEWCO</td><td>New Company</td><td>Nora New</td>", html);
        }

        [Theory]
        [InlineData("NEW", "must be exactly 5 characters")]
        [InlineData("ALFKI", "already in use")]
        public async Task AddRefusesAnIdOfAnotherLengthOrInUse(string id, string message)
        {
            // "NEW" has 3 characters and ALFKI already exists, so the page answers itself without
            // redirecting, and the listing must then lack the company to show nothing was saved.
            var response = await site.Post("CustomerAdd.aspx", ("txtCustomerID", id), ("txtCompanyName", "Refused Company"), ("txtContactName", "Rita Refused"), ("btnAdd", "Add"));

            Assert.EndsWith("/CustomerAdd.aspx", response.RequestMessage.RequestUri.ToString());
            Assert.Contains(message, await response.Content.ReadAsStringAsync());
            Assert.DoesNotContain("Refused Company", await site.Client.GetStringAsync("CustomerListing.aspx"));
        }

        [Fact]
        public async Task EditShowsOrdersAndProductsThenSavesNames()
        {
            var html = await site.Client.GetStringAsync("CustomerEdit.aspx?customerID=ALFKI");

            Assert.Contains("value=\"ALFKI\"", html);
            Assert.Contains("value=\"Alfreds Futterkiste\"", html);
            // Any date format passes as long as the order's date cell contains 1997.
            Assert.Matches("<td>10643</td><td>ALFKI</td><td>[^<]*1997[^<]*</td>", html);
            // The page HTML-encodes product names, so ö arrives as &#246;.
            Assert.Contains("<td>R&#246;ssle Sauerkraut</td><td>17</td>", html);

            // The query string stays on the post so the page knows which customer to save; only
            // the contact changes, so the company checked above holds in any run order.
            var response = await site.Post("CustomerEdit.aspx?customerID=ALFKI", ("txtCompanyName", "Alfreds Futterkiste"), ("txtContactName", "Maria Schmidt"), ("btnUpdate", "Update"));

            Assert.EndsWith("/CustomerListing.aspx?action=updated", response.RequestMessage.RequestUri.ToString());
            Assert.Contains("<td>ALFKI</td><td>Alfreds Futterkiste</td><td>Maria Schmidt</td>", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task EditOpensForCustomerWithNoOrders()
        {
            var html = await site.Client.GetStringAsync("CustomerEdit.aspx?customerID=FISSA");

            // FISSA is used because it has no orders, so the page must render with an empty orders
            // table.
            Assert.Contains("value=\"Diego Roel\"", html);
        }

        [Fact]
        public async Task DeleteCustomer()
        {
            Assert.Contains("Are you sure you want to delete the customer id ANTON", await site.Client.GetStringAsync("CustomerDelete.aspx?CustomerID=ANTON"));

            var response = await site.Post("CustomerDelete.aspx?CustomerID=ANTON", ("btnDelete", "Delete"));

            Assert.EndsWith("/CustomerListing.aspx", response.RequestMessage.RequestUri.ToString());
            Assert.DoesNotContain("ANTON", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task DeleteCancelKeepsCustomer()
        {
            // Posting the cancel button instead of delete redirects with no action value and
            // leaves BERGS in the listing.
            var response = await site.Post("CustomerDelete.aspx?CustomerID=BERGS", ("btnCancel", "Cancel"));

            Assert.EndsWith("/CustomerListing.aspx", response.RequestMessage.RequestUri.ToString());
            Assert.Contains("<td>BERGS</td>", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task SupplierListingShowsEachSupplierWithItsProducts()
        {
            // Split on the second supplier's name: part 0 holds the first supplier and its
            // products, part 1 everything after, so Chai must appear only before it and the
            // cranberry sauce only after.
            var suppliers = (await site.Client.GetStringAsync("SupplierListing.aspx")).Split("Grandma Kelly");

            Assert.Contains("<td>Exotic Liquids</td>", suppliers[0]);
            Assert.Contains("<td>Chai</td>", suppliers[0]);
            Assert.DoesNotContain("Cranberry", suppliers[0]);
            Assert.Contains("<td>Northwoods Cranberry Sauce</td>", suppliers[1]);
            Assert.DoesNotContain("Chai", suppliers[1]);
        }
    }
}
