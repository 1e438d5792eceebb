/*
 * Lists all customers in grdCust and shows a status message chosen from the action query-string
 * value. The add and edit pages send that value when they redirect back here. Both steps run only
 * on the first request, not on postbacks.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Web.UI;
using NorthWindLINQSampleAppDataService;

namespace NorthWindSampleApp
{
    public partial class CustomerListing : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Call in current list of customers
                DisplayAllCustomers();

                // Display an indicator message to user
                DisplayMessage();
            }
        }

        private void DisplayMessage()
        {
            // Only "updated" and "added" have messages; any other value, or none, shows the usage
            // hint.
            if (Request.QueryString["action"] == "updated")
            {
                lblMessage.Text = "The customer was successfully updated.";
            }
            else
            {
                if (Request.QueryString["action"] == "added")
                {
                    lblMessage.Text = "The customer was successfully added.";
                }
                else
                {
                    lblMessage.Text = "Click on <b>Edit</b> to update a customer or <b>Delete</b> to delete a customer.";
                }
            }
        }

        private void DisplayAllCustomers()
        {
            var db = new NorthwindDataContext();

            // The query is not run here; DataBind enumerates it while db is still in scope.
            var query = from c in db.Customers select c;

            grdCust.DataSource = query;
            grdCust.DataBind();
        }
    }
}
