namespace eBayWeb.core
{
    public partial class privacy
    {
        protected global::System.Web.UI.WebControls.Label Label1;
    }
}
