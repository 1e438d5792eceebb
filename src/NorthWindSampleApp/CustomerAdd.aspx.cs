/*
 * Handles the add-customer form. The add button accepts only a trimmed ID of exactly five
 * characters, and first checks through a separate data context that no customer already has that
 * ID. It then inserts the customer and redirects to the listing with action=added, which the
 * listing page turns into a success message. If either check fails, the page stays and shows a red
 * message. Cancel returns to the listing without saving.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Web.UI;
using NorthWindLINQSampleAppDataService;

namespace NorthWindSampleApp
{
    public partial class CustomerAdd : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnAdd_OnClick(object sender, EventArgs e)
        {
            // Verify there is 5 characters entered
            if (txtCustomerID.Text.Trim().Length == 5)
            {
                // Attempt to add a new customer
                var db = new NorthwindDataContext();
                // The new entity is attached to the context only if the ID check passes; otherwise
                // it is discarded.
                var newCustomer = new Customer();

                // First check to see if it already exists
                if (!IsExistingCustomer(txtCustomerID.Text.Trim()))
                {
                    // Every field is trimmed, so an entered " ALFKI " is stored as "ALFKI", the
                    // same value the length check tested.
                    newCustomer.CustomerID = txtCustomerID.Text.Trim();
                    newCustomer.CompanyName = txtCompanyName.Text.Trim();
                    newCustomer.ContactName = txtContactName.Text.Trim();

                    db.Customers.InsertOnSubmit(newCustomer);
                    // SubmitChanges writes the insert; the redirect that follows ends the request.
                    db.SubmitChanges();

                    // Redirect to listing screen
                    Response.Redirect("CustomerListing.aspx?action=added");
                }
                else
                {
                    lblMessage.Text = "<span style=\"color:red\">The ID you provided is already in use.</span><br />Please change the ID and try again.";
                }

            }
            else
            {
                lblMessage.Text = "<span style=\"color:red\">The ID you provide must be exactly 5 characters long.</span><br />Please change the ID and try again.";
            }
        }

        protected void btnCancel_OnClick(object sender, EventArgs e)
        {
            Response.Redirect("CustomerListing.aspx");
        }

        private bool IsExistingCustomer(string custID)
        {
            var db = new NorthwindDataContext();

            // Count is evaluated in the database, and a non-zero result means the ID is taken.
            var query = from c in db.Customers
                        where c.CustomerID == custID
                        select c;

            // Check for non-zero count
            return query.Count() != 0;
        }
    }
}
