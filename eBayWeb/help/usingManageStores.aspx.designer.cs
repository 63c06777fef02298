namespace eBayWeb.help
{
    public partial class usingManageStores
    {
        protected global::System.Web.UI.WebControls.Literal Literal1;
    }
}
