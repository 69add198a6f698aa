/*
 * Starts the asset utility on a background thread with the query's args and path on the first load
 * only, and on every load registers a script that calls DoPostBackCheck after 2.5 seconds.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Threading;
public partial class AssetImport_results : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The order is fixed: args comes first and path second, and either may be null if the
        // query lacks it.
        List<string> args = new List<string>();
        args.Add(Request.QueryString["args"]);
        args.Add(Request.QueryString["path"]);
        if (!IsPostBack)
        {
            ParameterizedThreadStart pstart = new ParameterizedThreadStart(assetUtility.runAssetUtility);
            Thread assetThread = new Thread(pstart);
            assetThread.Start(args);
        }
        ClientScript.RegisterClientScriptBlock(typeof(Page), "postbackcheck", "setTimeout('DoPostBackCheck()', 2500);", true);
        
    }
}
