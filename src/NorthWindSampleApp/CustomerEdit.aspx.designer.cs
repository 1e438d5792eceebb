namespace NorthWindSampleApp
{
    public partial class CustomerEdit
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Label lblCustomerID;

        protected global::System.Web.UI.WebControls.TextBox txtCustomerID;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidCustomerID;

        protected global::System.Web.UI.WebControls.TextBox txtCompanyName;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

        protected global::System.Web.UI.WebControls.TextBox txtContactName;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;

        protected global::System.Web.UI.WebControls.Button btnUpdate;

        protected global::System.Web.UI.WebControls.Button btnCancel;

        protected global::System.Web.UI.WebControls.GridView grdOrders;

        protected global::System.Web.UI.WebControls.GridView grdProductsOrdered;
    }
}
