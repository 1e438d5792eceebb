<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SupplierListing.aspx.cs" Inherits="NorthWindSampleApp.SupplierListing" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Suppliers</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="grdSuppliers" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="CompanyName" HeaderText="Supplier" />
                <asp:TemplateField HeaderText="Products">
                    <ItemTemplate>
                        <asp:GridView runat="server" DataSource='<%# GetSupplierProducts((int)Eval("SupplierID")) %>' />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
