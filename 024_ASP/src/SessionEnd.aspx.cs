using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public partial class SessionEnd : System.Web.UI.Page
{
    /// <summary>
    /// Page_Load shows a message depending on the "ps" query string value,
    /// removes the current user from the logged in users list where needed and abandons the session.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        Page.Title = Resources.SMResources.SessionEndPageTitle;
        Master.FindControl("SiteMenuList").Visible = false;
        Master.FindControl("btnGo").Visible = false;
        Master.FindControl("showHideHelpPanelBtn1").Visible = false; 
        Master.FindControl("btnLogout").Visible = false;

        lblMessage.Text = Resources.SMResources.SessionEndSuccessfullyLoggedOut;

        // Without ps, the default logged-out text stays and the method returns before the
        // log-back-in button is shown or the session is abandoned.
        if (Request.QueryString["ps"] != null)
        {
            if (Request.QueryString["ps"].Equals("1"))
            {
                //user is already logged in elsewhere
                lblMessage.Text = Resources.SMResources.SessionEndAlreadyLoggedIn;
                // Only ps=1 shows the link, which posts back with ps=2 to log out the other
                // session, and it keeps the log-back-in button hidden.
                lblMessage2.Visible = true;
            }//if
            // Cases 2, 3 and 4 remove the current user name from the application-wide Users
            // dictionary; Remove on a missing key does nothing.
            if (Request.QueryString["ps"].Equals("2"))
            {
                //logged out other user
                lblMessage.Text = Resources.SMResources.SessionEndLoggedOutOtherUser.Replace("{0}", UserDetails.GetCurrentUserName());
                lblMessage2.Visible = false;
                Application.Lock();
                try
                {
                    ((Dictionary<String, String>)Application["Users"]).Remove(UserDetails.GetCurrentUserName());
                }
                finally
                {
                    Application.UnLock();
                }
            }//if
            if (Request.QueryString["ps"].Equals("3"))
            {
                //logged out by other user
                lblMessage.Text = Resources.SMResources.SessionEndLoggedOutByOther;
                lblMessage2.Visible = false;
                // The close button appears only when another user forced this session out.
                btnCloseWindow.Visible = true;
                Application.Lock();
                try
                {
                    ((Dictionary<String, String>)Application["Users"]).Remove(UserDetails.GetCurrentUserName());
                }
                finally
                {
                    Application.UnLock();
                }
            }//if

            if (Request.QueryString["ps"].Equals("4"))
            {
                //logged out due to inactivity
                lblMessage.Text = Resources.SMResources.SessionEndLoggedOutInactivity;
                lblMessage2.Visible = false;
                Application.Lock();
                try
                {
                    ((Dictionary<String, String>)Application["Users"]).Remove(UserDetails.GetCurrentUserName());
                }
                finally
                {
                    Application.UnLock();
                }
            }//if

        }//if
        else
        {
            return;
        }//else

        // Log back in is offered for every ps value except 1, including values that match no case.
        if (lblMessage2.Visible == false)
        {
            logBackInBtn.Visible = true;
        }//if

        //end the session last
        Session.Abandon();
    }//Page_Load   
}//SessionEnd
