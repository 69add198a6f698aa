// Stand-in written for this project: AjaxControlToolkit's ResizableControlExtender, members this
// program calls. The target control gets a handle (HandleCssClass) at its lower right corner that
// resizes it, no smaller than MinimumWidth x MinimumHeight; OnClientResize is called after each resize.
using System;

namespace AjaxControlToolkit
{
    public class ResizableControlExtender : ExtenderControlBase
    {
        public string HandleCssClass
        {
            get { return (string)ViewState["HandleCssClass"] ?? ""; }
            set { ViewState["HandleCssClass"] = value; }
        }

        public int MinimumWidth
        {
            get { object o = ViewState["MinimumWidth"]; return o == null ? 0 : (int)o; }
            set { ViewState["MinimumWidth"] = value; }
        }

        public int MinimumHeight
        {
            get { object o = ViewState["MinimumHeight"]; return o == null ? 0 : (int)o; }
            set { ViewState["MinimumHeight"] = value; }
        }

        public string OnClientResize
        {
            get { return (string)ViewState["OnClientResize"] ?? ""; }
            set { ViewState["OnClientResize"] = value; }
        }

        protected override string GetScript()
        {
            return "var p=document.getElementById(" + JsString(TargetClientID) + ");if(!p||p.__resize)return;p.__resize=1;" +
                "if(getComputedStyle(p).position==='static')p.style.position='relative';" +
                "var h=document.createElement('div');h.className=" + JsString(HandleCssClass) + ";" +
                "h.style.cssText='position:absolute;right:0;bottom:0;width:12px;height:12px;cursor:se-resize;';p.appendChild(h);" +
                "var cb=" + JsString(OnClientResize) + ";" +
                "h.addEventListener('mousedown',function(ev){var x=ev.clientX,y=ev.clientY,w=p.offsetWidth,ht=p.offsetHeight;" +
                "function mv(e){p.style.width=Math.max(" + MinimumWidth + ",w+e.clientX-x)+'px';p.style.height=Math.max(" + MinimumHeight + ",ht+e.clientY-y)+'px';}" +
                "function up(){document.removeEventListener('mousemove',mv);document.removeEventListener('mouseup',up);if(cb&&typeof window[cb]==='function')window[cb](p,ev);}" +
                "document.addEventListener('mousemove',mv);document.addEventListener('mouseup',up);ev.preventDefault();});";
        }
    }
}
