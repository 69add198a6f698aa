/*
 * Base page for the SLA administration form; its Page_Load handler is empty, so loading the page
 * runs no code here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Administration_sla : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
