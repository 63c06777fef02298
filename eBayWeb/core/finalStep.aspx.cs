/*
 * Shows the generated page code on the final step and saves it either as a product page in a
 * chosen store folder or as a template. On first load the code comes from the templateBody session
 * entry and the product name from ztemplateDesigner. The store tree's root points at the
 * savedProducts folder, and deeper nodes are filled on expand through
 * templateBuilderLogic.getInnerFolders. Both save handlers clean the typed name with trimNames and
 * write name.html with generateFile. An empty name is reported through the master page's error
 * popup instead.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using eBayWeb.masterPages;

namespace eBayWeb.core
{
    public partial class finalStep : System.Web.UI.Page
    {
        /// <summary>
        /// The helper keeps no state between calls, so one instance per request serves every
        /// handler.
        /// </summary>
        templateBuilderLogic bgl = new templateBuilderLogic();


        protected void Page_Load(object sender, EventArgs e)
        {
            // Only on first load, so a postback keeps the user's edits in the code and name boxes
            // and the current tree selection.
            if (!Page.IsPostBack)
            {
                if (Session["templateBody"] != null)
                {
                    txtCode.Text = Session["templateBody"].ToString();
                }

                //the product's name without its extension
                int loc = ztemplateDesigner.productName.LastIndexOf(".");
                // Only the last extension goes: "shoes.old.html" shows as "shoes.old", and a name
                // with no dot is shown unchanged.
                txtProductName.Text = (loc != -1) ? ztemplateDesigner.productName.Remove(loc) : ztemplateDesigner.productName;

                //the stores tree starts at savedProducts, which is the default store
                trViewStores.Nodes[0].Value = Server.MapPath("~/savedProducts/");
                // With the root selected, SelectedValue is the savedProducts path even when the
                // user never picks a store, so btnSave always has a folder.
                trViewStores.Nodes[0].Select();
            }

            //set help link
            HyperLink LinkHelp = Master.FindControl("hLinkHelp") as HyperLink;
            LinkHelp.NavigateUrl = @"~/help/usingFinalStep.aspx";
        }

        protected void trViewStores_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // The guard keeps a repeated populate of the same node from adding its subfolders
            // twice.
            if (e.Node.ChildNodes.Count == 0)
            {
                bgl.getInnerFolders(e.Node);
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // trimNames keeps only letters, digits, space, '-' and '_', so "../a/b" becomes "ab"
            // and stays a single file name inside the chosen folder.
            String name = bgl.trimNames(txtProductName.Text);
            if (name == "")
            {
                showError("Please name the product.");
                return;
            }

            String root = Server.MapPath("~/savedProducts/");
            String folder = trViewStores.SelectedValue;
            bgl.generateFile(folder, txtCode.Text, name);

            //the saved page is now the active product
            ztemplateDesigner.productName = name + ".html";
            ztemplateDesigner.productType = "product";
            // Turns the physical folder back into an app-relative path: root plus "shoes" gives
            // "~/savedProducts/shoes", and the root itself gives "~/savedProducts" once the
            // trailing '/' is trimmed.
            ztemplateDesigner.fullPath = ("~/savedProducts/" + folder.Substring(root.Length)).TrimEnd('/');
            ((ztemplateDesigner)Master).setActive();

            lblStatus.Text = GetGlobalResourceObject("Zepto", "msgSuccess").ToString();
        }

        protected void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            String name = bgl.trimNames(txtTemplateName.Text);
            if (name == "")
            {
                showError("Please name the template.");
                return;
            }

            bgl.generateFile(Server.MapPath("~/templates/"), txtCode.Text, name);

            lblStatus.Text = GetGlobalResourceObject("Zepto", "msgSuccess").ToString();
        }

        public void showError(String errorText)
        {
            // Callers return right after this call, so nothing is written when the popup opens.
            Label errorLabel = Master.FindControl("lblErrorText") as Label;
            errorLabel.Text = errorText;

            AjaxControlToolkit.ModalPopupExtender mpe = Master.FindControl("mPopUpError") as AjaxControlToolkit.ModalPopupExtender;
            mpe.Show();
        }
    }
}
