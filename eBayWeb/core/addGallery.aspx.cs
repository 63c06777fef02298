using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace eBayWeb.core
{
    public partial class addGallery : System.Web.UI.Page
    {
        templateBuilderLogic bgl = new templateBuilderLogic();



        protected void Page_Load(object sender, EventArgs e)
        {
            getGalleries(trViewGallery2, "gallery2");
            getGalleries(trViewGallery3, "gallery3");



           

            //set help link
            HyperLink LinkHelp = Master.FindControl("hLinkHelp") as HyperLink;
            LinkHelp.NavigateUrl = @"~/help/usingAddGallery.aspx";


        }



        public void getGalleries(TreeView trView, String galleryName)
        {

            List<String> fileNames = bgl.getFiles(Server.MapPath("~/savedGalleries/" + galleryName + "/"));

            foreach (var item in fileNames)
            {
                TreeNode node = new TreeNode();
                //find the extension at the end: ".html"
                int lastDot = item.LastIndexOf(".");

                node.ImageUrl = "~/images/gallery-icon.gif";

                //set the text to a substring. eliminating the extension
                node.Text = item.Remove(lastDot);

                //link the node to the gallery preview
                node.NavigateUrl = "~/core/previewGallery.aspx?selected=" + galleryName + "&file=" + Server.UrlEncode(node.Text);


                //add node to the view
                trView.Nodes.Add(node);

            }
        }




    }
}
