namespace eBayWeb.masterPages
{
    public partial class ztemplateDesigner
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.WebControls.Literal Literal5;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.HyperLink hLinkHelp;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink4;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink2;
        protected global::System.Web.UI.WebControls.HyperLink linkLogo;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink3;
        protected global::System.Web.UI.UpdatePanel upnlPages;
        protected global::System.Web.UI.WebControls.TreeView trViewProduct;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.TreeView trViewTemplate;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TreeView trViewGallery;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.HyperLink linkTemplate;
        protected global::System.Web.UI.WebControls.LinkButton lbtnClear;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.DropDownList drpLanguage;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder bodyHolder;
        protected global::System.Web.UI.WebControls.Literal Literal2;
        protected global::System.Web.UI.WebControls.LinkButton lbtnErrorMaster;
        protected global::AjaxControlToolkit.ModalPopupExtender mPopUpError;
        protected global::System.Web.UI.WebControls.Panel pnlErrorMaster;
        protected global::System.Web.UI.WebControls.Panel pnlErrorHeader;
        protected global::System.Web.UI.WebControls.Label lblErrorHeading;
        protected global::System.Web.UI.WebControls.ImageButton ibtnErrorCancel;
        protected global::System.Web.UI.WebControls.Panel pnlErrorContent;
        protected global::System.Web.UI.WebControls.Label lblErrorText;
        protected global::System.Web.UI.WebControls.Button btnErrorOK;
    }
}
