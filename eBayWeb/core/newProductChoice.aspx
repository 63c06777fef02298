<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="newProductChoice.aspx.cs" Inherits="eBayWeb.core.newProductChoice" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, btnNewProd %>" /></h2>
    <ul>
        <li><asp:LinkButton ID="lbtnFromScratch" runat="server" Text="<%$ Resources:Zepto, newChoiceFromScratch %>" OnClick="lbtnFromScratch_Click" /></li>
        <li><asp:HyperLink ID="hLinkUsingTemplate" runat="server" NavigateUrl="~/core/selectTemplate.aspx" Text="<%$ Resources:Zepto, newChoiceFromTemplate %>" /></li>
        <li><asp:HyperLink ID="hLinkEditExisting" runat="server" NavigateUrl="~/core/importTemplate.aspx" Text="<%$ Resources:Zepto, newChoiceImportProduct %>" /></li>
    </ul>
</asp:Content>
