namespace NorthWindSampleApp
{
    public partial class CustomerListing
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Label lblMessage;

        protected global::System.Web.UI.WebControls.GridView grdCust;
    }
}
