<%@ Page Title="" Language="C#" MasterPageFile="~/help/helpContainer.Master" AutoEventWireup="true" CodeBehind="usingGalleryLocation.aspx.cs" Inherits="eBayWeb.help.usingGalleryLocation" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <p><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, helpGalleryLocation %>" /></p>
</asp:Content>
