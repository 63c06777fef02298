/*
 * Previews a sample gallery and passes the choice onward. Page_Load points the iframe at the
 * sample named by the "selected" query value, and the Next button forwards that same value to
 * chooseImages.aspx.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using eBayWeb.masterPages;

namespace eBayWeb.core
{
    public partial class galleryThumb : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.QueryString.ToString().Contains("selected"))
            {                
                string selectedGallery = Request.QueryString["selected"].ToString();
                // For example, selected=gallery3 gives the src "../gallerySample/gallery3.html",
                // which resolves from this /core/ page.
                iframeGallerypreview.Attributes.Add("src", "../gallerySample/" + selectedGallery + ".html");
            }
        }




        protected void btnStepNext_Click(object sender, EventArgs e) //@Next Button
        {
            // Response.Redirect ends the request here, so the ToString below is never reached with
            // a null value.
            if (Request.QueryString["selected"] == null)
            {
                //no gallery was chosen: go back to choose one
                Response.Redirect("~/core/addGallery.aspx");
            }
            string selectedGallery = Request.QueryString["selected"].ToString();     
            Response.Redirect("~/core/chooseImages.aspx?selected="+selectedGallery);
        }



    }
}
