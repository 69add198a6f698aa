using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public partial class SMError : System.Web.UI.Page
{
    /// <summary>
    /// Page_Load hides the master page navigation controls, sets the page title and
    /// shows either the error message stored in the session or a generic unhandled exception message.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // These lines throw if the master page has no control with one of these IDs, because
        // FindControl then returns null.
        Master.FindControl("SiteMenuList").Visible = false;
        Master.FindControl("btnGo").Visible = false;
        Master.FindControl("showHideHelpPanelBtn1").Visible = false;
        Page.Title = Resources.SMResources.SMErrorPageTitle;

        // On postback the label keeps its text from view state, so the session is read only on
        // first load.
        if (!Page.IsPostBack)
        {
            if (Session["Error"] != null)
            {
                //display custom handled situation error
                lblMessage.Text = Session["Error"].ToString();
                // Removing the message once it is shown means a refresh or a later unhandled error
                // shows the generic notice instead of repeating it.
                Session.Contents.Remove("Error");
            }
            else
            {
                //display generic unhandled situation error
                lblMessage.Text = Resources.SMResources.SMExceptionUnhandled;
            }//else
        }//if
    }//Page_Load
    
}//SMError
