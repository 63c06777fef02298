namespace eBayWeb.core {
    
    
    public partial class prepareTemplate {
        
        protected global::System.Web.UI.WebControls.Label lblTemplateName;
        
        protected global::System.Web.UI.WebControls.Button btnUse;
        
        protected global::System.Web.UI.WebControls.Button btnDel;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl iframeSavedPreview;
    }
}
