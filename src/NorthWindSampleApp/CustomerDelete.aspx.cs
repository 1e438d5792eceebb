using System;
using System.Data.Linq;
using System.Linq;
using System.Web.UI;
using NorthWindLINQSampleAppDataService;

namespace NorthWindSampleApp
{
    public partial class CustomerDelete : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only fill the prompt on the first request; a postback from Delete or Cancel leaves
            // it as is.
            if (!IsPostBack)
            {
                // Show the customer id about to be deleted
                string customerId = string.Empty;

                if (Request["CustomerID"] != null)
                    customerId = Request["CustomerID"];

                // The ID comes from the request, so it is HTML-encoded before being put into the
                // label.
                lblMessage.Text = "Are you sure you want to delete the customer id " + Server.HtmlEncode(customerId);
            }
        }

        protected void Cancel_Click(object sender, EventArgs e)
        {
            // Redirect back to list of customers
            Response.Redirect("CustomerListing.aspx", false);
        }

        protected void Delete_Click(object sender, EventArgs e)
        {
            // Delete selected customer
            // But before assigning to variable, verify that it exists in the url
            string customerId = string.Empty;

            if (Request["CustomerID"] != null)
                customerId = Request["CustomerID"];

            // A missing or empty ID skips the delete and only redirects.
            if (customerId.Length > 0)
            {
                // Perform LINQ statement to delete
                NorthwindDataContext db = new NorthwindDataContext();

                // Single throws if no customer has this ID, so the redirect below is not reached.
                var deleteCustomer = (from c in db.Customers
                    where c.CustomerID == customerId
                    select c).Single();

                db.Customers.DeleteOnSubmit(deleteCustomer);
                db.SubmitChanges();
            }
            // Redirect back to list of customers
            // Use false here in Response.Redirect so that .NET doesn't trigger a ThreadAbortException
            Response.Redirect("CustomerListing.aspx", false);
        }
    }
}
