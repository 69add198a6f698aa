/*
 * On first load, this page starts assetUtility.runAssetUtility on a new background thread, passing
 * it the "args" and "path" query-string values. Every load, postbacks included, also registers a
 * client script that calls DoPostBackCheck after 2.5 seconds.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class AssetImport_results : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Literal litAssetImportResultsTitle;
    protected ScriptManager ScriptManager1;
    protected Literal Literal1;
    protected Panel PanelWait;
    protected UpdatePanel updatePanelReports;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The order matters: "args" is index 0 and "path" index 1. A missing query key adds a null
        // entry rather than being skipped.
        var args = new List<string>();

        args.Add(Request.QueryString["args"]);
        args.Add(Request.QueryString["path"]);
        
        // The guard keeps postbacks from starting a second run of the utility.
        if (!IsPostBack)
        {
            var threadParameters = new System.Threading.ParameterizedThreadStart(assetUtility.runAssetUtility);
            var t1 = new System.Threading.Thread(threadParameters);
            // The thread is not joined, so Page_Load returns while the import is still running.
            t1.Start((object)args);
        }
        // This is registered on every request with a 2500 ms delay.
        ClientScript.RegisterClientScriptBlock(typeof(Page), "postbackcheck", "setTimeout('DoPostBackCheck()', 2500);", true);

    }


    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
}
