using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

namespace eBayWeb.masterPages
{
    public partial class ztemplateDesigner : System.Web.UI.MasterPage
    {
        // The active product is each user's own, so it is kept in the session
        public static String productName
        {
            // A value never set reads as "", and setActive and lbtnClear compare against "" rather
            // than null.
            get { return (String)HttpContext.Current.Session["productName"] ?? ""; }
            set { HttpContext.Current.Session["productName"] = value; }
        }
        public static String productType
        {
            get { return (String)HttpContext.Current.Session["productType"] ?? ""; }
            set { HttpContext.Current.Session["productType"] = value; }
        }
        public static String fullPath
        {
            get { return (String)HttpContext.Current.Session["fullPath"] ?? ""; }
            set { HttpContext.Current.Session["fullPath"] = value; }
        }
        templateBuilderLogic bgl = new templateBuilderLogic();
    
        protected void Page_Load(object sender, EventArgs e)
        {
            // The trees are filled once. On postbacks their nodes come back from view state, and
            // adding them again would duplicate them.
            if (!this.Page.IsPostBack)
            {
                this.prepareMaster();
            }
            // This runs on every request so the link follows the session's productName.
            this.setActive();
            // "none" is the text setActive writes when no file is open, so the clear button is
            // hidden only then.
            if (linkTemplate.Text == "none")
            {
                lbtnClear.Visible = false;
            }

        }

        protected void lbtnClear_Click(object sender, EventArgs e)
        {
            productName = "";
            productType = "";
            fullPath = "";
            // This also empties the editor body, so templateBuilder next starts blank.
            Session["templateBody"] = "";
            this.setActive();
            Response.Redirect("../core/Default.aspx");

        }
        protected void drpLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cookie carries the chosen culture to later requests. The thread cultures apply
            // it to this one.
            HttpCookie aCookie = new HttpCookie("CultureInfo");
            aCookie.Value = drpLanguage.SelectedValue;
            Response.Cookies.Add(aCookie);
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(drpLanguage.SelectedValue);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(drpLanguage.SelectedValue);
            // Server.Transfer runs the requested page again in this request, now under the new
            // culture.
            Server.Transfer(Request.Path);

        }

