namespace eBayWeb.core
{
    public partial class manageStores
    {
        protected global::System.Web.UI.WebControls.Label lblCrntStore;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button2;
        protected global::System.Web.UI.WebControls.Button btnNewStore;
        protected global::System.Web.UI.WebControls.GridView grdStores;
        protected global::AjaxControlToolkit.ModalPopupExtender mPopUpSave;
        protected global::System.Web.UI.WebControls.Panel pnlNewStore;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.ImageButton btnSaveClose;
        protected global::System.Web.UI.WebControls.Panel pnlContent;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.TextBox txtNewStore;
        protected global::System.Web.UI.WebControls.Button btnCreateStore;
        protected global::System.Web.UI.WebControls.LinkButton tmpLinkBtn;
        protected global::AjaxControlToolkit.ModalPopupExtender mPopUpMove;
        protected global::System.Web.UI.WebControls.Panel pnlSave;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.ImageButton btnMoveClose;
        protected global::System.Web.UI.UpdatePanel upnlSave;
        protected global::System.Web.UI.WebControls.Panel pnlExistingStores;
        protected global::System.Web.UI.WebControls.Literal Literal2;
        protected global::System.Web.UI.WebControls.TreeView trViewProduct;
        protected global::System.Web.UI.WebControls.Panel pnlRightOptions;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::System.Web.UI.WebControls.Image imgIcon;
        protected global::System.Web.UI.WebControls.Label lblItmToMove;
        protected global::System.Web.UI.WebControls.Label lblSourcePath;
        protected global::System.Web.UI.WebControls.Label Label9;
        protected global::System.Web.UI.WebControls.Button btnFinalMove;
        protected global::System.Web.UI.WebControls.LinkButton lbtnConfirmation;
        protected global::AjaxControlToolkit.ModalPopupExtender mPopUpConfirmation;
        protected global::System.Web.UI.WebControls.Panel pnlConfirmation;
        protected global::System.Web.UI.WebControls.Panel pnlCnfrmHead;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.ImageButton ibtnConfirmCancel;
        protected global::System.Web.UI.WebControls.Panel Panel4;
        protected global::System.Web.UI.WebControls.Label lblStatus;
        protected global::System.Web.UI.WebControls.Button btnconfirmOK;
        protected global::System.Web.UI.WebControls.Label lblCrntPath;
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
