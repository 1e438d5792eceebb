/*
 * Lists all suppliers in grdSuppliers on first load. It also exposes a method that returns a query
 * for the products of one supplier.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Web.UI;
using NorthWindLINQSampleAppDataService;

namespace NorthWindSampleApp
{
    public partial class SupplierListing : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Call in current list of suppliers
                DisplayAllSuppliers();
            }
        }

        private void DisplayAllSuppliers()
        {
            var db = new NorthwindDataContext();

            var query = from s in db.Suppliers select s;

            grdSuppliers.DataSource = query;
            grdSuppliers.DataBind();
        }

        /// <summary>
        /// Returns an unexecuted query, which reaches the database only when the caller enumerates
        /// it.
        /// </summary>
        public IQueryable<Product> GetSupplierProducts(int supplierID)
        {
            // Call to get products by this supplier
            var db = new NorthwindDataContext();

            var query = from p in db.Products
                        where p.SupplierID == supplierID
                        select p;

            return query;
        }
    }
}
