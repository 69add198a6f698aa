/*
 * Administration page that sets the "Load" session entry to an empty string whenever its load
 * handler runs.
 */
using System;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Administration_sla : System.Web.UI.Page
{
    

    protected void Page_Load(object sender, EventArgs e)
    {
        Session["Load"] = "";
    }
}
