<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomerListing.aspx.cs" Inherits="NorthWindSampleApp.CustomerListing" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Customers</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblMessage" runat="server" />
        <asp:GridView ID="grdCust" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:HyperLinkField Text="Edit" DataNavigateUrlFields="CustomerID" DataNavigateUrlFormatString="CustomerEdit.aspx?customerID={0}" />
                <asp:HyperLinkField Text="Delete" DataNavigateUrlFields="CustomerID" DataNavigateUrlFormatString="CustomerDelete.aspx?CustomerID={0}" />
                <asp:BoundField DataField="CustomerID" HeaderText="ID" />
                <asp:BoundField DataField="CompanyName" HeaderText="Company" />
                <asp:BoundField DataField="ContactName" HeaderText="Contact" />
            </Columns>
        </asp:GridView>
        <a href="CustomerAdd.aspx">Add a customer</a>
    </form>
</body>
</html>
