using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace eBayWeb.core
{
    public partial class selectTemplate : System.Web.UI.Page
    {
        templateBuilderLogic bgl = new templateBuilderLogic();




        protected void Page_Load(object sender, EventArgs e)
        {
            List<String> fileNames = bgl.getFiles(Server.MapPath("~/templates/"));

            foreach (var item in fileNames)
            {
                TreeNode node = new TreeNode();
                //find the extension at the end: ".html"
                int namePos = item.LastIndexOf(".");
                //set the text to a substring. eliminating the extension
                node.Text = item.Remove(namePos);


                //link the node to the template preview
                node.NavigateUrl = "~/core/prepareTemplate.aspx?selectedTemplate=" + node.Text;

                //add node to the view
                trActiveTemplates.Nodes.Add(node);

            }
        }
    }
}
