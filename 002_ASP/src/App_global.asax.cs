using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Routing;
using System.Data;
using System.Data.SqlClient;
using System.Web.Configuration;
using System.Globalization;
using System.Xml;
using Resources;
using GarlaVoDirectory;

namespace ASP { 
public class global_asax : System.Web.HttpApplication {
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    private void Application_Start(object sender, System.EventArgs e) {
        Application.Lock();
        Application["Users"] = new Dictionary<String, String>();
        Application.UnLock();

		// Is admin ok? If not then make the current user the admin. 
		// Only the fist user that comes will be able to become the admin
		// at this point.
		bool adminExists = UserDetails.AdminExists();
		if(!adminExists)
        {
            String currentUser = UserDetails.GetCurrentUserName();
            if (!String.IsNullOrEmpty(currentUser))
                {
                    UserDetails.AddEditUser(currentUser, Globals.AdminGroupName, Convert.ToInt32(SMResources.DEFAULT_SESSION_TIMEOUT), String.Empty, false, -1);
                    Globals.RefreshUsers();
                }
        }

        // Set the server utility for server.mappath.
        Globals.ServerUtility = Server;
        // Now load common.xml proper build info 
        Globals.writeToSysLog("Application started. Reading build info...", true);

        XmlDocument commonFile = new XmlDocument();

        try {
            commonFile.Load(Server.MapPath("~/Common.xml"));
        } catch (Exception ex) {
            Globals.writeToSysLog("There was an error loading the Common.xml file: " + ex.Message);
        }

        try {
            Globals.BuildNumber = commonFile.SelectSingleNode("/commonAppData/buildInfo/buildNumber").InnerText;
            Globals.writeToSysLog("Build Number: " + Globals.BuildNumber);

            Globals.BuildVendor = commonFile.SelectSingleNode("/commonAppData/buildInfo/buildVendor").InnerText;
            Globals.writeToSysLog("Build Vendor: " + Globals.BuildVendor);

            Globals.BuildDate = commonFile.SelectSingleNode("/commonAppData/buildInfo/buildDate").InnerText;
            Globals.writeToSysLog("Build Date: " + Globals.BuildDate);

            Globals.BuildVersionNumber = commonFile.SelectSingleNode("/commonAppData/buildInfo/buildVersionNumber").InnerText;
            Globals.writeToSysLog("Build Version Number: " + Globals.BuildVersionNumber);

            Globals.BuildDatabaseVersion = commonFile.SelectSingleNode("/commonAppData/buildInfo/buildDatabaseVersion").InnerText;
            Globals.writeToSysLog("Build Database Version: " + Globals.BuildDatabaseVersion);
        } catch (Exception ex) {
            Globals.writeToSysLog("There was an error reading build data: " + ex.Message);
        } // end catch

        try {
            Globals.BuildVendorID = Convert.ToInt32(commonFile.SelectSingleNode("/commonAppData/buildInfo/buildVendorID").InnerText);
            Globals.writeToSysLog("Build Vendor ID: " + Globals.BuildVendorID);
        } catch (Exception ex) {
            Globals.writeToSysLog("There was an error reading the build vendor id: " + ex.Message);
        }
        // end build info
        
        // Build list of site GUIDs
        List<Guid> siteGuids = new List<Guid>();

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT [Site_ID] FROM Sites WHERE isManaged = 1", conn);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();

            while(reader.Read())
            {
                siteGuids.Add(reader.GetGuid(0));
            }

            reader.Close();
            conn.Close();
        }

        // Make sure every managed site has a default ticket user
        foreach (Guid tempGuid in siteGuids)
        {
            if (SMSite.GetDefaultTicketUsers(tempGuid).Count == 0)
                SMSite.SetDefaultTicketUserToAnyAdmin(tempGuid);
        }

