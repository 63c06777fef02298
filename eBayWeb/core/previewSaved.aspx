<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="previewSaved.aspx.cs" Inherits="eBayWeb.core.previewSaved" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Label ID="lblSavedName" runat="server" /></h2>
    <p>
        <asp:Button ID="btnEdit" runat="server" Text="<%$ Resources:Zepto, btnEdit %>" OnClick="btnEdit_Click" />
        <asp:Button ID="btnGetCode" runat="server" Text="<%$ Resources:Zepto, btnGetCode %>" OnClick="btnGetCode_Click" />
        <asp:Button ID="btnDel" runat="server" Text="<%$ Resources:Zepto, btnDel %>" OnClick="btnDel_Click" />
    </p>
    <iframe id="iframeSavedPreview" runat="server" width="100%" height="500"></iframe>
</asp:Content>
