namespace eBayWeb.core {
    
    
    public partial class galleryThumb {
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::System.Web.UI.WebControls.Button btnStepNext;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl iframeGallerypreview;
    }
}
