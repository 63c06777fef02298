using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using HtmlAgilityPack;
using System.Collections.Generic;



namespace eBayWeb.core
{
    public partial class chooseImages : System.Web.UI.Page
    {
        

        //object of BGL
        templateBuilderLogic bgl = new templateBuilderLogic();


        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                if (Request.QueryString.ToString().Contains("file"))//IF THIS IS RECALLED FROM MANAGE GALLERY
                {
                    String file = Request.QueryString["file"].ToString();
                    String selected = Request.QueryString["selected"].ToString();
                    this.loadGallery(file,selected);
                }
            }
            HyperLink linkHelp = (HyperLink)Master.FindControl("hLinkHelp");
            linkHelp.NavigateUrl = "~/help/usingChooseImages.aspx";

        }

        protected void btnStep5Next_Click(object sender, EventArgs e)
        {
            String valueRcvd = addedImages.Value;
            String valueRcvdTemp = valueRcvd.Replace(",", "").Replace(" ", "");
            if (valueRcvdTemp == "")
            {
            }
            else
            {
                Session["imageList"] = valueRcvd;
                String selected = Request.QueryString["selected"].ToString();

                Response.Redirect("galleryLocation.aspx?selected=" + selected);
                
            }

        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            String valueRcvd = addedImages.Value;
            String valueRcvdTemp = valueRcvd.Replace(",", "").Replace(" ", "");
            if (valueRcvdTemp == "")
            {
                this.showError("Please add some URLs first.");
            }
            else
            {
                if (Request.QueryString.ToString().Contains("file"))//IF THIS IS RECALLED FROM MANAGE GALLERY
                {
                    this.btnSaveGallery_Click(sender, e);
                }
                else
                {
                    this.mPopUpSave.Show();
                }
            }
        }

        protected void btnSaveGallery_Click(object sender, EventArgs e)
        {
            String rcvURLs = this.addedImages.Value;
            List<String> imageList = bgl.parseURLs(rcvURLs);
            String generatedGallery = "";
            String folderToSave = "";
            String marker = "[zepto gallery container]";

            if (Request.QueryString["selected"] == "gallery2")//if the user has come from gallery2
            {
                generatedGallery = bgl.buildGallery2(imageList, marker);
                folderToSave = Server.MapPath("~/savedGalleries/gallery2");
            }
            if (Request.QueryString["selected"] == "gallery3")//if the user has come from gallery3
            {
                generatedGallery = bgl.buildGallery3(imageList, marker);
                folderToSave = Server.MapPath("~/savedGalleries/gallery3");
            }
            if (Request.QueryString.ToString().Contains("file"))//IF THIS IS RECALLED FROM MANAGE GALLERY
            {
                String file = Request.QueryString["file"].ToString()+".html";
                if (!isPlainFileName(file))
                {
                    return;
                }
                bgl.updateFile(folderToSave, generatedGallery, file);
                this.mPopUpConfirmation.Show();
            }
            else
            {
                String file = txtGalleryName.Text;
                if (file == "" || !isPlainFileName(file))
                {
                    return;
                }
                bgl.generateFile(folderToSave, generatedGallery, file);
                this.mPopUpConfirmation.Show();
            }
            
            



            
        }


        
        /// <summary>
        /// Loads the image URLs of a saved gallery into the page
        /// </summary>
        public void loadGallery(String file,String selected)
        {

            
            HtmlDocument doc = new HtmlDocument();
            String galleriesFolder = Server.MapPath("~/savedGalleries/");
            String pathOfFile = Server.MapPath("~/savedGalleries/" + selected + "/" + file + ".html");
            if (!bgl.isInsideFolder(galleriesFolder, pathOfFile))
            {
                return;
            }
            doc.OptionEmptyCollection = true;//a gallery with no images gives an empty list, not null
            doc.Load(pathOfFile);
            HtmlNodeCollection imageNodes = doc.DocumentNode.SelectNodes("//img");
            List<String> images=new List<String>();
            foreach (HtmlNode htmlNode in imageNodes)
            {
                try
                {
                    String tempImg;
                    tempImg=htmlNode.OuterHtml;
                    tempImg = tempImg.Substring(tempImg.IndexOf("src=")+5);
                    int endLoc = tempImg.IndexOf("\"");
                    tempImg = tempImg.Substring(0, endLoc);
                    images.Add(tempImg);
                }catch(Exception)
                {

                }
            }
            int counter = 1;
            foreach (String tempString in images)
            {
                String createdHTML = "<div id=\"my"+counter+ "Div\">" +
                    "Image URL: <input type=\"text\" name=\"txtURLs\" id=\"txtURL[]\" class=\"txtImages\" value=\"" +
                    tempString + "\">" + @"<a onclick=""removeElement(&quot;my"+counter+ @"Div&quot;);"" href=""#"">Remove</a></div>";
                myDiv.InnerHtml = myDiv.InnerHtml +createdHTML;
                counter++;
            }
        }

        protected void btnconfirmOK_Click(object sender, EventArgs e)
        {
            String rcvQry = Request.QueryString.ToString();
            if (!Request.QueryString.ToString().Contains("file"))//IF THIS IS NOT RECALLED FROM MANAGE GALLERY
            {
                //concat querystring
                String tempTargetName = txtGalleryName.Text;
                Response.Redirect("~/core/chooseImages.aspx?"+rcvQry+"&file="+Server.UrlEncode(tempTargetName));//if the update is needed
            }
            else
            {
                Response.Redirect("~/core/chooseImages.aspx?"+rcvQry);
            }
        }


        private static bool isPlainFileName(String name)
        {
            try
            {
                return name.Length > 0 && name == System.IO.Path.GetFileName(name);
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        public void showError(String errorText)
        {
            Label tempLabel = (Label)Master.FindControl("lblErrorText");
            tempLabel.Text = errorText;
            AjaxControlToolkit.ModalPopupExtender tempExtender = (AjaxControlToolkit.ModalPopupExtender)Master.FindControl("mPopUpError");
            tempExtender.Show();
        }

    }
}
