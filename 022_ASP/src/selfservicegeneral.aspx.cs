/*
 * Code-behind for a page with an empty Page_Load, so no server-side work happens when it loads or
 * posts back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GarlaVoDirectory;
using System.Security.Principal;
using System.Web.Security;
using System.Data.SqlClient;

public partial class Administration_selfserviceGeneral : System.Web.UI.Page 
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
