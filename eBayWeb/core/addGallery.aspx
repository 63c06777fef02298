<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="addGallery.aspx.cs" Inherits="eBayWeb.core.addGallery" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, addGallerySelectCaption %>" /></h2>
    <p><asp:Literal ID="Literal3" runat="server" Text="<%$ Resources:Zepto, addImageInstruction %>" /></p>
    <h3><a href="galleryThumb.aspx?selected=gallery2"><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, addGallery2 %>" /></a></h3>
    <asp:TreeView ID="trViewGallery2" runat="server" />
    <h3><a href="galleryThumb.aspx?selected=gallery3"><asp:Literal ID="Literal2" runat="server" Text="<%$ Resources:Zepto, addGallery3 %>" /></a></h3>
    <asp:TreeView ID="trViewGallery3" runat="server" />
</asp:Content>
