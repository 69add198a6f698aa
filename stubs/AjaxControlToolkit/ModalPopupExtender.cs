// Stand-in written for this project: AjaxControlToolkit's ModalPopupExtender, members this program
// calls. The popup control (PopupControlID) is shown over a dimmed page when the target control is
// clicked, or from the server with Show(); Hide() (or the OK / cancel control) hides it again.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public enum ModalPopupRepositionMode
    {
        None = 0,
        RepositionOnWindowResize = 1,
        RepositionOnWindowScroll = 2,
        RepositionOnWindowResizeAndScroll = 3
    }

    public class ModalPopupExtender : ExtenderControlBase
    {
        private bool? _show;

        public string PopupControlID
        {
            get { return (string)ViewState["PopupControlID"] ?? ""; }
            set { ViewState["PopupControlID"] = value; }
        }

        public string BackgroundCssClass
        {
            get { return (string)ViewState["BackgroundCssClass"] ?? ""; }
            set { ViewState["BackgroundCssClass"] = value; }
        }

        public string OkControlID
        {
            get { return (string)ViewState["OkControlID"] ?? ""; }
            set { ViewState["OkControlID"] = value; }
        }

        public string CancelControlID
        {
            get { return (string)ViewState["CancelControlID"] ?? ""; }
            set { ViewState["CancelControlID"] = value; }
        }

        /// <summary>
        /// Stored only. This stub never makes the popup draggable by this control, unlike the
        /// toolkit.
        /// </summary>
        public string PopupDragHandleControlID
        {
            get { return (string)ViewState["PopupDragHandleControlID"] ?? ""; }
            set { ViewState["PopupDragHandleControlID"] = value; }
        }

        /// <summary>
        /// Stored only. No shadow is drawn here, unlike the toolkit.
        /// </summary>
        public bool DropShadow
        {
            get { object o = ViewState["DropShadow"]; return o != null && (bool)o; }
            set { ViewState["DropShadow"] = value; }
        }

        /// <summary>
        /// Stored only. The script centers the popup when it is shown and never moves it on resize
        /// or scroll, unlike the toolkit.
        /// </summary>
        public ModalPopupRepositionMode RepositionMode
        {
            get { object o = ViewState["RepositionMode"]; return o == null ? ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll : (ModalPopupRepositionMode)o; }
            set { ViewState["RepositionMode"] = value; }
        }

        /// <summary>Shows the popup when the page comes back to the browser.</summary>
        public void Show()
        {
            _show = true;
        }

        /// <summary>Hides the popup when the page comes back to the browser.</summary>
        public void Hide()
        {
            _show = false;
        }

        private string ClientIDOf(string id)
        {
            Control c = FindControlByID(id);
            return c == null ? "" : c.ClientID;
        }

        protected override void OnPreRender(EventArgs e)
        {
            // The popup starts hidden unless Show() was called for this response; it keeps its
            // place in the page so that the browser can show it without a round trip.
            Control popup = Enabled ? FindControlByID(PopupControlID) : null;
            WebControl wc = popup as WebControl;
            if (wc != null)
            {
                wc.Style["display"] = _show == true ? "block" : "none";
                wc.Style["position"] = "fixed";
                wc.Style["z-index"] = "10001";
                if (_show == true)
                {
                    wc.Style["left"] = "50%";
                    wc.Style["top"] = "50%";
                    wc.Style["transform"] = "translate(-50%,-50%)";
                }
            }
            else if (popup is System.Web.UI.HtmlControls.HtmlControl)
            {
                var hc = (System.Web.UI.HtmlControls.HtmlControl)popup;
                hc.Style["display"] = _show == true ? "block" : "none";
                hc.Style["position"] = "fixed";
                hc.Style["z-index"] = "10001";
            }
            base.OnPreRender(e);
        }

        protected override string GetScript()
        {
            string popup = ClientIDOf(PopupControlID);
            if (popup.Length == 0)
                return null;
            return "var p=document.getElementById(" + JsString(popup) + ");if(!p)return;" +
                "var bg=document.getElementById(" + JsString(ClientID + "_backgroundElement") + ");" +
                "if(!bg){bg=document.createElement('div');bg.id=" + JsString(ClientID + "_backgroundElement") + ";bg.className=" + JsString(BackgroundCssClass) + ";" +
                "bg.style.cssText='position:fixed;left:0;top:0;width:100%;height:100%;z-index:10000;display:none;'+(bg.className?'':'background:rgba(0,0,0,0.5);');" +
                "p.parentNode.insertBefore(bg,p);}" +
                "function show(){bg.style.display='block';p.style.display='block';p.style.left='50%';p.style.top='50%';p.style.transform='translate(-50%,-50%)';return false;}" +
                "function hide(){bg.style.display='none';p.style.display='none';}" +
                "var t=document.getElementById(" + JsString(ClientIDOf(TargetControlID)) + ");if(t)t.onclick=function(){return show();};" +
                "[" + JsString(ClientIDOf(OkControlID)) + "," + JsString(ClientIDOf(CancelControlID)) + "].forEach(function(id){var c=id&&document.getElementById(id);" +
                "if(c&&!c.__modal){c.__modal=1;c.addEventListener('click',function(ev){hide();ev.preventDefault();});}});" +
                (_show == true ? "show();" : _show == false ? "hide();" : "if(p.style.display==='none')bg.style.display='none';");
        }
    }
}
