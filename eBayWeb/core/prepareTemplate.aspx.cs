/*
 * Shows one saved template from ~/templates, named by the selectedTemplate query value, and offers
 * delete and edit. Delete removes the file only when bgl.isInsideFolder accepts its mapped path.
 * Edit loads the file text into Session["templateBody"], records the name and type on
 * ztemplateDesigner and reopens the builder with loadBody=true.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using eBayWeb.masterPages;

namespace eBayWeb.core
{
    public partial class prepareTemplate : System.Web.UI.Page
    {
        templateBuilderLogic bgl = new templateBuilderLogic();



        protected void Page_Load(object sender, EventArgs e)
        {
            String savedName = "";
            if (Request.QueryString.ToString().Contains("selectedTemplate"))
            {
                savedName = Request.QueryString["selectedTemplate"].ToString();
                lblTemplateName.Text = savedName;
                // For example, selectedTemplate=shoes shows "shoes" in the label and loads
                // "../templates/shoes.html" into the iframe.
                iframeSavedPreview.Attributes.Add("src", "../templates/" + savedName + ".html");
            }
        }

        protected void btnDel_Click(object sender, EventArgs e)
        {
            // Throws if selectedTemplate is absent. The && below calls bgl.deleteFile only when
            // the folder check returns true, and a false result leaves the page as it is with no
            // message.
            String savedName = Request.QueryString["selectedTemplate"].ToString();
            String location = Server.MapPath("~/templates/" + savedName + ".html");

            //Using the bgl tool we will delete the file, if it is one of the templates
            Boolean wasDeleted = bgl.isInsideFolder(Server.MapPath("~/templates/"), location) && bgl.deleteFile(location);

            //check to see if this worked
            if (wasDeleted)
            {
                //If the file is deleted then go back to Default page
                Response.Redirect("Default.aspx");
            }

        }

        protected void btnEdit_Click(object sender, EventArgs e)
        {
            // For selectedTemplate=shoes this is "shoes.html", which is also stored as
            // productName, extension included.
            String selected = Request.QueryString["selectedTemplate"].ToString() + ".html";
            String mappath = Server.MapPath("~/templates/");

            String body = bgl.loadFile(mappath, selected);


            Session["templateBody"] = body;



            ztemplateDesigner.productName = selected;
            ztemplateDesigner.productType = "template";



            Response.Redirect("~/core/templateBuilder.aspx?loadBody=true");
        }
    }
}
