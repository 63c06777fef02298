namespace eBayWeb.core {
    
    
    public partial class selectTemplate {
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::System.Web.UI.WebControls.TreeView trActiveTemplates;
    }
}
