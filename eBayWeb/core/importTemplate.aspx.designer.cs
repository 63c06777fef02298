namespace eBayWeb.core {
    
    
    public partial class importTemplate {
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::System.Web.UI.WebControls.Button btnStep2Next;
        
        protected global::System.Web.UI.WebControls.FileUpload flUplImport;
    }
}
