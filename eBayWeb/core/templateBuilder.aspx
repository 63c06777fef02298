<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="templateBuilder.aspx.cs" Inherits="eBayWeb.core.templateBuilder" ValidateRequest="false" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, templateBuilderCaption %>" /></h2>
    <asp:TextBox ID="txtEditor" runat="server" TextMode="MultiLine" Rows="25" Columns="100" />
    <p>
        <asp:Button ID="btnGenerateCode" runat="server" Text="<%$ Resources:Zepto, tempBuilderGenerateCode %>" OnClick="btnGenerateCode_Click" />
        <asp:Button ID="btnAddGallery" runat="server" Text="<%$ Resources:Zepto, tempBuilderAddGallery %>" OnClick="btnAddGallery_Click" />
    </p>
</asp:Content>
