using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using eBayWeb.masterPages;
using HtmlAgilityPack;

namespace eBayWeb.core
{
    public partial class galleryLocation : System.Web.UI.Page
    {
        templateBuilderLogic bgl = new templateBuilderLogic();


        protected void Page_Load(object sender, EventArgs e)
        {


            if (!Page.IsPostBack)
            {
                if (Session["templateBody"] != null)
                {
                    txtEditor.Text = Session["templateBody"].ToString();
                }
            }

            //set help link
            HyperLink LinkHelp = Master.FindControl("hLinkHelp") as HyperLink;
            LinkHelp.NavigateUrl = @"~/help/usingGalleryLocation.aspx";
        }

        protected void btnStep5Next_Click(object sender, EventArgs e)
        {

            string formCode = txtEditor.Text;
            if (formCode == "")
            {
                return;
            }

            formCode = bgl.formatMarkup(formCode);
            Session["templateBody"] = formCode;

            if (Session["imageList"] == null)
            {
                //no images were chosen (or the session has expired): go back to choose them, the text is kept
                Response.Redirect("chooseImages.aspx?selected=" + Request.QueryString["selected"]);
            }
            String imgList = Session["imageList"].ToString();
            //load the list of images that are currently being used and parse them into their own list items
            List<String> myImages = bgl.parseURLs(imgList);


            String coreCode = "";
            //check the 2 way button
            if (Request.QueryString["selected"] == "gallery2")
            {
                coreCode = bgl.buildGallery2(myImages, formCode);
            }



            //check the 3 way button
            if (Request.QueryString["selected"] == "gallery3")
            {
                coreCode = bgl.buildGallery3(myImages, formCode);

            }

            Session["templateBody"] = coreCode;

            Response.Redirect("templateBuilder.aspx");

        }//end method


    }



}
