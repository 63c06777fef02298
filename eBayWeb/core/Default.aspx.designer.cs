namespace eBayWeb.core {
    
    
    public partial class Default {
        
        protected global::System.Web.UI.WebControls.HyperLink hLinkNewProduct;
        
        protected global::System.Web.UI.WebControls.HyperLink hLinkPictureGallery;
    }
}