        protected void trViewProduct_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // A node is filled only the first time it expands. Later expansions keep the children
            // already loaded.
            if (e.Node.ChildNodes.Count == 0)
            {
                LoadChildNode(e.Node);
            }

        }
        /// <summary>
        /// This function will make hyperlink active if there is a file selected
        /// </summary>
        public void setActive()
        {
            if (productName != "")//if some file is selecetd i.e. user had opened some file
            {
                // "boots.html" shows as "boots". A name with no dot is shown whole.
                int loc = productName.LastIndexOf(".");
                if (loc != -1)
                {
                    linkTemplate.Text = productName.Remove(loc);
                }
                else
                {
                    linkTemplate.Text = productName;
                }

                linkTemplate.NavigateUrl = "~/core/templateBuilder.aspx";

            }
            else
            {
                linkTemplate.Text = "none";
                linkTemplate.NavigateUrl = "";
            }
        }

        public void prepareMaster()
        {
            // LoadChildNode reads a node's value as a physical folder path, so the root holds the
            // savedProducts folder.
            this.trViewProduct.Nodes[0].Value = Server.MapPath("~/savedProducts/");
            this.trViewProduct.Nodes[0].Text = "Pages";
            this.trViewProduct.Nodes[0].ImageUrl = "~/images/folder-icon.gif";
            this.trViewProduct.Nodes[0].Expand();

            //template section

            List<string> templateList = bgl.getFiles(Server.MapPath("~/templates/"));
            TreeNode tempNode;
            int loc;

            foreach (string file in templateList)
            {
                tempNode = new TreeNode();
                loc = file.LastIndexOf(".");
                tempNode.Text = file.Remove(loc);
                tempNode.NavigateUrl = "~/core/prepareTemplate.aspx?selectedTemplate=" + tempNode.Text;
                tempNode.ImageUrl = "~/images/file-icon.gif";
                this.trViewTemplate.Nodes.Add(tempNode);
            }


            this.drpLanguage.SelectedValue = System.Threading.Thread.CurrentThread.CurrentCulture.Name;

            //gallery section
            foreach (TreeNode element in this.trViewGallery.Nodes)
            {
                // Each gallery node's value names a subfolder of savedGalleries. previewGallery
                // receives that name as "selected".
                List<String> imageFiles = bgl.getFiles(Server.MapPath("~/savedGalleries/" + element.Value + "/"));
                foreach (String imageFile in imageFiles)
                {
                    tempNode = new TreeNode();
                    loc = imageFile.LastIndexOf(".");
                    tempNode.ImageUrl = "~/images/gallery-icon.gif";
                    tempNode.Text = imageFile.Remove(loc);
                    // The name is URL-encoded here, and previewGallery reads it back decoded from
                    // the query string.
                    tempNode.NavigateUrl = "~/core/previewGallery.aspx?selected=" + element.Value +
                        "&file=" + Server.UrlEncode(tempNode.Text);
                    element.ChildNodes.Add(tempNode);
                    element.Collapse();
                }

            }
        }


        public void LoadChildNode(TreeNode node)
        {
            System.IO.DirectoryInfo objDirInfo = new System.IO.DirectoryInfo(node.Value);

            //To add directories in treeview
            TreeNode objNode;
            foreach (System.IO.DirectoryInfo di in objDirInfo.GetDirectories())
            {
                objNode = new TreeNode(di.Name);

                objNode.Value = di.FullName;
                try
                {
                    // Both branches build the same node. If the folder can't be read, this throws
                    // and the node is added with only its name and value.
                    if ((di.GetDirectories().Length > 0 || di.GetFiles().Length > 0))
                    {
                        objNode.ImageUrl = "~/images/folder-icon.gif";
                        objNode.PopulateOnDemand = true;
                        // "C:\site\savedProducts\shop" becomes "C:/site/savedProducts/shop" and
                        // then target "~/savedProducts/shop/".
                        String _nodeURL = objNode.Value.Replace("\\", "/");
                        int tempLoc = _nodeURL.LastIndexOf("savedProducts");
                        String urlToManageStore =
                            "~/core/manageStores.aspx?target=~/" + _nodeURL.Substring(tempLoc) + "/";

                        objNode.NavigateUrl = urlToManageStore;
                    }
                    else
                    {
                        objNode.ImageUrl = "~/images/folder-icon.gif";
                        objNode.PopulateOnDemand = true;
                        String _nodeURL = objNode.Value.Replace("\\", "/");
                        int tempLoc = _nodeURL.LastIndexOf("savedProducts");
                        String urlToManageStore =
                            "~/core/manageStores.aspx?target=~/" + _nodeURL.Substring(tempLoc) + "/";

                        objNode.NavigateUrl = urlToManageStore;
                    }
                }
                catch (Exception)
                {


                }

                node.ChildNodes.Add(objNode);
            }

            //To add ect files in treeview

            foreach (System.IO.FileInfo fi in objDirInfo.GetFiles())
            {
                objNode = new TreeNode();
                // Only the ".html" text is removed, so "boots.html" becomes "boots".
                objNode.Text = fi.Name.Replace(".html", "");
                objNode.ImageUrl = "~/images/file-icon.gif";
                // The node must be in the tree before ValuePath is read, because ValuePath joins
                // the values of all its ancestors with '/'.
                node.ChildNodes.Add(objNode);

                // Ancestor values are full paths, so the joined path repeats the root. Root
                // "C:\site\savedProducts\" and folder "C:\site\savedProducts\shop" give
                // "C:/site/savedProducts/C:/site/savedProducts/shop/boots". The last
                // "savedProducts" leaves "savedProducts/shop/boots". The "\/" replacement removes
                // the root's trailing backslash.
                String _nodeURL = (objNode.ValuePath.Replace("\\/", "/").Replace("\\", "/"));
                int tempLoc = _nodeURL.LastIndexOf("savedProducts");
                String tempURL = "~/core/previewSaved.aspx?selected=~/" + _nodeURL.Substring(tempLoc);
                objNode.NavigateUrl = tempURL;
            }




        }
    }
}
