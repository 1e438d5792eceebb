<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="NorthWindLINQSampleApp._Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Northwind LINQ sample</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Northwind LINQ sample</h1>
        <a href="/CustomerListing.aspx">Customers</a>
        <a href="/SupplierListing.aspx">Suppliers</a>
    </form>
</body>
</html>
