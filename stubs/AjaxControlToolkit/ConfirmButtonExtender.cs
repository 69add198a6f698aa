// Stand-in written for this project: AjaxControlToolkit's ConfirmButtonExtender, members this program
// calls. A click on the target control asks ConfirmText in the browser's confirm box and goes on only
// when the user agrees.
using System;

namespace AjaxControlToolkit
{
    public class ConfirmButtonExtender : ExtenderControlBase
    {
        public string ConfirmText
        {
            get { return (string)ViewState["ConfirmText"] ?? ""; }
            set { ViewState["ConfirmText"] = value; }
        }

        protected override string GetScript()
        {
            return "var t=document.getElementById(" + JsString(TargetClientID) + ");if(!t||t.__confirm)return;t.__confirm=1;" +
                "t.addEventListener('click',function(ev){if(!window.confirm(" + JsString(ConfirmText) + ")){ev.preventDefault();ev.stopImmediatePropagation();}},true);";
        }
    }
}
