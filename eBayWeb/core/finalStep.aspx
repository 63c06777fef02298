<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="finalStep.aspx.cs" Inherits="eBayWeb.core.finalStep" ValidateRequest="false" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <p><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, helpFinalStep %>" /></p>
    <h3><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, codeCopyToClipboard %>" /></h3>
    <asp:TextBox ID="txtCode" runat="server" TextMode="MultiLine" ReadOnly="true" Rows="15" Columns="100" />
    <p><asp:Button ID="btnCopyCode" runat="server" Text="<%$ Resources:Zepto, btnCopyClipboard %>" UseSubmitBehavior="false"
        OnClientClick="var code = document.getElementById(this.id.replace('btnCopyCode', 'txtCode')); code.select(); document.execCommand('copy'); return false;" /></p>
    <asp:Label ID="lblStatus" runat="server" Font-Bold="true" />

    <h3><asp:Label ID="Label2" runat="server" Text="<%$ Resources:Zepto, dialogCapSaveProd %>" /></h3>
    <p><asp:Label ID="Label3" runat="server" Text="<%$ Resources:Zepto, dialogSaveEnterProdName %>" /> <asp:TextBox ID="txtProductName" runat="server" /></p>
    <p><asp:Label ID="Label4" runat="server" Text="<%$ Resources:Zepto, dialogSaveSelectDestination %>" /></p>
    <asp:TreeView ID="trViewStores" runat="server" ExpandDepth="0" SelectedNodeStyle-Font-Bold="true" OnTreeNodePopulate="trViewStores_TreeNodePopulate">
        <Nodes>
            <asp:TreeNode Text="Pages" Value="Pages" PopulateOnDemand="true" />
        </Nodes>
    </asp:TreeView>
    <p><asp:Button ID="btnSave" runat="server" Text="<%$ Resources:Zepto, btnSave %>" OnClick="btnSave_Click" /></p>

    <h3><asp:Label ID="Label5" runat="server" Text="<%$ Resources:Zepto, dialogSaveTemplateHeading %>" /></h3>
    <p><asp:Label ID="Label6" runat="server" Text="<%$ Resources:Zepto, dialogSaveTemplateName %>" /> <asp:TextBox ID="txtTemplateName" runat="server" /></p>
    <p><asp:Button ID="btnSaveTemplate" runat="server" Text="<%$ Resources:Zepto, btnSaveTemplate %>" OnClick="btnSaveTemplate_Click" /></p>
</asp:Content>
