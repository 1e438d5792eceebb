/*
 * Shows and updates one customer, chosen by the customerID query-string value. On first load it
 * fills the text boxes from that customer. It also binds the customer's orders and the rows
 * returned by CustOrderHist to two grids. On update it loads the customer again in a fresh data
 * context, copies the two editable fields, saves, and redirects to the listing with
 * action=updated.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Web.UI;
using NorthWindLINQSampleAppDataService;

namespace NorthWindSampleApp
{
    public partial class CustomerEdit : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Call for customer that was highlighted
                DisplayCustomerToEdit();
            }
        }

        private void DisplayCustomerToEdit()
        {
            // If customerID is absent, the indexer returns null and ToString throws; Single throws
            // if no customer or more than one matches.
            var customerID = Request.QueryString["customerID"].ToString();

            var db = new NorthwindDataContext();

            // View customer information
            var customer = (from c in db.Customers
                            where c.CustomerID == customerID
                            select c).Single();

            txtCustomerID.Text = customer.CustomerID;
            txtCompanyName.Text = customer.CompanyName;
            txtContactName.Text = customer.ContactName;

            // Now show orders
            var orders = customer.Orders;

            grdOrders.DataSource = orders;
            grdOrders.DataBind();

            // Show products of interest to this customer
            var custProd = db.CustOrderHist(customerID);
            grdProductsOrdered.DataSource = custProd;
            grdProductsOrdered.DataBind();
        }
        protected void btnUpdate_OnClick(object sender, EventArgs e)
        {
            // The customer is identified by the query string again, not by txtCustomerID, so the
            // posted text box cannot change which record is saved.
            var customerID = Request.QueryString["customerID"].ToString();
            var db = new NorthwindDataContext();

            var customer = (from c in db.Customers
                            where c.CustomerID == customerID
                            select c).Single();

            // The values are stored as typed, without trimming.
            customer.CompanyName = txtCompanyName.Text;
            customer.ContactName = txtContactName.Text;

            db.SubmitChanges();

            Response.Redirect("CustomerListing.aspx?action=updated");
        }

        protected void btnCancel_OnClick(object sender, EventArgs e)
        {
            Response.Redirect("CustomerListing.aspx");
        }
    }
}
