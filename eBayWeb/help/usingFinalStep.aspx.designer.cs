namespace eBayWeb.help {
    
    
    public partial class usingFinalStep {
        
        protected global::System.Web.UI.WebControls.Literal Literal1;
    }
}
