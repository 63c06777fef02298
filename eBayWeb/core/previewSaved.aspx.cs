/*
 * Previews, deletes or reopens a saved product whose virtual path without extension, such as
 * ~/savedProducts/shoes, comes in the "selected" query value. Edit and Get Code both split that
 * path into folder and file name, load the file through bgl.loadFile into Session["templateBody"],
 * and record the name, the type "product" and the folder on ztemplateDesigner. They differ only in
 * sending the user to templateBuilder.aspx or to finalStep.aspx.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using eBayWeb.masterPages;

namespace eBayWeb.core
{
    public partial class previewSaved : System.Web.UI.Page
    {

        templateBuilderLogic bgl = new templateBuilderLogic();


        protected void Page_Load(object sender, EventArgs e)
        {
            String savedName = "";


            if (Request.QueryString.ToString().Contains("selected"))
            {
                savedName = Request.QueryString["selected"].ToString();

                // With no "/", LastIndexOf gives -1, so position is 0 and the whole value becomes
                // the label; ~/savedProducts/shoes gives "shoes".
                int position = savedName.LastIndexOf("/") + 1;

                //get the trimmed name here
                lblSavedName.Text = savedName.Substring(position);

                // eliminate the tilda sign
                string strippedName = (savedName + ".html").Replace("~", "..");

                // Replace swaps every "~", so ~/savedProducts/shoes becomes
                // ../savedProducts/shoes.html, which resolves from this /core/ page.
                iframeSavedPreview.Attributes.Add("src", strippedName);
            }
        }

        protected void btnDel_Click(object sender, EventArgs e)
        {
            // Deletion goes ahead only when bgl.isInsideFolder returns true for ~/savedProducts/
            // and this mapped path; otherwise nothing changes and no message is shown.
            String savedName = Server.MapPath(Request.QueryString["selected"].ToString() + ".html");

            //Using the bgl tool we will delete the file, if it is one of the saved pages
            Boolean wasDeleted = bgl.isInsideFolder(Server.MapPath("~/savedProducts/"), savedName) && bgl.deleteFile(savedName);

            //check to see if this worked
            if (wasDeleted)
            {
                //If the file is deleted then go back to Default page
                Response.Redirect("Default.aspx");
            }

        }

        protected void btnEdit_Click(object sender, EventArgs e)
        {
            String pFile = Request.QueryString["selected"].ToString() + ".html";
            // The value needs a "/", because with none Substring(0, -1) throws. For
            // ~/savedProducts/shoes, pPath is ~/savedProducts and pFile becomes shoes.html.
            String pPath = pFile.Substring(0, pFile.LastIndexOf("/"));
            String mapPath = Server.MapPath(pPath);
            pFile = (pFile.Substring(pFile.LastIndexOf("/") + 1));

            String body = bgl.loadFile((mapPath + "/"), pFile);


            Session["templateBody"] = body;



            ztemplateDesigner.productName = pFile;
            ztemplateDesigner.productType = "product";
            ztemplateDesigner.fullPath = pPath;


            Response.Redirect("~/core/templateBuilder.aspx");
        }

        protected void btnGetCode_Click(object sender, EventArgs e)
        {
            String pFile = Request.QueryString["selected"].ToString() + ".html";
            // Same split as in the edit handler: ~/savedProducts/shoes gives the folder
            // ~/savedProducts and the file shoes.html.
            String pPath = pFile.Substring(0, pFile.LastIndexOf("/"));
            String mapPath = Server.MapPath(pPath);
            pFile = (pFile.Substring(pFile.LastIndexOf("/") + 1));

            String body = bgl.loadFile((mapPath + "/"), pFile);


            Session["templateBody"] = body;



            ztemplateDesigner.productName = pFile;
            ztemplateDesigner.productType = "product";
            ztemplateDesigner.fullPath = pPath;


            Response.Redirect("~/core/finalStep.aspx");


        }
    }
}
