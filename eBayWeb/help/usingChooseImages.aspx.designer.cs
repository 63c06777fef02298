namespace eBayWeb.help {
    
    
    public partial class usingChooseImages {
        
        protected global::System.Web.UI.WebControls.Literal Literal1;
    }
}
