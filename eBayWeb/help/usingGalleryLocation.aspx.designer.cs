namespace eBayWeb.help {
    
    
    public partial class usingGalleryLocation {
        
        protected global::System.Web.UI.WebControls.Literal Literal1;
    }
}
