/*
 * On the first load, the page reads a site id, target IP, port and unique id from the query string
 * into an argument array. It also records the current user, the site name and the host part of the
 * request URL, then runs the relay step on a separate thread and waits for it to finish. That step
 * asks the relay manager for a connection number, connects it to the target, and builds a redirect
 * location from the returned data port. The location is stored in a hidden field, a page field and
 * a global. If no connection is available, an alert script and a label carry an error text; other
 * failures are only logged in debug mode.
 */
using System;
using System.Threading;
using System.Web.UI;

public partial class relayWindow : System.Web.UI.Page
{
    private string redirLoc;
    /// <summary>
    /// Slot 0 holds the site id, slot 1 the fixed "-target", slot 2 the target IP, slot 3 the
    /// target port and slot 4 the target unique id. A slot stays blank when its query value is
    /// absent, because each read below swallows the exception from calling ToString on null.
    /// </summary>
    private string[] args = new string[] { "", "-target", "", "", "" };
    private string userName = "";
    private string siteName = "";
    private string ip = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Relay setup runs only on the initial request, not on postbacks.
        if (!Page.IsPostBack)
        {
            if (Globals.DEBUGMODE)
                Globals.writeToSysLog("Relay Request button was clicked.........");

            try
            {
                args[0] = Page.Request.QueryString["siteid"].ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                args[2] = Page.Request.QueryString["targip"].ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                args[3] = Page.Request.QueryString["targport"].ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                args[4] = Page.Request.QueryString["targuniqueid"].ToString();
            }
            catch (Exception)
            {
            }

            userName = UserDetails.GetCurrentUserName();
            siteName = Page.Request.QueryString["sitename"];

            ip = Request.Url.ToString().Substring(Request.Url.Scheme.Length + 3);
            if (ip.Contains("/"))
                ip = ip.Substring(0, ip.IndexOf('/'));

            Thread relayThread = new Thread(new ThreadStart(getRedirectInfoAndGo));
            relayThread.Start();
            // Join blocks until the relay step ends, so the fields and controls it sets are filled
            // before the page renders.
            relayThread.Join();
        }
    }

    private void getRedirectInfoAndGo()
    {
        try
        {
            if (Globals.DEBUGMODE)
                Globals.writeToSysLog("Determining next available connection #.........");

            int connNumber = Globals.RelayManager.getNextAvailableConn(userName, siteName);

            if (Globals.DEBUGMODE)
                Globals.writeToSysLog("conn# = " + connNumber);

            // A value of -1 means no connection was available, which leads to the error branch.
            if (connNumber != -1)
            {
                if (Globals.DEBUGMODE)
                    Globals.writeToSysLog("attempting to connect site manager dataport to remote control port.........");

                // Convert.ToInt32 and new Guid throw on blank or malformed arguments, which ends
                // in the catch at the bottom with no message to the user.
                int dataPort = Globals.RelayManager.connect(connNumber, args[2], Convert.ToInt32(args[3]), new Guid(args[0]), new Guid(args[4]));

                if (Globals.DEBUGMODE)
                    Globals.writeToSysLog("connected using data port " + dataPort);

                if (dataPort != -1)
                {
                    string redirectLocation = "";

                    if (Globals.DEBUGMODE)
                        Globals.writeToSysLog("========================GETTING VALUES====================");

                    // Port 3389 selects the RDP page with the data port and host. Otherwise,
                    // legacy mode selects the viewer page on the data port; if neither applies,
                    // the target IP on port 5800 is used and dataPort is ignored.
                    if (args[3].Equals("3389"))
                        redirectLocation = "rdp/default.htm?smport=" + dataPort + "&ip=" + ip;
                    else if (Globals.LEGACYMODE)
                        redirectLocation = "vncviewer/index.htm?smport=" + dataPort;
                    else
                        redirectLocation = "http://" + args[2] + ":5800";

                    if (Globals.DEBUGMODE)
                        Globals.writeToSysLog("redirectLocation=" + redirectLocation);

                    // The hidden field carries the location to the browser.
                    hdnRedirLoc.Value = redirectLocation;
                    redirLoc = redirectLocation;
                    Globals.currentRedirectLocation = redirectLocation;
                }
                else if (Globals.DEBUGMODE)
                {
                    Globals.writeToSysLog("!!!!!!!!!!!!!!!!!!! DP was -1 !!!!! ====================");
                }
            }
            else
            {
                if (Globals.DEBUGMODE)
                    Globals.writeToSysLog("failed to find an available connection (printing generic message to screen).........");

                ClientScript.RegisterClientScriptBlock(GetType(), "reload", "alert('" + Resources.SMResources.ErrorRemoteConsoleTryAgain + "')", true);
                lblMessage.Text = Resources.SMResources.ErrorRemoteConsoleTryAgain;
            }
        }
        catch (Exception ex)
        {
            if (Globals.DEBUGMODE)
                Globals.writeToSysLog("Relay request failed: " + ex.Message);
        }
    }

    protected void button_Click(object sender, EventArgs e)
    {
    }
}
