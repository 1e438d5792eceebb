namespace NorthWindSampleApp
{
    public partial class SupplierListing
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.GridView grdSuppliers;
    }
}
