/*
 * Handles the master page's toolbar actions: going home, logging out, switching the site menu and
 * showing or hiding online help. The home and menu handlers share the "UserSettings" cookie. They
 * write its siteMenuLastUsed value and then redirect, so the next page load sees the updated
 * cookie. Logout disconnects a mapped network drive, logs the logout and optionally signs out of
 * the ticket proxy. It then clears the session and sends the browser to the deny page with an
 * encrypted login-page location cookie.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.DirectoryServices;
using System.Net.Mail;
using System.Web.Services;
using System.Web.SessionState;

using System.Resources;
using AjaxControlToolkit;

public partial class SMTemplate : System.Web.UI.MasterPage
{
    protected void btnHome_OnClick(object sender, EventArgs e)
    {
        if (Request.Cookies["UserSettings"] != null)
        {
            // The default home menu is copied into siteMenuLastUsed only when both the cookie and
            // this value exist; otherwise the redirect goes ahead with the last menu unchanged.
            string homeMenu = Request.Cookies["UserSettings"]["homeButtonDefaultSiteMenu"];
            if (homeMenu != null)
            {
                // Page_Init() will then read this cookie and forge ahead
                HttpCookie settings = Request.Cookies["UserSettings"];
                settings.Values["siteMenuLastUsed"] = homeMenu;
                Response.Cookies.Set(settings);
            }
        }

        Response.Redirect(projectRoot + @"default.aspx");
    }


    protected void btnLogout_Click(object sender, EventArgs e)
    {
        // http://stackoverflow.com/questions/668780/cant-log-out-of-a-mapped-network-drive-programmatically
        SMUserInfo userinfo = new SMUserInfo();

        UInt32 results = userinfo.disconnectUserFromMappedNetworkDrive();

        // Profile.User is a '|'-separated value, and its third field is used as the username.
        string User = Profile.User;
        HttpCookie CurrentUserSessionIDCookie = Request.Cookies["CurrentUserSessionID"];
        if (CurrentUserSessionIDCookie != null)
        {
            Logger.LogUserLogout(User.Split('|')[2], CurrentUserSessionIDCookie.Value.ToString());
        } else
        {
            // Without the session-ID cookie, an empty session ID is logged.
            Logger.LogUserLogout(User.Split('|')[2], "");
        }

        // ticket 163, log out of the ticket_proxy.php function
        // This knocks you out of your ticket chat and other features.
        if (ConfigurationManager.AppSettings.Get("EnableProxyTicketing") != null && Convert.ToString(ConfigurationManager.AppSettings.Get("EnableProxyTicketing")).ToLower() == "true")
        {
            // Reached only when the EnableProxyTicketing setting equals "true", ignoring case.
            TicketProxy proxy = new TicketProxy();
            string proxyResult = proxy.signOutOfProxy(User);
        }

        HttpEncoder he = new HttpEncoder();
        CookieValue cv = new CookieValue("", projectRoot + @"loginpage.aspx", "");

        // The login page URL is wrapped by CookieValue and encrypted before being stored in the
        // "location" cookie below.
        string login_location = he.encrypt((string)cv.getCookieValue(false), "ENCRYPTION_KEY_PLACEHOLDER");

        Response.Cookies["CurrentUserSessionID"].Value = "";
        Session.Abandon();
        Response.Cookies["location"].Value = login_location;
        Response.Redirect(@"~/deny.aspx");
    }
    protected void SiteMenuList_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The selected menu and username go to ChangeSiteMenu as query-string parameters before
        // the choice is saved.
        ChangeSiteMenu.Start(projectRoot + "scripts/proxy.php?task=ChangeSiteMenu&SiteMenuToChange=" + SiteMenuList.SelectedValue + "&username=" + Profile.User.Split('|')[2]);
        // Here we save the last menu used for future logins
        // first get the "UserSettings" cookie
        HttpCookie userSettings = Request.Cookies["UserSettings"] ?? new HttpCookie("UserSettings");
        // If the request carried no UserSettings cookie, a new one is created so the choice still
        // persists.
        userSettings.Values["siteMenuLastUsed"] = SiteMenuList.SelectedValue;
        Response.Cookies.Set(userSettings);

        // now reload up
        Response.Redirect(Request.Url.AbsoluteUri.ToString()); // use this to go to the current page smoothly
    }


    public void showHideHelp(object sender, EventArgs e)
    {
        // Each call flips the help panel's visibility.
        if (onlineHelpPanel.Visible == true)
        {
            onlineHelpPanel.Visible = false;
        }
        else
        {
            onlineHelpPanel.Visible = true;
        }
    }
}
