<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="error.aspx.cs" Inherits="eBayWeb.core.error" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Easy eBay Templates</title>
</head>
<body>
    <h2>Sorry, something went wrong.</h2>
    <p><a href="Default.aspx">Back to the home page</a></p>
</body>
</html>
