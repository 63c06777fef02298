/*
 * Help page whose Page_Load does nothing, so the output comes entirely from its markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace eBayWeb.help
{
    public partial class usingMainPanel : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
