namespace eBayWeb.help
{
    public partial class usingAddGallery
    {
        protected global::System.Web.UI.WebControls.Literal Literal1;
    }
}
