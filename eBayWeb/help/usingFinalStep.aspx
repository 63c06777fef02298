<%@ Page Title="" Language="C#" MasterPageFile="~/help/helpContainer.Master" AutoEventWireup="true" CodeBehind="usingFinalStep.aspx.cs" Inherits="eBayWeb.help.usingFinalStep" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <p><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, helpFinalStep %>" /></p>
</asp:Content>
