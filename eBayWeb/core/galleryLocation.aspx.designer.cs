namespace eBayWeb.core {
    
    
    public partial class galleryLocation {
        
        protected global::System.Web.UI.WebControls.Button btnStep5Next;
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::System.Web.UI.WebControls.TextBox txtEditor;
    }
}
