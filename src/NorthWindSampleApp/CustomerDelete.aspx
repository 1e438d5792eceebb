<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomerDelete.aspx.cs" Inherits="NorthWindSampleApp.CustomerDelete" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Delete a customer</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblMessage" runat="server" /><br />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="Cancel_Click" />
        <asp:Button ID="btnDelete" runat="server" Text="Delete" OnClick="Delete_Click" />
    </form>
</body>
</html>
