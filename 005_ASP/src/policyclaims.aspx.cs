/*
 * Code-behind for the Administration_policyclaims page. Page_Load is empty, so nothing runs server
 * side on load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;

public partial class Administration_policyclaims : System.Web.UI.Page {
	protected void Page_Load(object sender, EventArgs e) {

	}
}
