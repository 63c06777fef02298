<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="prepareTemplate.aspx.cs" Inherits="eBayWeb.core.prepareTemplate" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Label ID="lblTemplateName" runat="server" /></h2>
    <p>
        <asp:Button ID="btnUse" runat="server" Text="<%$ Resources:Zepto, btnUseTemplate %>" OnClick="btnEdit_Click" />
        <asp:Button ID="btnDel" runat="server" Text="<%$ Resources:Zepto, btnDel %>" OnClick="btnDel_Click" />
    </p>
    <iframe id="iframeSavedPreview" runat="server" width="100%" height="500"></iframe>
</asp:Content>
