namespace eBayWeb.core {
    
    
    public partial class previewGallery {
        
        protected global::System.Web.UI.WebControls.Label lblGalleryName;
        
        protected global::System.Web.UI.WebControls.Button btnUseGallery;
        
        protected global::System.Web.UI.WebControls.Button btnDel;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl iframeSavedPreview;
    }
}
