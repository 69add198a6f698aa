/*
 * Code-behind for the Administration_publicform page. Page_Load is empty, and the page defines no
 * web methods despite importing System.Web.Services.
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

using System.Web.Services;


public partial class Administration_publicform : System.Web.UI.Page {
	protected void Page_Load(object sender, EventArgs e) {
		
	}
}
