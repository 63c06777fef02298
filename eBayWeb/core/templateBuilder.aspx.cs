/*
 * Editor page that carries the working document through Session["templateBody"]. Other pages leave
 * text there, Page_Load copies it into txtEditor on the first request, and each button writes
 * processed text back to that key before moving on to addGallery.aspx or finalStep.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using eBayWeb.masterPages;

namespace eBayWeb.core
{
    public partial class templateBuilder : System.Web.UI.Page
    {
        templateBuilderLogic bgl = new templateBuilderLogic();


        // Page loading
        protected void Page_Load(object sender, EventArgs e)
        {
          
            // This runs only on the first request, because on a postback it would overwrite the
            // user's edits before the click handlers read txtEditor.Text.
            if (!Page.IsPostBack)
            {
                if (Session["templateBody"] != null)
                {
                    txtEditor.Text = Session["templateBody"].ToString();
                }
            }
        }


        /// <summary>
        /// Unlike code generation, this path has no empty check and applies only trimTags.
        /// </summary>
        protected void btnAddGallery_Click(object sender, EventArgs e)
        {
            String formCode = txtEditor.Text;

            //format the document for code
            formCode = bgl.trimTags(formCode);

            
            //write the code to the session variable            
            Session["templateBody"] = formCode;

            Response.Redirect("~/core/addGallery.aspx");
        }

        protected void btnGenerateCode_Click(object sender, EventArgs e)
        {
            String formCode = txtEditor.Text;
            // Empty text keeps the user on this page and shows the master page's error popup
            // instead of redirecting.
            if (formCode == "")
            {
                showError("Please add some content to page.");
                return;
            }

            //format the document for code
            formCode = bgl.formatMarkup(formCode);
            formCode = bgl.trimTags(formCode);

            Session["templateBody"] = formCode;        

            Response.Redirect("~/core/finalStep.aspx");
        }

        public void showError(String errorText)
        {
            Label errorLabel = Master.FindControl("lblErrorText") as Label;
            errorLabel.Text = errorText;


            AjaxControlToolkit.ModalPopupExtender mpe = Master.FindControl("mPopUpError") as AjaxControlToolkit.ModalPopupExtender;
            mpe.Show();
        }

    }
}
