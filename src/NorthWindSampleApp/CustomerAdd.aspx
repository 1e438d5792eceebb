<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomerAdd.aspx.cs" Inherits="NorthWindSampleApp.CustomerAdd" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Add a customer</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblMessage" runat="server" /><br />
        ID: <asp:TextBox ID="txtCustomerID" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtCustomerID" Text="*" /><br />
        Company: <asp:TextBox ID="txtCompanyName" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtCompanyName" Text="*" /><br />
        Contact: <asp:TextBox ID="txtContactName" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtContactName" Text="*" /><br />
        <asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_OnClick" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_OnClick" CausesValidation="false" />
    </form>
</body>
</html>
