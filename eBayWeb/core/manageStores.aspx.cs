using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.IO;


namespace eBayWeb.core
{
    public partial class manageStores : System.Web.UI.Page
    {
        private templateBuilderLogic bgl = new templateBuilderLogic();

        protected void Page_Load(object sender, EventArgs e)
        {
            string target = getTarget();

            loadStores(target);

            if (target != "~/savedProducts/")
            {
                // Takes the last folder name from a target ending in "/". For example,
                // "~/savedProducts/shoes/" shows "shoes".
                string manip = target.Substring(0, target.Length - 1);
                int lastSlash = manip.LastIndexOf("/");
                lblCrntStore.Text = manip.Substring(lastSlash + 1);
            }

            // The tree root is set only on the first load. On postbacks the TreeView keeps its
            // selection through view state, and resetting it here would lose the folder chosen for
            // a move.
            if (!(this.Page.IsPostBack))
            {
                trViewProduct.Nodes[0].Value = Server.MapPath("~/savedProducts/");
                trViewProduct.Nodes[0].Text = "Pages";
                trViewProduct.Nodes[0].Select();
                lblCrntPath.Text = trViewProduct.SelectedValue;
            }

            HyperLink helpText = Master.FindControl("hLinkHelp") as HyperLink;
            helpText.NavigateUrl = "~/help/usingManageStores.aspx";
        }

        public void loadStores(string target)
        {
            // add the .. show a move down dir
            bool insertUp = false;
            if (target != "~/savedProducts/")
            {
                insertUp = true;
            }

            // First load any folders they may have, then files
            List<String> savedStores = bgl.getFolders(Server.MapPath(target));
            // Only the folder table gets the ".." row, and only below the root, so the root never
            // links above savedProducts.
            DataTable savedStoresDT = buildDT(savedStores, "~/images/folder.gif", insertUp);

            List<String> savedFiles = bgl.getFiles(Server.MapPath(target));
            DataTable savedFilesDT = buildDT(savedFiles, "~/images/file.gif", false);

            // merge these to a single DataTable
            savedStoresDT.Merge(savedFilesDT);

            grdStores.DataSource = savedStoresDT;
            grdStores.DataBind();

            // disable the move button for the .. stuff...
            disableMove();
        }

        public DataTable buildDT(List<String> savedStores, String storeType, bool insertUp)
        {
            string target = getTarget();
            
            // Make temporary DataTable to do the binding to the grid
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn();
            dc.DataType = Type.GetType("System.String");
            dc.ColumnName = "storeName";
            dt.Columns.Add(dc);
            dc = new DataColumn();
            dc.DataType = Type.GetType("System.String");
            dc.ColumnName = "storeLink";
            dt.Columns.Add(dc);
            dc = new DataColumn();
            dc.DataType = Type.GetType("System.String");
            dc.ColumnName = "storeType";
            dt.Columns.Add(dc);

            if (insertUp == true)
            {
                DataRow drUp = dt.NewRow();

                // Finds the parent of a target that ends in a slash. For example,
                // "~/savedProducts/a/b/" becomes "~/savedProducts/a/b" and then
                // "~/savedProducts/a/". This relies on the target always ending in "/".
                string upDir = target.Substring(0, target.LastIndexOf("/"));
                upDir = upDir.Substring(0, upDir.LastIndexOf("/")+1);

                drUp["storeLink"] = "~/core/manageStores.aspx?target=" + upDir;
                drUp["storeName"] = "..";
                drUp["storeType"] = "~/images/folder.gif";
                dt.Rows.Add(drUp);
            }

            // now add the pages of savedStores...
            foreach (string store in savedStores)
            {
                DataRow dr = dt.NewRow();

                string tmpStore = "";
                if (storeType.Contains("folder"))
                {
                    // Keeps the leading separator of the folder name, for example "/shoes". It is
                    // stripped further down, after the link has been built from the full path.
                    tmpStore = store.Substring(store.LastIndexOf(Path.DirectorySeparatorChar));

                    // Assumes the physical path contains "savedProducts". If it does not, IndexOf
                    // returns -1 and Substring throws.
                    int start = store.IndexOf("savedProducts");
                    string relStorePath = store.Substring(start);
                    relStorePath = "~/" + relStorePath.Replace("\\", "/") + "/";

                    dr["storeLink"] = "~/core/manageStores.aspx?target=" + relStorePath;
                }
                else
                {
                    tmpStore = store.Replace(".html", "");
                    dr["storeLink"] = "~/core/previewSaved.aspx?selected=" + target + tmpStore;
                }

                //we dont want to see the slashes in all their glory
                tmpStore = tmpStore.Replace(Path.DirectorySeparatorChar.ToString(), "");

                dr["storeName"] = tmpStore.Replace(".html", "");
                dr["storeType"] = storeType;


                dt.Rows.Add(dr);
            }

            return dt;
        }

