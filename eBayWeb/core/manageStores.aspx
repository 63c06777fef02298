<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="manageStores.aspx.cs" Inherits="eBayWeb.core.manageStores" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <h2><asp:Literal ID="Literal3" runat="server" Text="<%$ Resources:Zepto, capManageStores %>" /> <asp:Label ID="lblCrntStore" runat="server" Text="savedProducts" /></h2>
    <p>
        <asp:Button ID="btnNewStore" runat="server" Text="<%$ Resources:Zepto, btnCreateStore %>" />
        <asp:Button ID="Button1" runat="server" Text="<%$ Resources:Zepto, btnNewProd %>" Visible="false" />
        <asp:Button ID="Button2" runat="server" Text="<%$ Resources:Zepto, btnImportProd %>" Visible="false" />
    </p>
    <asp:GridView ID="grdStores" runat="server" AutoGenerateColumns="false" ShowHeader="false" GridLines="None" EmptyDataText="<%$ Resources:Zepto, grdStoreEmptyText %>">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:Image ID="imgType" runat="server" ImageUrl='<%# Eval("storeType") %>' AlternateText='<%# Eval("storeType").ToString().Contains("folder") ? "[store]" : "[page]" %>' />
                    <asp:HyperLink ID="hLinkStore" runat="server" NavigateUrl='<%# Eval("storeLink") %>' Text='<%# Eval("storeName") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:Button ID="btnMove" runat="server" Text="<%$ Resources:Zepto, btnMove %>" OnClick="btnMove_Click" />
                    <asp:Button ID="btnDelStore" runat="server" Text="<%$ Resources:Zepto, btnDel %>" OnClick="btnDelStore_Click" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>

    <ajaxToolkit:ModalPopupExtender ID="mPopUpSave" runat="server" TargetControlID="btnNewStore" PopupControlID="pnlNewStore" />
    <asp:Panel ID="pnlNewStore" runat="server" CssClass="popup">
        <asp:Panel ID="Panel2" runat="server">
            <asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, btnCreateStore %>" Font-Bold="true" />
            <asp:ImageButton ID="btnSaveClose" runat="server" AlternateText="X" ImageUrl="~/images/close.gif" />
        </asp:Panel>
        <asp:Panel ID="pnlContent" runat="server">
            <p><asp:Label ID="Label2" runat="server" Text="<%$ Resources:Zepto, capNewStoreName %>" /></p>
            <asp:TextBox ID="txtNewStore" runat="server" />
            <asp:Button ID="btnCreateStore" runat="server" Text="<%$ Resources:Zepto, btnSave %>" OnClick="btnCreateStore_Click" />
        </asp:Panel>
    </asp:Panel>

    <asp:LinkButton ID="tmpLinkBtn" runat="server" Style="display: none" />
    <ajaxToolkit:ModalPopupExtender ID="mPopUpMove" runat="server" TargetControlID="tmpLinkBtn" PopupControlID="pnlSave" />
    <asp:Panel ID="pnlSave" runat="server" CssClass="popup">
        <asp:Panel ID="Panel1" runat="server">
            <asp:Label ID="Label3" runat="server" Text="<%$ Resources:Zepto, popTitleMoveItem %>" Font-Bold="true" />
            <asp:ImageButton ID="btnMoveClose" runat="server" AlternateText="X" ImageUrl="~/images/close.gif" />
        </asp:Panel>
        <asp:UpdatePanel ID="upnlSave" runat="server">
            <ContentTemplate>
                <asp:Panel ID="pnlExistingStores" runat="server">
                    <asp:Literal ID="Literal2" runat="server" Text="<%$ Resources:Zepto, dialogSaveSelectDestination %>" />
                    <asp:TreeView ID="trViewProduct" runat="server" ExpandDepth="0" SelectedNodeStyle-Font-Bold="true" OnTreeNodePopulate="trViewProduct_TreeNodePopulate" OnSelectedNodeChanged="trViewProduct_SelectedNodeChanged">
                        <Nodes>
                            <asp:TreeNode Text="Pages" Value="Pages" PopulateOnDemand="true" />
                        </Nodes>
                    </asp:TreeView>
                    <asp:Label ID="lblCrntPath" runat="server" />
                </asp:Panel>
                <asp:Panel ID="pnlRightOptions" runat="server">
                    <p>
                        <asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:Zepto, lblItemToMove %>" />
                        <asp:Image ID="imgIcon" runat="server" AlternateText="" />
                        <asp:Label ID="lblItmToMove" runat="server" />
                        <asp:Label ID="lblSourcePath" runat="server" Visible="false" />
                    </p>
                    <p><asp:Label ID="Label9" runat="server" Text="<%$ Resources:Zepto, noteMoveItem %>" /></p>
                    <asp:Button ID="btnFinalMove" runat="server" Text="<%$ Resources:Zepto, btnMove %>" OnClick="btnFinalMove_Click" />
                </asp:Panel>
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>

    <asp:LinkButton ID="lbtnConfirmation" runat="server" Style="display: none" />
    <ajaxToolkit:ModalPopupExtender ID="mPopUpConfirmation" runat="server" TargetControlID="lbtnConfirmation" PopupControlID="pnlConfirmation" />
    <asp:Panel ID="pnlConfirmation" runat="server" CssClass="popup">
        <asp:Panel ID="pnlCnfrmHead" runat="server">
            <asp:Label ID="Label4" runat="server" Text="<%$ Resources:Zepto, popTitleMoveItem %>" Font-Bold="true" />
            <asp:ImageButton ID="ibtnConfirmCancel" runat="server" AlternateText="X" ImageUrl="~/images/close.gif" />
        </asp:Panel>
        <asp:Panel ID="Panel4" runat="server">
            <p><asp:Label ID="lblStatus" runat="server" Text="<%$ Resources:Zepto, popMsgItemMoveSuccess %>" /></p>
            <asp:Button ID="btnconfirmOK" runat="server" Text="<%$ Resources:Zepto, btnOK %>" OnClick="btnconfirmOK_Click" />
        </asp:Panel>
    </asp:Panel>

    <asp:LinkButton ID="lbtnErrorMaster" runat="server" Style="display: none" />
    <ajaxToolkit:ModalPopupExtender ID="mPopUpError" runat="server" TargetControlID="lbtnErrorMaster" PopupControlID="pnlErrorMaster" />
    <asp:Panel ID="pnlErrorMaster" runat="server" CssClass="popup">
        <asp:Panel ID="pnlErrorHeader" runat="server">
            <asp:Label ID="lblErrorHeading" runat="server" Text="Error" Font-Bold="true" />
            <asp:ImageButton ID="ibtnErrorCancel" runat="server" AlternateText="X" ImageUrl="~/images/close.gif" />
        </asp:Panel>
        <asp:Panel ID="pnlErrorContent" runat="server">
            <p><asp:Label ID="lblErrorText" runat="server" Text="The item is already in that store." /></p>
            <asp:Button ID="btnErrorOK" runat="server" Text="<%$ Resources:Zepto, btnOK %>" />
        </asp:Panel>
    </asp:Panel>
</asp:Content>
