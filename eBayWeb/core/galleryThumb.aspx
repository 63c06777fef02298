<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="galleryThumb.aspx.cs" Inherits="eBayWeb.core.galleryThumb" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, galleryThumbHeading %>" /></h2>
    <iframe id="iframeGallerypreview" runat="server" width="100%" height="400"></iframe>
    <p><asp:Button ID="btnStepNext" runat="server" Text="<%$ Resources:Zepto, btnNext %>" OnClick="btnStepNext_Click" /></p>
</asp:Content>
