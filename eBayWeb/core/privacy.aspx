<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="privacy.aspx.cs" Inherits="eBayWeb.core.privacy" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, masterLinkPrivacy %>" /></h2>
    <p style="white-space: pre-line"><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, lblPrivacyText %>" /></p>
</asp:Content>
