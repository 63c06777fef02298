namespace eBayWeb.core {
    
    
    public partial class templateBuilder {
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::System.Web.UI.WebControls.Button btnGenerateCode;
        
        protected global::System.Web.UI.WebControls.Button btnAddGallery;
        
        protected global::System.Web.UI.WebControls.TextBox txtEditor;
    }
}
