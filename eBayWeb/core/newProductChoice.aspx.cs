/*
 * Starts a product from scratch: the link button marks ztemplateDesigner as a "custom" product
 * named "New Product" and opens templateBuilder.aspx, which fills its editor with any
 * Session["templateBody"] still present.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using eBayWeb.masterPages;

namespace eBayWeb.core
{
    public partial class newProductChoice : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void lbtnFromScratch_Click(object sender, EventArgs e)
        {
            ztemplateDesigner.productType = "custom";
            ztemplateDesigner.productName = "New Product";

            //then redirect to the main designer page
            Response.Redirect("~/core/templateBuilder.aspx");


        }



    }
}
