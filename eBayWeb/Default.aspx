<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="eBayWeb.Default" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Easy eBay Templates</title>
    <meta http-equiv="refresh" content="0;url=core/Default.aspx" />
</head>
<body>
    <form id="form1" runat="server">
        <a href="core/Default.aspx">Easy eBay Templates</a>
    </form>
</body>
</html>
