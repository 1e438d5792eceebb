<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomerEdit.aspx.cs" Inherits="NorthWindSampleApp.CustomerEdit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Edit a customer</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblCustomerID" runat="server" Text="ID:" />
        <asp:TextBox ID="txtCustomerID" runat="server" ReadOnly="true" />
        <input type="hidden" id="hidCustomerID" runat="server" /><br />
        Company: <asp:TextBox ID="txtCompanyName" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtCompanyName" Text="*" /><br />
        Contact: <asp:TextBox ID="txtContactName" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtContactName" Text="*" /><br />
        <asp:Button ID="btnUpdate" runat="server" Text="Update" OnClick="btnUpdate_OnClick" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_OnClick" CausesValidation="false" />
        <h3>Orders</h3>
        <asp:GridView ID="grdOrders" runat="server" />
        <h3>Products ordered</h3>
        <asp:GridView ID="grdProductsOrdered" runat="server" />
    </form>
</body>
</html>
