// Stand-in written for this project: the base of the AjaxControlToolkit extenders this program
// calls (the toolkit is served by no package registry here). An extender names the control it
// extends (TargetControlID) and adds a small inline script for it; no toolkit script library is used,
// so, unlike System.Web.UI.ExtenderControl, it needs no ScriptManager on the page.
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public abstract class ExtenderControlBase : ExtenderControl
    {
        public string BehaviorID
        {
            get { return (string)ViewState["BehaviorID"] ?? ClientID; }
            set { ViewState["BehaviorID"] = value; }
        }

        public bool Enabled
        {
            get { object o = ViewState["Enabled"]; return o == null || (bool)o; }
            set { ViewState["Enabled"] = value; }
        }

        public string DynamicServicePath
        {
            get { return (string)ViewState["DynamicServicePath"] ?? ""; }
            set { ViewState["DynamicServicePath"] = value; }
        }

        /// <summary>Finds a control by the ID the markup gives, looking in each naming container up to the page, then through the page.</summary>
        protected Control FindControlByID(string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;
            for (Control nc = NamingContainer; nc != null; nc = nc.NamingContainer)
            {
                Control c = nc.FindControl(id);
                if (c != null)
                    return c;
                if (nc == Page)
                    break;
            }
            return Page == null ? null : FindDeep(Page, id);
        }

        private static Control FindDeep(Control root, string id)
        {
            foreach (Control c in root.Controls)
            {
                if (c.ID == id)
                    return c;
                Control found = FindDeep(c, id);
                if (found != null)
                    return found;
            }
            return null;
        }

        protected string TargetClientID
        {
            get
            {
                Control c = FindControlByID(TargetControlID);
                return c == null ? TargetControlID : c.ClientID;
            }
        }

        protected static string JsString(string s)
        {
            return System.Web.HttpUtility.JavaScriptStringEncode(s ?? "", true);
        }

        /// <summary>The extender's script, run when the page is in the browser and again after each partial
        /// (UpdatePanel) postback, so it marks the elements it has already set up.</summary>
        protected abstract string GetScript();

        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
        {
            return new ScriptDescriptor[0];
        }

        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            return new ScriptReference[0];
        }

        // Registers the extender's own script in place of ExtenderControl's ScriptManager registration.
        protected override void OnPreRender(EventArgs e)
        {
            if (!Enabled || Page == null)
                return;
            string script = GetScript();
            if (string.IsNullOrEmpty(script))
                return;
            script = "(function(){" + script + "})();";
            if (ScriptManager.GetCurrent(Page) != null)
                ScriptManager.RegisterStartupScript(Page, GetType(), ClientID, script, true);
            else
                Page.ClientScript.RegisterStartupScript(GetType(), ClientID, script, true);
        }

        protected override void Render(HtmlTextWriter writer)
        {
        }
    }
}
