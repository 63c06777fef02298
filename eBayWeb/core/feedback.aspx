<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="feedback.aspx.cs" Inherits="eBayWeb.core.feedback" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, feedbackPageHeading %>" /></h2>
    <p><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, feedbackName %>" /><br /><input type="text" name="feedbackName" /></p>
    <p><asp:Label ID="Label2" runat="server" Text="<%$ Resources:Zepto, feedbackEmail %>" /><br /><input type="text" name="feedbackEmail" /></p>
    <p><asp:Label ID="Label3" runat="server" Text="<%$ Resources:Zepto, feedbackComments %>" /><br /><textarea name="feedbackComments" rows="6" cols="60"></textarea></p>
    <asp:Button ID="ContactUs" runat="server" Text="<%$ Resources:Zepto, btnSendFeedback %>" />
</asp:Content>
