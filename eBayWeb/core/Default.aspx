<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="eBayWeb.core.Default" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, aaSiteTitle %>" /></h2>
    <ul>
        <li><asp:HyperLink ID="hLinkNewProduct" runat="server" NavigateUrl="~/core/newProductChoice.aspx" Text="<%$ Resources:Zepto, homeNewProduct %>" /></li>
        <li><asp:HyperLink ID="hLinkPictureGallery" runat="server" NavigateUrl="~/core/addGallery.aspx" Text="<%$ Resources:Zepto, homePictureGallery %>" /></li>
    </ul>
</asp:Content>
