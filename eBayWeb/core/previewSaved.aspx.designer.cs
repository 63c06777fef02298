namespace eBayWeb.core {
    
    
    public partial class previewSaved {
        
        protected global::System.Web.UI.WebControls.Label lblSavedName;
        
        protected global::System.Web.UI.WebControls.Button btnGetCode;
        
        protected global::System.Web.UI.WebControls.Button btnEdit;
        
        protected global::System.Web.UI.WebControls.Button btnDel;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl iframeSavedPreview;
    }
}
