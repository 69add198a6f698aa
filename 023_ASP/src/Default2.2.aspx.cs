/*
 * Handles this page's home and logout buttons; both send the browser back to Default2.aspx, and
 * logout first discards all session values.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Web.Security;
using System.Web.Services;

public partial class Default2 : System.Web.UI.Page
{
    protected void btnHome_OnClick(object sender, EventArgs e)
    {
        Response.Redirect("default2.aspx");
    }
    protected void btnLogout_Click(object sender, EventArgs e)
    {
        Session.Clear();
        Response.Redirect("Default2.aspx");
    }
}
