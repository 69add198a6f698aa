/*
 * Code-behind with an empty Page_Load, so this page runs no server code of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class Administration_PolicyDiscounts : System.Web.UI.Page 
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
