/*
 * Code-behind for the Administration_policyholders page. Its Page_Load has no body, so the server
 * does no work on load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Sql;
using System.Data.SqlClient;
using AjaxControlToolkit;


public partial class Administration_policyholders : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
        
    }
}
