using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using TallaVel;

public partial class Administration_Administration : System.Web.UI.Page
{
    protected void Page_PreInit(object sender, EventArgs e)
    {
        Guard.SessionActive();
        // Permissions are checked on the first load and on every postback, such as the minute timer tick.
        Permissions permissions = new Permissions(Session);
        // without any security assigned, send them back to the home page
        if (permissions.Assets == false && permissions.Hardware == false && permissions.NonIT == false && permissions.Software == false
            && permissions.Contracts == false && permissions.Users == false && permissions.Jobs == false && permissions.SelfService == false
            && permissions.Groups == false && permissions.Offices == false)
        {
            // Redirect ends the response here, so the page never renders.
            Response.Redirect("../home.aspx");
        }
    }
}
