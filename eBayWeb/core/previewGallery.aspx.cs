/*
 * Previews one saved gallery file chosen by the "selected" query value (gallery kind) and the
 * "file" value (name without .html), and lets the user delete or reuse it. The same two values
 * build a browser URL for the iframe, a physical path for deletion and a query string for
 * chooseImages.aspx, each escaped for its own use.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace eBayWeb.core
{
    public partial class previewGallery : System.Web.UI.Page
    {
        templateBuilderLogic bgl = new templateBuilderLogic();




        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.QueryString.ToString().Contains("file"))
            {


                String fullGalleryName = Request.QueryString["file"].ToString();
                String selectedGallery = Request.QueryString["selected"].ToString();
                // The query value arrives decoded, so it is escaped again for the URL path:
                // selected=gallery2 with file "My Gallery" gives
                // "../savedGalleries/gallery2/My%20Gallery.html".
                String galleryLocationFile = "../savedGalleries/" + selectedGallery + "/" + Uri.EscapeDataString(fullGalleryName) + ".html";
                lblGalleryName.Text = fullGalleryName;
                iframeSavedPreview.Attributes.Add("src", galleryLocationFile);

            }
        }

        protected void btnDel_Click(object sender, EventArgs e) //@ delete button
        {
            String fullGalleryName = Request.QueryString["file"].ToString();
            String selectedGallery = Request.QueryString["selected"].ToString();

            // MapPath takes a file path rather than a URL, so the name stays unescaped here.
            // deleteFile runs only when bgl.isInsideFolder returns true for ~/savedGalleries/ and
            // this path.
            String galleryLocationFile = "~/savedGalleries/" + selectedGallery + "/" + fullGalleryName + ".html";
            String mapPath = Server.MapPath(galleryLocationFile);

            //Using the bgl tool we will delete the file, if it is one of the saved galleries
            Boolean wasDeleted = bgl.isInsideFolder(Server.MapPath("~/savedGalleries/"), mapPath) && bgl.deleteFile(mapPath);

            //check to see if this worked
            if (wasDeleted)
            {
                //If the file is deleted then go back to Default page
                Response.Redirect("Default.aspx");
            }
        }

        protected void btnUseGallery_Click(object sender, EventArgs e) //@useGallery button
        {
            String fullGalleryName = Request.QueryString["file"].ToString();
            String selectedGallery = Request.QueryString["selected"].ToString();

            // UrlEncode turns "My Gallery" into "My+Gallery", so the name survives as a single
            // query value.
            string locationLink = "~/core/chooseImages.aspx?selected=" + selectedGallery + "&file=" + Server.UrlEncode(fullGalleryName);

            Response.Redirect(locationLink);
        }




    }
}
