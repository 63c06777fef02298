<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="importTemplate.aspx.cs" Inherits="eBayWeb.core.importTemplate" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, btnImportProd %>" /></h2>
    <p>A page saved on your computer (.htm or .html):</p>
    <asp:FileUpload ID="flUplImport" runat="server" />
    <asp:Button ID="btnStep2Next" runat="server" Text="<%$ Resources:Zepto, btnNext %>" OnClick="btnStep2Next_Click" />
</asp:Content>
