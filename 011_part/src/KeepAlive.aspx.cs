/*
 * Serves an ASP.NET Web Forms page whose code-behind adds nothing to the default page lifecycle.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class KeepAlive_KeepAlive : System.Web.UI.Page
{
    /// <summary>
    /// Empty on purpose or not, requests render only the page's markup with no extra work.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
