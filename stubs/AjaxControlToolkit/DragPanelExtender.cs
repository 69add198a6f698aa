// Stand-in written for this project: AjaxControlToolkit's DragPanelExtender, members this program
// calls. The target panel moves with the mouse while its handle (DragHandleID) is dragged.
using System;

namespace AjaxControlToolkit
{
    public class DragPanelExtender : ExtenderControlBase
    {
        public string DragHandleID
        {
            get { return (string)ViewState["DragHandleID"] ?? ""; }
            set { ViewState["DragHandleID"] = value; }
        }

        protected override string GetScript()
        {
            var handle = FindControlByID(DragHandleID);
            return "var p=document.getElementById(" + JsString(TargetClientID) + ");if(!p||p.__drag)return;p.__drag=1;" +
                "var h=document.getElementById(" + JsString(handle == null ? DragHandleID : handle.ClientID) + ")||p;h.style.cursor='move';" +
                "h.addEventListener('mousedown',function(ev){var r=p.getBoundingClientRect(),dx=ev.clientX-r.left,dy=ev.clientY-r.top;" +
                "p.style.position='fixed';p.style.margin='0';p.style.transform='none';" +
                "function mv(e){p.style.left=(e.clientX-dx)+'px';p.style.top=(e.clientY-dy)+'px';}" +
                "function up(){document.removeEventListener('mousemove',mv);document.removeEventListener('mouseup',up);}" +
                "document.addEventListener('mousemove',mv);document.addEventListener('mouseup',up);ev.preventDefault();});";
        }
    }
}
