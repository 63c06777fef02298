/*
 * Master page code-behind in the help area; its empty Page_Load leaves all layout to markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace eBayWeb.help
{
    public partial class helpContainer : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
