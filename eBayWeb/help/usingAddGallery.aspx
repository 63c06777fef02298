<%@ Page Title="" Language="C#" MasterPageFile="~/help/helpContainer.Master" AutoEventWireup="true" CodeBehind="usingAddGallery.aspx.cs" Inherits="eBayWeb.help.usingAddGallery" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <p><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, helpAddGallery %>" /></p>
</asp:Content>
