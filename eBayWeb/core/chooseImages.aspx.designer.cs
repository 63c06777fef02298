namespace eBayWeb.core
{
    public partial class chooseImages
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Button btnStep5Next;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.HiddenField addedImages;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl myDiv;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.LinkButton lbtnSaveTrigger;
        protected global::AjaxControlToolkit.ModalPopupExtender mPopUpSave;
        protected global::System.Web.UI.WebControls.Panel pnlSaveTemplate;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.ImageButton ibtnTemplateClose;
        protected global::System.Web.UI.WebControls.Panel pnlContent;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox txtGalleryName;
        protected global::System.Web.UI.WebControls.Button btnSaveGallery;
        protected global::System.Web.UI.WebControls.LinkButton lbtnConfirmation;
        protected global::AjaxControlToolkit.ModalPopupExtender mPopUpConfirmation;
        protected global::System.Web.UI.WebControls.Panel pnlConfirmation;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.ImageButton ibtnConfirmCancel;
        protected global::System.Web.UI.WebControls.Panel Panel4;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.Button btnconfirmOK;
    }
}
