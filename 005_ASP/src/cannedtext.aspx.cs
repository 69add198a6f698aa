/*
 * Code-behind for the Administration_cannedtext page. Its Page_Load is empty, so the server side
 * does nothing when the page loads.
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
using System.Web.Script.Serialization;

public partial class Administration_cannedtext : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
    }
}
