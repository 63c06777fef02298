<%@ Page Title="" Language="C#" MasterPageFile="~/masterPages/ztemplateDesigner.Master" AutoEventWireup="true" CodeBehind="chooseImages.aspx.cs" Inherits="eBayWeb.core.chooseImages" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bodyHolder" runat="server">
    <script type="text/javascript">
        var rowCount = 1000;
        function addElement(url) {
            rowCount++;
            var row = document.createElement("div");
            row.id = "my" + rowCount + "Div";
            row.innerHTML = 'Image URL: <input type="text" name="txtURLs" class="txtImages" /><a onclick="removeElement(&quot;' + row.id + '&quot;);" href="#">Remove</a>';
            row.getElementsByTagName("input")[0].value = url || "";
            document.getElementById("<%= myDiv.ClientID %>").appendChild(row);
            return false;
        }
        function removeElement(id) {
            var row = document.getElementById(id);
            row.parentNode.removeChild(row);
            return false;
        }
        // Before the form posts: the URLs of the rows, comma-separated, into the hidden field.
        function collectURLs() {
            var inputs = document.getElementById("<%= myDiv.ClientID %>").getElementsByTagName("input");
            var urls = [];
            for (var i = 0; i < inputs.length; i++) {
                if (inputs[i].value.replace(/\s/g, "") != "") urls.push(inputs[i].value);
            }
            document.getElementById("<%= addedImages.ClientID %>").value = urls.join(",");
        }
        // A postback renders no rows: they are made again from the hidden field.
        window.addEventListener("load", function () {
            if (document.getElementById("<%= myDiv.ClientID %>").getElementsByTagName("input").length > 0) return;
            var urls = document.getElementById("<%= addedImages.ClientID %>").value.split(",");
            for (var i = 0; i < urls.length; i++) {
                if (urls[i] != "") addElement(urls[i]);
            }
        });
    </script>
    <h2><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Zepto, chooseImagesCaption %>" /></h2>
    <p><asp:Label ID="Label2" runat="server" Text="<%$ Resources:Zepto, addURLLink %>" /></p>
    <div id="myDiv" runat="server"></div>
    <p><a href="#" onclick="return addElement('');"><asp:Label ID="Label3" runat="server" Text="Add an image URL" /></a></p>
    <asp:HiddenField ID="addedImages" runat="server" />
    <p>
        <asp:Button ID="btnSave" runat="server" Text="<%$ Resources:Zepto, btnSave %>" OnClientClick="collectURLs();" OnClick="btnSave_Click" />
        <asp:Button ID="btnStep5Next" runat="server" Text="<%$ Resources:Zepto, btnNext %>" OnClientClick="collectURLs();" OnClick="btnStep5Next_Click" />
    </p>

    <asp:LinkButton ID="lbtnSaveTrigger" runat="server" Style="display: none" />
    <ajaxToolkit:ModalPopupExtender ID="mPopUpSave" runat="server" TargetControlID="lbtnSaveTrigger" PopupControlID="pnlSaveTemplate" />
    <asp:Panel ID="pnlSaveTemplate" runat="server" CssClass="popup">
        <asp:Panel ID="Panel3" runat="server">
            <asp:Label ID="Label4" runat="server" Text="<%$ Resources:Zepto, popHeadSaveGallery %>" Font-Bold="true" />
            <asp:ImageButton ID="ibtnTemplateClose" runat="server" AlternateText="X" ImageUrl="~/images/close.gif" />
        </asp:Panel>
        <asp:Panel ID="pnlContent" runat="server">
            <p><asp:Label ID="Label5" runat="server" Text="<%$ Resources:Zepto, txtEnterGalleryName %>" /></p>
            <asp:TextBox ID="txtGalleryName" runat="server" />
            <asp:Button ID="btnSaveGallery" runat="server" Text="<%$ Resources:Zepto, btnSave %>" OnClientClick="collectURLs();" OnClick="btnSaveGallery_Click" />
        </asp:Panel>
    </asp:Panel>

    <asp:LinkButton ID="lbtnConfirmation" runat="server" Style="display: none" />
    <ajaxToolkit:ModalPopupExtender ID="mPopUpConfirmation" runat="server" TargetControlID="lbtnConfirmation" PopupControlID="pnlConfirmation" />
    <asp:Panel ID="pnlConfirmation" runat="server" CssClass="popup">
        <asp:Panel ID="Panel1" runat="server">
            <asp:Label ID="Label6" runat="server" Text="<%$ Resources:Zepto, popHeadSaveGallery %>" Font-Bold="true" />
            <asp:ImageButton ID="ibtnConfirmCancel" runat="server" AlternateText="X" ImageUrl="~/images/close.gif" />
        </asp:Panel>
        <asp:Panel ID="Panel4" runat="server">
            <p><asp:Label ID="Label7" runat="server" Text="<%$ Resources:Zepto, lblGallerySuccess %>" /></p>
            <asp:Button ID="btnconfirmOK" runat="server" Text="<%$ Resources:Zepto, btnOK %>" OnClick="btnconfirmOK_Click" />
        </asp:Panel>
    </asp:Panel>
</asp:Content>
