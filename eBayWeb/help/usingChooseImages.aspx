<%@ Page Title="" Language="C#" MasterPageFile="~/help/helpContainer.Master" AutoEventWireup="true" CodeBehind="usingChooseImages.aspx.cs" Inherits="eBayWeb.help.usingChooseImages" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <p><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, helpChooseImages %>" /></p>
</asp:Content>
