/*
 * Authenticated page base whose load handler rebinds the page head, and does so only on postbacks.
 */
#region Using

using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

#endregion

public partial class _Default : AuthenticatedPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack)
        {
            // Reevaluates the data-binding expressions in the head so they reflect postback state.
            Master.Page.Header.DataBind();
        }
    }
}
