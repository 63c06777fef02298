<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="galleryLocation.aspx.cs" Inherits="eBayWeb.core.galleryLocation" ValidateRequest="false" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, galleryLocationInstruction %>" /></h2>
    <p>Put the text <b>[zepto gallery container]</b> where the gallery goes; without it the gallery goes at the end of the page.</p>
    <asp:TextBox ID="txtEditor" runat="server" TextMode="MultiLine" Rows="25" Columns="100" />
    <p><asp:Button ID="btnStep5Next" runat="server" Text="<%$ Resources:Zepto, btnNext %>" OnClick="btnStep5Next_Click" /></p>
</asp:Content>
