// Stand-in for the AJAX Control Toolkit's ModalPopupExtender: no registry here serves the toolkit.
// Written from this site's callers alone: TargetControlID and PopupControlID in the markup, Show()
// and Hide() in the code-behind. The popup panel renders hidden, a click on the target control shows
// it in the browser, and Show()/Hide() show or hide it in the response, in a full postback as in a
// partial one from inside an UpdatePanel.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ModalPopupExtender : Control
    {
        private bool shown;
        private bool changed;

        public string TargetControlID { get; set; }

        public string PopupControlID { get; set; }

        public void Show()
        {
            shown = true;
            changed = true;
        }

        public void Hide()
        {
            shown = false;
            changed = true;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            WebControl popup = (WebControl)NamingContainer.FindControl(PopupControlID);
            popup.Style["position"] = "fixed";
            popup.Style["top"] = "20%";
            popup.Style["left"] = "30%";
            popup.Style["z-index"] = "1000";
            popup.Style["display"] = shown ? "block" : "none";

            string showPopup = "document.getElementById('" + popup.ClientID + "').style.display='block';";
            string script = "";
            Control target = NamingContainer.FindControl(TargetControlID);
            if (target != null)
            {
                script = "document.getElementById('" + target.ClientID + "').onclick=function(){" + showPopup + "return false;};";
            }
            if (changed)
            {
                // A partial postback does not render the popup again, so the script sets its state.
                script += "document.getElementById('" + popup.ClientID + "').style.display='" + (shown ? "block" : "none") + "';";
            }
            ScriptManager.RegisterStartupScript(Page, typeof(ModalPopupExtender), ClientID, script, true);
        }
    }
}
