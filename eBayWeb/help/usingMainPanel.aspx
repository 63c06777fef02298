<%@ Page Title="" Language="C#" MasterPageFile="~/help/helpContainer.Master" AutoEventWireup="true" CodeBehind="usingMainPanel.aspx.cs" Inherits="eBayWeb.help.usingMainPanel" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <p><asp:Literal runat="server" Text="<%$ Resources:Zepto, helpMainPanel %>" /></p>
</asp:Content>