        protected void btnDelStore_Click(object sender, EventArgs e)
        {
            // Delete the file or store passed in...
            // make sure we are working with full paths....
            Button btn = (Button)sender;
            GridViewRow gvRow = (GridViewRow)btn.NamingContainer;
            HyperLink hLinkStore = gvRow.FindControl("hLinkStore") as HyperLink;
            Image imgType = gvRow.FindControl("imgType") as Image;

            string storeName = hLinkStore.Text;

            string target = getTarget();

            bool ret = false;
            string filePath = "";
            // The row's icon URL decides whether the row is a page or a store. The two checks
            // depend on "file" and "folder" appearing only in their own icon paths.
            if (imgType.ImageUrl.Contains("file"))
            {
                filePath = Server.MapPath(target + storeName + ".html");
                ret = bgl.deleteFile(filePath);
            }

            if (imgType.ImageUrl.Contains("folder"))
            {
                // The extra "/" gives a double slash after the target, which already ends in "/".
                // The folder is still taken from the name shown in the grid row.
                filePath = Server.MapPath(target + "/" + storeName + "/");
                ret = bgl.DeleteStore(filePath);
            }
            if (ret)
            {
                loadStores(target);
            }

        }

        protected void btnCreateStore_Click(object sender, EventArgs e)
        {
            // get a clean name...
            string storeName = txtNewStore.Text;
            if (storeName != "")
            {
                storeName = bgl.trimNames(storeName);

                // get the default savedProducts folder to create the store...if no target...
                string target = getTarget();

                string curTarget = Server.MapPath(target);

                // The store name is joined with no separator, so it relies on MapPath of a target
                // ending in "/" returning a path that ends in the system's separator.
                Directory.CreateDirectory(curTarget + storeName);

                loadStores(target);
            }
        }

        public void disableMove()
        {
            if (grdStores.Rows.Count == 0)
            {
                return;
            }

            // The ".." row is always first because the folder rows, and with them the up row, are
            // merged ahead of the files. Only row 0 needs to be checked.
            HyperLink hLinkTmp = grdStores.Rows[0].FindControl("hLinkStore") as HyperLink;
            if (hLinkTmp.Text == "..")
            {
                Button btnMoveTmp = grdStores.Rows[0].FindControl("btnMove") as Button;
                Button btnDelTmp = grdStores.Rows[0].FindControl("btnDelStore") as Button;
                btnMoveTmp.Visible = false;
                btnDelTmp.Visible = false;
            }
        }

