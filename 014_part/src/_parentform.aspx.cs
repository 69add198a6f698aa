/*
 * Copies the cid, eid and sid query values into hidden fields on each load. All three must be
 * present, since a missing one makes ToString throw.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


public partial class SiteManagerService_parentform : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        hdnChecklistID.Value = HttpContext.Current.Request.QueryString["cid"].ToString();
        hdnEventID.Value = HttpContext.Current.Request.QueryString["eid"].ToString();
        hdnSiteID.Value = HttpContext.Current.Request.QueryString["sid"].ToString();
    }
}
