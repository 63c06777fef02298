<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="selectTemplate.aspx.cs" Inherits="eBayWeb.core.selectTemplate" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, captionLinkTemplates %>" /></h2>
    <asp:TreeView ID="trActiveTemplates" runat="server" />
</asp:Content>
