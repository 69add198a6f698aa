/*
 * Code-behind for an administration page that opens the asset-management view on load when the
 * query string asks for it. It also ends a user's session once a per-user timeout stored in
 * session state passes, and it logs the user out of the application-wide user list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

public partial class Administration_Administration : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["tab"] == "importAssets")
        {
            // Both branches register under the same type and key, so the script is emitted only
            // once even when both query values are present.
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "none", "<script>$(document).ready(function(){loadAssetManagement();});</script>", false);
        }

        if (Request.QueryString["assetImport"] != null)
        {
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "none", "<script>$(document).ready(function(){loadAssetManagement();});</script>", false);
        }
    }

    protected void refresherTimer_Tick(object sender, EventArgs e)
    {
        // A value of -1 marks a timeout that has already fired, so the check is skipped.
        if (Session[UserDetails.GetCurrentUserName() + "-timeout"].ToString() != "-1")
        {
            // A generated page type name such as "noauth_aspx" becomes "noauth.aspx", which can
            // then be compared with the file names below.
            string pageName = this.Page.GetType().Name.Replace("_", ".").ToLower();

            if (!pageName.Equals("noauth.aspx") && !pageName.Equals("sessionend.aspx") && !pageName.Equals("smerror.aspx"))
            {
                try
                {
                    // If the stored value is not a date, this throws and the empty catch skips the
                    // expiry check.
                    Convert.ToDateTime(Session[UserDetails.GetCurrentUserName() + "-timeout"]);

                    if (DateTime.Now.CompareTo(Session[UserDetails.GetCurrentUserName() + "-timeout"]) > 0)
                    {
                        Session[UserDetails.GetCurrentUserName() + "-timeout"] = -1;
                        Response.Redirect("~/SessionEnd.aspx?ps=4");
                    }
                }
                catch
                {
                }
            }
        }
    }

    [System.Web.Services.WebMethod()]
    public static void Logout()
    {
        string userName = UserDetails.GetCurrentUserName();

        // The Users dictionary is shared by every request, so it is locked while this user's entry
        // is removed.
        HttpContext.Current.Application.Lock();
        ((Dictionary<string, string>)HttpContext.Current.Application["Users"]).Remove(userName);
        HttpContext.Current.Application.UnLock();

        HttpContext.Current.Session.Abandon();
    }
}
