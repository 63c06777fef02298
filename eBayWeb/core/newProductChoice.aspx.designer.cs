namespace eBayWeb.core {
    
    
    public partial class newProductChoice {
        
        protected global::System.Web.UI.WebControls.LinkButton lbtnFromScratch;
        
        protected global::System.Web.UI.WebControls.HyperLink hLinkUsingTemplate;
        
        protected global::System.Web.UI.WebControls.HyperLink hLinkEditExisting;
    }
}