        // load debug.conf and set debug for application
        this.SetGlobalDebugFlag();
        // Initialize Directory Service Account
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            SqlCommand command1 = new SqlCommand("SELECT setval FROM SMDirectorySettings WHERE setint=@setint", conn);
            command1.Parameters.AddWithValue("@setint", DirectoryServicesHelper.Settings.Adsdomain);
            conn.Open();
            SqlDataReader reader1 = command1.ExecuteReader();
            if (reader1.HasRows)
                if (reader1.Read())
                    Globals.SelectedDomain = reader1.GetValue(0).ToString();
            reader1.Close();
            conn.Close();
        }
        // Initialize the comm relay
        Globals.setupRelayManager();

        // START Added to write transaction log
        ThreadStart trStart = new ThreadStart(Globals.writeTransForUnrchblSites);

        Thread trThread = new Thread(trStart);

        trThread.Start();
        // END Added to write transaction log
        
        // Fires off a thread to load cached dashboards on app start as well as periodically refresh that cache
        Thread t = new Thread(LoadAndRefreshComplianceDashboards);
        t.Start();
    }

    private void Application_BeginRequest(object sender, System.EventArgs args) {
        try {
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(Request.UserLanguages[0]);
        } catch (Exception) {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
        }
        System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture;
    }

    private void Application_Error(object sender, System.EventArgs e) {        
		if (Server.GetLastError() == null)
	        return;
	    Exception ex = Server.GetLastError().GetBaseException();
	    string logMessage = string.Empty;
	    string displayMessage = string.Empty;

	    if (ex.GetType().Equals(typeof(SiteManagerException)))
	    {
	        logMessage = ((SiteManagerException)ex).FullLogMessage;
	        displayMessage = ((SiteManagerException)ex).DisplayMessage;
	    }
	    else
	    {
	        logMessage = "Unhandled Exception";

	        if (HttpContext.Current != null)
	        {
	            logMessage += ", page " + HttpContext.Current.Request.Path;
	        }

	        logMessage += " - " + ex.Message;
	        logMessage += " with stack trace: " + ex.StackTrace;
	        displayMessage = SMResources.SMExceptionUnhandled;
	    }

	    Globals.writeToSysLog(logMessage, false);

	    if (HttpContext.Current != null)
	    {
	        if (HttpContext.Current.Session == null)
	        {
	            try
	            {
	                HttpContext.Current.Session["Error"] = logMessage;
	            }
	            catch
	            {
	            }
	        }
	        else
	        {
	            HttpContext.Current.Session["Error"] = displayMessage;
	        }

	        Context.ClearError();
	        Server.ClearError();
	    }

	    // Send user to Error page
	    try
	    {
	        Response.Redirect("~/SMError.aspx");
	    }
	    catch
	    {
	    }
	}

    private void Session_Start(object sender, System.EventArgs e) {
        // Store the path of the localized help file
        Session["HelpResourcesPath"] = Request.ServerVariables["APPL_PHYSICAL_PATH"] + "help" + Path.DirectorySeparatorChar + "Help." + Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName + ".xml";

		// If the page that is being requested is NoAuth.aspx then leave this session_start
		string file = Path.GetFileName(Request.FilePath).ToLower();
	    if (file == "noauth.aspx" || file == "sessionend.aspx" || file == "smerror.aspx" || file == "reportresults.aspx" || file == "keepalive.aspx")
	    {
	        return;
	    }
		
		// If the request is coming from the SelfServiceTicket site then we do not want to pull domain user information
	    if (!Path.GetFileName(Request.FilePath).Equals("NoAuth.aspx") && !String.IsNullOrEmpty(Request.FilePath) && Path.GetFileName(Request.FilePath.ToLower()) == "selfservice.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "uploadattachment.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "uploadimageattachment.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "index.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "_portallist.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "_protectionplan.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "_formrender.html" && Path.GetDirectoryName(Request.FilePath.ToLower()).Contains("selfservicetemp"))
		{
			// Pull the current user name and put it into a session 
			String uName = UserDetails.GetCurrentUserName();
			Session[Globals.UserInfo.UserName.ToString()] = uName;
			// Pull the current User's database pk and put it into a session.
			if (!string.IsNullOrEmpty(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())))
			{
				Session[Globals.UserInfo.UserPk.ToString()] = UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName());
				Session[Globals.UserInfo.UserRightsGroup.ToString()] = UserDetails.GetRightsGroup(UserDetails.GetCurrentUserName());
				Session[Globals.UserInfo.UserGroup.ToString()] = UserDetails.GetUserGroup(Session[Globals.UserInfo.UserPk.ToString()].ToString());
				Session["user_type"] = Session[Globals.UserInfo.UserGroup.ToString()]; // the group the ticket page's site list is restricted by
				Session["Pk_User"] = Session[Globals.UserInfo.UserPk.ToString()]; // the user's pk under the name the view-asset page's ticket list (KnowledgeBase/viewAsset.aspx) reads
			}
			return;
		}
		else if (!Path.GetFileName(Request.FilePath).Equals("NoAuth.aspx"))
		{
			// Get the current user's user name
			String uName = UserDetails.GetCurrentUserName();
            
			// If the user name is not present then this page was probably not authenticated by Windows. Redirect the
			// user to a page that will tell them to resubmit.
			if (String.IsNullOrEmpty(uName))
			{
				Response.Redirect("~/NoAuth.aspx?q=111111");
			}
			else
			{
				
				// Take the current user and add them to a dictionary containing all the users, in the process ensuring the user isn't already
				// present and using another session (only the same user can login again).
				if (!Path.GetFileName(Request.FilePath.ToLower()).Contains("index.aspx"))
				{
					//Add the session too
					Session["Interval"] = UserDetails.GetTimeoutLength(uName) * 60 * 1000 + 10000;
				}

				// If this is a fresh startup of the server and the server is not picking up the correct groups then
				// we need to update the list of users.
				Globals.RefreshUsers();
				if (Globals.Users.Count == 0)
				{
					// Only the first user that comes along will be set as the administrator. This function is needed if someone loads this file.
					if(!String.IsNullOrEmpty(UserDetails.GetCurrentUserName()))
					{
						UserDetails.AddEditUser(UserDetails.GetCurrentUserName(), Globals.AdminGroupName, Convert.ToInt32(SMResources.DEFAULT_SESSION_TIMEOUT), String.Empty, false, -1);
					    Globals.RefreshUsers();
					}
				}
				// Not needed for self-service
				// If there are no users in the list or the user is not in the list then the user needs to be authenticated manually
				if (!Globals.Users.ContainsValue(uName) && 
					Path.GetFileName(Request.FilePath.ToLower()) != "selfservice.aspx" &&
					Path.GetFileName(Request.FilePath.ToLower()) != "uploadattachment.aspx" &&
					Path.GetFileName(Request.FilePath.ToLower()) != "index.aspx" &&
					Path.GetFileName(Request.FilePath.ToLower()) != "_portallist.aspx" &&
					Path.GetFileName(Request.FilePath.ToLower()) != "_protectionplan.aspx" &&
					Path.GetFileName(Request.FilePath.ToLower()) != "_formrender.html" &&
					Path.GetFileName(Request.FilePath.ToLower()) != "ticketing/_ticketdetails.aspx" && !Path.GetDirectoryName(Request.FilePath.ToLower()).Contains("selfservicetemp"))
				{
					Response.Redirect("~/NoAuth.aspx?q=222222&uname=" + uName);
				}
				else
				{
					// If another session with the same Windows user is not being used then add this user to the dictionary of current users
					if (((Dictionary<String, String>)Application["Users"]).ContainsKey(uName))
					{
						Application.Lock();
						((Dictionary<String, String>)Application["Users"]).Remove(uName);
						Application.UnLock();
						Response.Redirect("~/SessionEnd.aspx?ps=1", false);
					}
					else
					{
						// Add the user to the Dictionary of users with the key being the user NAME and the value being the Session ID
						if (Path.GetFileName(Request.FilePath.ToLower()) != "selfservice.aspx" &&
							Path.GetFileName(Request.FilePath.ToLower()) != "index.aspx" &&
							Path.GetFileName(Request.FilePath.ToLower()) != "_portallist.aspx" &&
							Path.GetFileName(Request.FilePath.ToLower()) != "_protectionplan.aspx" &&
							Path.GetFileName(Request.FilePath.ToLower()) != "_formrender.html" && !Path.GetDirectoryName(Request.FilePath.ToLower()).Contains("selfservicetemp"))
						{
                            Application.Lock();
							((Dictionary<String, String>)Application["Users"]).Add(uName, Session.SessionID);
							Application.UnLock();
							Session[Globals.UserInfo.UserName.ToString()] = uName;
							Session[Globals.UserInfo.UserPk.ToString()] = UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName());
							Session[Globals.UserInfo.UserRightsGroup.ToString()] = UserDetails.GetRightsGroup(UserDetails.GetCurrentUserName());
							Session[Globals.UserInfo.UserGroup.ToString()] = UserDetails.GetUserGroup(Session[Globals.UserInfo.UserPk.ToString()].ToString());
							Session["user_type"] = Session[Globals.UserInfo.UserGroup.ToString()]; // the group the ticket page's site list is restricted by
							Session["Pk_User"] = Session[Globals.UserInfo.UserPk.ToString()]; // the user's pk under the name the view-asset page's ticket list (KnowledgeBase/viewAsset.aspx) reads
                            UserDetails.UpdateLoginTime(uName);

							if (Request.QueryString["Pk_Ticket"] != null && Request.QueryString["Pk_Ticket"].ToString() != string.Empty)
								Response.Redirect(Request.Url.AbsoluteUri);


							// Notify IE to redirect to index page if framed (so that Menu can be displayed properly)
							// Only do this if the page is not a popup
							Page currentHandler  = HttpContext.Current.Handler as Page;

							if (Path.GetFileName(Request.FilePath.ToLower()).Contains("_ticketdetails.aspx"))
								Response.Redirect(Request.Url.AbsoluteUri, true);
							else if (currentHandler != null)
								currentHandler.ClientScript.RegisterClientScriptBlock(typeof(string), "Redirect", "window.parent.location='default2.aspx';", true);


						}
					}
				}
			}
        }
		// Set the session timeout.
        Int32 SessionTimeoutLength = UserDetails.GetTimeoutLength(UserDetails.GetCurrentUserName());
        if (SessionTimeoutLength == -1)
        {
            Session[UserDetails.GetCurrentUserName() + "-timeout"] = SessionTimeoutLength;
        }
        else
        {
            Session[UserDetails.GetCurrentUserName() + "-timeout"] = DateTime.Now.AddMinutes(SessionTimeoutLength);
        }
    }

    private void Application_PreRequestHandlerExecute(Object sender, EventArgs e) {
        // Pages and services that need no session checks
        if (Request != null)
        {
            if (Path.GetFileName(Request.FilePath.ToLower()).Contains("noauth.aspx"))
            {
                // If it is the NoAuth page then leave this function and don't perform the other checks
                return;
            } 
            
            if (Path.GetFileName(Request.FilePath.ToLower()).Contains("sessionend.aspx"))
            {
                // If it is the SessionEnd page then leave this function and don't perform the other checks
                return;
            } 
            
            if (Path.GetFileName(Request.FilePath.ToLower()).Contains("smerror.aspx"))
            {
                // If it is the SMError page then leave this function and don't perform the other checks
                return;
            }

            if (Path.GetFileName(Request.FilePath.ToLower()).Contains("sitemanagerservice"))
            {
                // If it is the site manager service it doesn't need to do the other checks, leave function
                return;
            }

            if (Path.GetFileName(Request.FilePath.ToLower()).Contains("mdmwebservice"))
            {
                // If it is the MDM web service it doesn't need to do the other checks, leave function
                return;
            }

            if (Path.GetFileName(Request.FilePath.ToLower()).Contains("keepalive"))
            {
                // If using keep alive to log back in dont perform other actions
                return;
            }

            if (Path.GetFileName(Request.FilePath.ToLower()).Contains("default2.aspx"))
            {
                // The default frame page needs no further checks
                return;
            }

            if (Path.GetFileName(Request.FilePath.ToLower()).Contains("manifest.json"))
            {
                // The manifest needs no further checks
                return;
            }
        }

		if (Context != null && (Context.Handler is IRequiresSessionState || Context.Handler is IReadOnlySessionState)) {
		// If there is no session then send the user to the session end page. This check is not done for the uploadattachment page because that page is launched from an iframe and looses 
		// track of the Session. The user is directed to the Session End page and told that the session has ended. 
        // Resolves an issue where a new session is not established for IE
        if (Request != null && (Path.GetFileName(Request.FilePath.ToLower()) != "uploadimageattachment.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "selfservice.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "uploadattachment.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "noauth.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "sessionend.aspx" && Path.GetFileName(Request.FilePath) != "smerror.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "index.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "_portallist.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "_publicform.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "_protectionplan.aspx" && Path.GetFileName(Request.FilePath.ToLower()) != "_formrender.html" && Path.GetFileName(Request.FilePath.ToLower()) != "ticketing/_ticketdetails.aspx") && (Session != null && string.IsNullOrEmpty(Session[Globals.UserInfo.UserPk.ToString()] as string)) && !Path.GetDirectoryName(Request.FilePath.ToLower()).Contains("selfservicetemp"))
		{
			// Send user to SessionEnd page
		    if (Response != null)
		    {
		        Response.Redirect("~/SessionEnd.aspx?ps=1");
		    }
		}
		} 

		// Extend the session timeout while it has not yet expired
		try
		{
			Convert.ToDateTime(Session[UserDetails.GetCurrentUserName() + "-timeout"]);
			if (DateTime.Now.CompareTo(Session[UserDetails.GetCurrentUserName() + "-timeout"]) <= 0)
			{
				if (!Path.GetFileName(Request.FilePath).ToLower().Equals("~/default2.aspx"))
					Session[UserDetails.GetCurrentUserName() + "-timeout"] = DateTime.Now.AddMinutes(UserDetails.GetTimeoutLength(UserDetails.GetCurrentUserName()));
			}
		}
		catch
		{
		}

        if (HttpContext.Current != null && HttpContext.Current.Session != null)
        {
            if (((Dictionary<String, String>)Application["Users"]).Count == 0)
            {
                // No one is in the list of users, which means the server was restarted and
                // did not get a good read on who is in the list
                if (Path.GetFileName(Request.FilePath).ToLower().Equals("reportresults.aspx"))
                {
                    Response.Redirect("~/SessionEnd.aspx?ps=3");
                }
            }
            else if (((Dictionary<String, String>)Application["Users"]).ContainsKey(UserDetails.GetCurrentUserName()) && !((Dictionary<String, String>)Application["Users"])[UserDetails.GetCurrentUserName()].Equals(Session.SessionID))
            {
                Response.Redirect("~/SessionEnd.aspx?ps=1");
            }
        }

        try
        {
            // If we're at the middle of the session start code and haven't gotten the user's rights groups then do a check.
            if (Session[Globals.UserInfo.UserName.ToString()] == null && 
                Path.GetFileName(Request.FilePath.ToLower()) != "selfservice.aspx" && 
                Path.GetFileName(Request.FilePath.ToLower()) != "uploadattachment.aspx" &&
				Path.GetFileName(Request.FilePath.ToLower()) != "uploadimageattachment.aspx" &&
                Path.GetFileName(Request.FilePath.ToLower()) != "index.aspx" && 
                Path.GetFileName(Request.FilePath.ToLower()) != "_portallist.aspx" &&
                Path.GetFileName(Request.FilePath.ToLower()) != "_protectionplan.aspx" &&
                Path.GetFileName(Request.FilePath.ToLower()) != "_formrender.html" &&
				Path.GetFileName(Request.FilePath.ToLower()) != "ticketing/_ticketdetails.aspx" && !Path.GetDirectoryName(Request.FilePath.ToLower()).Contains("selfservicetemp"))
            {
                if (!Globals.Users.ContainsValue(UserDetails.GetCurrentUserName()))
                {
                    Response.Redirect("~/NoAuth.aspx?q=3333333");
                }
            }
				else if (!string.IsNullOrEmpty(Request.FilePath) && (Path.GetFileName(Request.FilePath.ToLower()) != "selfservice.aspx" && 
						Path.GetFileName(Request.FilePath.ToLower()) != "uploadattachment.aspx" &&
						Path.GetFileName(Request.FilePath.ToLower()) != "uploadimageattachment.aspx" &&
						Path.GetFileName(Request.FilePath.ToLower()) != "index.aspx" &&
						Path.GetFileName(Request.FilePath.ToLower()) != "_portallist.aspx" &&
						Path.GetFileName(Request.FilePath.ToLower()) != "_protectionplan.aspx" &&
						Path.GetFileName(Request.FilePath.ToLower()) != "_formrender.html") && !Path.GetDirectoryName(Request.FilePath.ToLower()).Contains("selfservicetemp"))
            {
                // Check for accessing pages which does not support the given user role
                // Get list of features in feature list. Used to check if user has access to controlled feature.
                string cFeature = string.Empty;
                foreach (KeyValuePair<string, string> tempFeature in UserGroups.Features)
                {
                    if (Path.GetFileName(Request.FilePath).ToLower().Contains(tempFeature.Value.ToLower()))
                    {
                        // Don't break here because the feature could be the default feature (1 or 2 based on per user);
                        // Ignore the top level feature (default2) because you can't tell if the access to read only or admin is wanted.
                        cFeature = tempFeature.Key;
                    }
                    else if (Path.GetFileName(Request.FilePath).ToLower().Contains("default2.aspx"))
                        cFeature = "3";

                }

                String AdminFeatureID = Globals.getAdminFeatureID(); // Admin featureID
                String ManageSitesID = Globals.getManageSitesID(); // ManageSites featureID
                String EditSitesID = Globals.getEditSitesID(); // EditSites featureID
                String LicenseID = Globals.getLicenseID(); // Licensing featureID
                String UserManagementID = Globals.getUserManagementID(); // UserManagement featureID
                String AssetImportID = Globals.getAssetImportID(); // AssetImport featureID
                String DefaultID = Globals.getDefaultID(); // Default featureID
                String TicketingID = Globals.getTicketingFeatureID();
                bool matchFound = false;
                // For each of the groups that the user is in check if their rights are sufficient for the file being accessed
                string[] groupsArray = Session[Globals.UserInfo.UserRightsGroup.ToString()].ToString().Split(',');
                for (int i = 0; i < groupsArray.Length; i++)
                {
                    string rawGroupName = groupsArray[i];
                    // If a match is found then return and don't redirect
                    if (rawGroupName.Equals(cFeature))
                    {
                        matchFound = true;
                    }

					if (cFeature == DefaultID)
						matchFound = true;

                    // Ticketing users have access to the ticketing feature
					if (rawGroupName.Equals(TicketingID) && cFeature == TicketingID)
					{
						matchFound = true;
					}


                    if (rawGroupName.Equals(AdminFeatureID))
                    {
                        // These are the pages that an Administrator should have access to.
                        if (cFeature == ManageSitesID || cFeature == EditSitesID || cFeature == LicenseID || cFeature == UserManagementID || cFeature == AssetImportID || cFeature == DefaultID)
                        {
                            matchFound = true;
                        }
                    }
                }

                if (!matchFound && !String.IsNullOrEmpty(cFeature))
                {
                    Response.Redirect("~/NoAuth.aspx?q=444444&rights=" + Session[Globals.UserInfo.UserRightsGroup.ToString()].ToString());
                }
            }

		} catch (ThreadAbortException)
        {
            throw;
		} catch (Exception ex)
        {
            Console.Write(ex.Message); 
            // The rights could not be established for this session, so access is not granted
            if (Context != null && Context.Session != null)
            {
                Response.Redirect("~/NoAuth.aspx?q=444444");
            }
		}

    }

    private void Application_End(object sender, System.EventArgs e) {
        // clear all relay manager connections
        try
        {
            Globals.RelayManager.shutdownAndClearAllConnections();
        }
        catch (Exception ex)
        { 
            Globals.writeToSysLog("WARNING: Problem clearing relay manager connections: " + ex);
        }
    }

    private void Session_End(object sender, System.EventArgs e) {
        // Disconnect the user's relay connections
        if (UserDetails.GetCurrentUserName() != "")
        {
            Globals.RelayManager.disconnectUser(UserDetails.GetCurrentUserName());
        }
    }

    private void SetGlobalDebugFlag() {
        // check if Logs directory exists, otherwise create it
        if (!Directory.Exists(Server.MapPath("~/Logs"))) {
            Directory.CreateDirectory(Server.MapPath("~/Logs"));
        }

        String debugfile = Server.MapPath("~/Logs/debug.conf");

        // if debug log file does not exist
        if (!File.Exists(debugfile)) {
            // create it            
            StreamWriter debugconf = new StreamWriter(debugfile);
            debugconf.WriteLine("debug=1");
            debugconf.WriteLine("legacy=0"); // 841 - this functionality is now part of GlobalUtility
            debugconf.Flush();
            debugconf.Close();

            // set globals
            Globals.DEBUGMODE = true;
            Globals.LEGACYMODE = false; // 841 - this functionality is now part of GlobalUtility
        } else {
            // otherwise, read in flags
            String[] debugflags = File.ReadAllLines(debugfile);
            for (int i = 0; i < debugflags.Length; i++) {
                if (debugflags[i].Contains("debug=")) {
                    if (debugflags[i].Substring(debugflags[i].IndexOf('=') + 1, 1) == "1") {
                        Globals.DEBUGMODE = true;
                    } else {
                        Globals.DEBUGMODE = false;
                    }
                }
                // 841 - this functionality is now part of GlobalUtility
                if (debugflags[i].Contains("legacy=")) {
                    if (debugflags[i].Substring(debugflags[i].IndexOf('=') + 1, 1) == "1") {
                        Globals.LEGACYMODE = true;
                    } else {
                        Globals.LEGACYMODE = false;
                    }
                }
            }
        }
    }

    private void LoadAndRefreshComplianceDashboards() {
        // Initial cache load
        if (HttpRuntime.Cache.Count == 0)
        {
            List<KeyValuePair<Guid, int>> siteTemplateIdsList = new List<KeyValuePair<Guid, int>>();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT Site_ID,Template_ID FROM ComplianceTemplateSiteAssign", conn);
                conn.Open();
                SqlDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    siteTemplateIdsList.Add(new KeyValuePair<Guid, int>(r.GetGuid(0), r.GetInt32(1)));
                }
                r.Close();
                conn.Close();
            }

            foreach (KeyValuePair<Guid, int> kvp in siteTemplateIdsList)
            {
                Thread newThread = new Thread(new ParameterizedThreadStart(ComplianceDashboardCacheGenerator.AddDashboardToCache));
                newThread.Start(new object[3] { kvp.Value, kvp.Key, HttpRuntime.Cache });
            }
        }

        // Wait until midnight to start refresh cycle
        while (DateTime.Now.Hour != 0)
        {
            Thread.Sleep(TimeSpan.FromHours(1));
        }

        // Refresh cycle
        while (true)
        {
            List<KeyValuePair<Guid, int>> siteTemplateIdsList = new List<KeyValuePair<Guid, int>>();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT Site_ID,Template_ID FROM ComplianceTemplateSiteAssign", conn);
                conn.Open();
                SqlDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    siteTemplateIdsList.Add(new KeyValuePair<Guid, int>(r.GetGuid(0), r.GetInt32(1)));
                }
                r.Close();
                conn.Close();
            }

            foreach (KeyValuePair<Guid, int> kvp in siteTemplateIdsList)
            {
                HttpRuntime.Cache.Remove(kvp.Key + ":" + kvp.Value);

                Thread newThread = new Thread(new ParameterizedThreadStart(ComplianceDashboardCacheGenerator.AddDashboardToCache));
                newThread.Start(new object[3] { kvp.Value, kvp.Key, HttpRuntime.Cache });
            }

            Thread.Sleep(TimeSpan.FromDays(1));
        }
    }


}
}

namespace __ASP {
    using System;
    using System.Web;
    
    /* ASP.global_asax */
    internal class FastObjectFactory_app_global_asax {
        
        private FastObjectFactory_app_global_asax() {
        }
        
        private static object Create_ASP_global_asax() {
            return new ASP.global_asax();
        }
    }
}
