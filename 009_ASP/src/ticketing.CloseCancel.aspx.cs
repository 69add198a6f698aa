#region Imports

using System;


using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


using System.Data.SqlClient;
#endregion

public partial class Ticketing : System.Web.UI.Page
{

#if REPEAT // repeats btnClosingTicketOk_Click of Ticketing.SearchAndClose.aspx.cs, the full copy that is built
    protected void btnClosingTicketOk_Click(object sender, EventArgs e)
    {

    }
#endif

    protected void btnClosingTicketCancel_Click(object sender, EventArgs e)
    {
    }

    private void EnableTicketToolbarControls(bool enable, bool anywayReopenEnabled = false)
    {
        // The reopen button follows enable unless anywayReopenEnabled is true, which keeps it on
        // while the rest is disabled.
        btnTicket_ReopenTicket.Enabled = (anywayReopenEnabled ? true : enable);
    }
}
