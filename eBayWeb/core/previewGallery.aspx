<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="previewGallery.aspx.cs" Inherits="eBayWeb.core.previewGallery" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Label ID="lblGalleryName" runat="server" /></h2>
    <p>
        <asp:Button ID="btnUseGallery" runat="server" Text="<%$ Resources:Zepto, btnUseGallery %>" OnClick="btnUseGallery_Click" />
        <asp:Button ID="btnDel" runat="server" Text="<%$ Resources:Zepto, btnDel %>" OnClick="btnDel_Click" />
    </p>
    <iframe id="iframeSavedPreview" runat="server" width="100%" height="500"></iframe>
</asp:Content>
