/*
 * Imports an uploaded HTML file as the working document. The Next button decodes the upload as
 * UTF-8, stores the text in Session["templateBody"] and opens templateBuilder.aspx with
 * loadBody=true; any other extension raises the master page's error popup instead.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using eBayWeb.masterPages;

namespace eBayWeb.core
{
    public partial class importTemplate : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {


        }

        protected void btnStep2Next_Click(object sender, EventArgs e)
        {
            // With no file chosen, the click does nothing and shows no message.
            if (flUplImport.HasFile)
            {
                HttpPostedFile file = flUplImport.PostedFile;
                // Lower-casing lets ".HTML" or ".Htm" pass, while a name with no extension yields
                // an empty string and is rejected.
                String fileExtension = System.IO.Path.GetExtension(file.FileName).ToLower();

                if (fileExtension == ".htm" || fileExtension == ".html")
                {
                    byte[] bytes = flUplImport.FileBytes;
                    System.Text.UTF8Encoding temp = new System.Text.UTF8Encoding();
                    String output = temp.GetString(bytes);

                    //start the next step by inserting the new product into edit screen
                    Session["templateBody"] = output;
                    Response.Redirect("templateBuilder.aspx?loadBody=true");
                }
                else
                {
                    showError("Not a valid page");
                }

            }

        }






        /// <summary>
        /// Needs lblErrorText and mPopUpError on the master page; if either is missing, the as-cast
        /// yields null and the following line throws.
        /// </summary>
        public void showError(String errorText)
        {
            Label errorLabel = Master.FindControl("lblErrorText") as Label;
            errorLabel.Text = errorText;


            AjaxControlToolkit.ModalPopupExtender mpe = Master.FindControl("mPopUpError") as AjaxControlToolkit.ModalPopupExtender;
            mpe.Show();
        }


    }
}
