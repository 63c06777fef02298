<%@ Page Title="" Language="C#" MasterPageFile="~/help/helpContainer.Master" AutoEventWireup="true" CodeBehind="usingManageStores.aspx.cs" Inherits="eBayWeb.help.usingManageStores" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <p><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, helpManagePages %>" /></p>
</asp:Content>