        protected void btnMove_Click(object sender, EventArgs e)
        {
            Button btnTmp = (Button)sender;
            GridViewRow gvRow = (GridViewRow)btnTmp.NamingContainer;
            HyperLink hLinkStore = gvRow.FindControl("hLinkStore") as HyperLink;
            Image imgType = gvRow.FindControl("imgType") as Image;

            lblItmToMove.Text = hLinkStore.Text;
            imgIcon.ImageUrl = imgType.ImageUrl;

            if (imgIcon.ImageUrl.Contains("file"))
            {
                // The link holds the virtual path of the page without ".html" after "selected=".
                // The extension is added back so that btnFinalMove can map the path to the real
                // file.
                lblSourcePath.Text = hLinkStore.NavigateUrl.Substring(hLinkStore.NavigateUrl.IndexOf("=") + 1) + ".html";
            }
            else
            {
                lblSourcePath.Text = hLinkStore.NavigateUrl.Substring(hLinkStore.NavigateUrl.IndexOf("=") + 1);
            }

            mPopUpMove.Show();

        }

        protected void trViewProduct_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Children are loaded only once per node, so expanding a node again does not add the
            // same subfolders twice.
            if (e.Node.ChildNodes.Count == 0)
            {
                bgl.getInnerFolders(e.Node);
            }
        }
        protected void trViewProduct_SelectedNodeChanged(object sender, EventArgs e)
        {

            lblCrntPath.Text = trViewProduct.SelectedValue;
        }

        protected void btnFinalMove_Click(object sender, EventArgs e)
        {
            string sourcePath = Server.MapPath(lblSourcePath.Text);
            string targetPath = lblCrntPath.Text;

            // lets first see if targetPath is same as sourcePath...then say no can do....
            // we strip off the last directory name and then compare ...nothing happens if they are not the same..
            // if they are the same then post an error....
            string srcPathTmp = sourcePath.Substring(0, sourcePath.Length - 1);
            srcPathTmp = srcPathTmp.Substring(0, srcPathTmp.LastIndexOf(Path.DirectorySeparatorChar) + 1);

            if (!targetPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                targetPath = targetPath + Path.DirectorySeparatorChar;
            }

            // Moving an item into the folder it already lives in shows the error dialog and moves
            // nothing.
            if (srcPathTmp == targetPath)
            {
                mPopUpMove.Hide();
                mPopUpError.Show();
            }
            else
            {
                string itemToMove = lblItmToMove.Text;

                bool ret = false;
                if (imgIcon.ImageUrl.Contains("file"))
                {
                    itemToMove = itemToMove + ".html";
                    ret = bgl.moveFile(sourcePath, targetPath + itemToMove);
                }
                else
                {
                    ret = bgl.moveFolder(sourcePath, targetPath + itemToMove + Path.DirectorySeparatorChar);
                }

                mPopUpMove.Hide();
                // If the move fails, the move dialog closes and no other dialog is shown.
                if (ret)
                {
                    mPopUpConfirmation.Show();

                }
            }
        }

        protected void btnconfirmOK_Click(object sender, EventArgs e)
        {
            // redirect to this page with the current target so the listing is reloaded
            string target = getTarget();

            // The redirect reloads the listing, so the moved item no longer appears in the current
            // folder.
            Response.Redirect("~/core/manageStores.aspx?target=" + target);
        }

        /// <summary>
        /// Any target that is missing or that resolves outside ~/savedProducts/ falls back to the
        /// root. Every delete, create, move and listing in this page depends on this check, so they
        /// should keep going through getTarget.
        /// </summary>
        private string getTarget()
        {
            string target = "~/savedProducts/";
            if (Request.QueryString.ToString().Contains("target"))
            {
                string requested = Request.QueryString["target"].ToString();
                if (isInsideSavedProducts(requested))
                {
                    target = requested;
                }
            }
            return target;
        }

        /// <summary>
        /// Compares canonical full paths, so a target such as "~/savedProducts/../x/" is rejected
        /// after GetFullPath resolves the "..". Both sides get exactly one trailing separator, so a
        /// sibling like "savedProductsOld" does not match the base by prefix.
        /// </summary>
        private bool isInsideSavedProducts(string virtualPath)
        {
            string basePath = Path.GetFullPath(Server.MapPath("~/savedProducts/")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Server.MapPath(virtualPath)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
