/*
 * Sends every request for this page on to AssetList.aspx.
 */
using System;
using System.Web.UI;

public partial class NewReports_Default : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // The relative URL resolves against this page's own folder.
        Response.Redirect("AssetList.aspx");
    }
}
