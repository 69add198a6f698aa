/*
 * Code-behind for adding users on the user-management page. On the first request Page_Load binds
 * the active groups and fills the start-page list from the database. When the dialog's Add button
 * posts, validateUserName_OnServerValidate checks the USERS table and checkEAMLID, then the
 * directory through validateADUser. btnAddNewUser_OnClick then stores the user from the form
 * fields, optionally adds a role row, refreshes permissions and writes an audit entry. Other
 * handlers open the dialog in add mode, log a change of group and warn when a group list exceeds
 * 100 rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices;
using SecurityManager;
using System.Configuration;
using System.Data.OleDb;
using AuditLog;
using SimpleCrypto;
using System.Security.Cryptography;


public partial class UserManagement : System.Web.UI.Page
{
	protected SortedDictionary<string, string> userList = new SortedDictionary<string, string>();

	protected void Page_Load(object sender, EventArgs e)
	{
		// The lists are filled only on the first request. On postbacks their items come back from
		// view state, so rebinding would reset the user's choices.
		if (!IsPostBack)
		{
			DataTable dt = DBControl.getActiveGroups("NAME");

			groupDropDownList.DataSource = dt;
			// NAME serves as both text and value, so the value posted later for the group is the
			// group name itself.
			groupDropDownList.DataTextField = "NAME";
			groupDropDownList.DataValueField = "NAME";
			groupDropDownList.DataBind();


			// Order matters here. Home goes in at index 0, the guard pages are appended, and then
			// the "none" item (value "-1") is inserted at index 1, pushing the guard pages down
			// one place. The alarm pages come last, so home, A, B becomes home, none, A, B,
			// followed by the alarm pages.
			ddlStartPage.Items.Clear();
			ListItem homeItem = new ListItem(System.Convert.ToString(GetGlobalResourceObject("SMResources", "UMSelectHome")), "COMS/home.aspx");
			ddlStartPage.Items.Add(homeItem);

			getGaurdsPages(ddlStartPage);

			if (ddlStartPage.Items.Count >= 0)
			{
				ListItem noSMGroupsItem = new ListItem(System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnLabelNone")), "-1");
				ddlStartPage.Items.Insert(1, noSMGroupsItem);
			}

			getAlarmGaurdsPages(ddlStartPage);
		}
	}

	public void Menu1_MenuItemClick(object sender, MenuEventArgs e)
	{
	}


	protected void validateUserName_OnServerValidate(object sender, ServerValidateEventArgs e)
	{
		// The check starts as valid, so an empty or blank name passes here and is left to the
		// required validator.
		e.IsValid = true;
		CustomValidator validator = sender as CustomValidator;

		TextBox CtlInputText = (TextBox)modalUserUpdatePanel.FindControl("txtUserName");

		string userName = CtlInputText.Text.Trim();

		if (userName.Length > 0)
		{
			// Single quotes are doubled so the trimmed name forms a valid SQL string literal
			// inside the count query.
			int userCount = DBControl.executeScalar("SELECT COUNT(USR) FROM USERS WHERE USR='" + userName.Replace("'", "''") + "';");

			// Only a name that is absent from USERS and not reported by checkEAMLID goes on to the
			// directory check. Otherwise it fails with the UMUserExists text, replacing the
			// message set when the validator was built.
			if (userCount == 0 && !DBControl.checkEAMLID(userName))
				e.IsValid = validateADUser(validator, userName);
			else
			{
				e.IsValid = false;
				validator.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "UMUserExists"));
			}
		}

	}

	protected bool validateADUser(CustomValidator validator, string userName)
	{
		bool returnVal = true;

		// The ADServer setting is split on commas, and the lookup below runs once per entry.
		string[] ADServers = ConfigurationManager.AppSettings["ADServer"].ToString().Split(',');

		if (ADServers.Length > 0)
		{

			foreach (string adServer in ADServers)
			{
				string domainName = ConfigurationManager.AppSettings["ADDomain"].ToString();
				string ADUserName = ConfigurationManager.AppSettings["AD_username"].ToString();
				string ADPassword = ConfigurationManager.AppSettings["AD_password"].ToString();


				System.DirectoryServices.AccountManagement.PrincipalContext domainContext = new System.DirectoryServices.AccountManagement.PrincipalContext(ContextType.Domain, ConfigurationManager.AppSettings["ADDomain"]);

				try
				{
					// The lookup binds with the configured service account and searches by SAM
					// account name. A null result marks the name as missing and stops the loop. A
					// found account leaves returnVal true, and the loop moves on to the next
					// entry.
					PrincipalContext principalContext = new PrincipalContext(ContextType.Domain, domainName, ADUserName, ADPassword);
					UserPrincipal userPrinciple = UserPrincipal.FindByIdentity(principalContext, IdentityType.SamAccountName, userName);

					if (userPrinciple == null)
					{
						returnVal = false;
						validator.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "UMUserNotExistADText"));
						break;
					}
				}
				catch (Exception e1)
				{
					//check auth Manager
					if (DBControl.authManagerEnabled() == true)
					{
						AzNet.ADManager.AuthorizationManager ADClient = new AzNet.ADManager.AuthorizationManager(adServer, domainName);

						// The backslash is replaced first so the backslashes added for *, (, ) and
						// NUL are not escaped again. For example, a*b becomes a\2ab.
						string ldapUserName = userName.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
						AzNet.ADManager.AuthorizationManager result = ADClient.Find(userName, "(SAMAccountName=" + ldapUserName + ")");
						if ((result == null))
						{
							returnVal = false;
							validator.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "UMUserNotExistADText"));
						}
					}
				}
			}

		}
		else
		{
			returnVal = false;
			validator.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "UMUserNoADText"));
		}
		return returnVal;
	}


	#region "Dnevnik 1.0 user mangement"
	protected void btnAddNewUser_OnClick(Object objSender, EventArgs e)
	{
        try
        {
            // The text boxes are located by ID through modalUserUpdatePanel.
            TextBox CtlInputText = (TextBox)modalUserUpdatePanel.FindControl("txtUserName");
            string userName = CtlInputText.Text.Trim();

            TextBox CtlUserDisplayName = (TextBox)modalUserUpdatePanel.FindControl("txtUserDisplayName");
            string userDisplayName = CtlUserDisplayName.Text.Trim();

            // Page.IsValid reflects the validators of the button's group, which have already run.
            // Both the name and the display name must also be non-empty after trimming.
            if (Page.IsValid && userName.Length > 0 && userDisplayName.Length > 0)
            {

                ArrayList newUserParams = new ArrayList();
                // The name is upper-cased here, in the role insert and in the permission update,
                // so the same key is used in all three.
                newUserParams.Add(userName.ToUpper());
                newUserParams.Add(userDisplayName);
                newUserParams.Add(groupDropDownList.SelectedItem.Value);
                // The start page is stored with a leading "*", so "COMS/home.aspx" is saved as
                // "*COMS/home.aspx" and the none choice as "*-1".
                newUserParams.Add("*" + ddlStartPage.SelectedItem.Value);
                // modalStatus holds "Y" when modalPanelUser_OnClick has opened the dialog in add
                // mode.
                newUserParams.Add(modalStatus.Text);

                newUserParams.Add(ddlUserTimeoutSelect.SelectedItem.Value);
                newUserParams.Add(txtUserEmail.Text);
                newUserParams.Add(cbEmailTicketChanges.Checked);

                DBControl.executeNonSqlParameterized(SQL.SQLRef.ADD_NEW_USER, newUserParams);

                if ((Session["AuthManagerEnabled"] != null))
                {
                    // A role row is written only when the session flag is the string "TRUE" and a
                    // group other than "-1" is chosen.
                    if (Session["AuthManagerEnabled"].ToString() == "TRUE" && ddlADGroups.SelectedValue != "-1")
                    {
                        DBControl.execute("INSERT INTO USER_ROLES(USER_ID,ROLE_ID) VALUES ('" + userName.ToUpper().Replace("'", "''") + "','" + ddlADGroups.SelectedValue.Replace("'", "''") + "');");
                    }
                }
                VELVEROMgmt.ControlAccessService.UpdatePermissions(userName.ToUpper());

                //NextGen.2.1.1.1.1 Add log a new user is added to the Dnevnik system.
                NETAudit.WriteItem((string)Session["UserName"], AuditActionType.Create, "New user " + userName + " is added to \"" + userGroup + "\" user group.", ApplicationType.SysMan);
            }
        }
        catch(Exception ex)
        {
            // Any exception in the steps above is logged with the request URL and then swallowed,
            // so the page shows no error and later steps are skipped.
            ExceptionLogger.LogException(ex, Request.Url.ToString());
        }

    }


	protected void btnChgGroup_OnClick(Object objSender, EventArgs e)
	{
		// Convert.ToString turns a missing selection into an empty string, which the next test
		// rejects.
		string selectedUser = System.Convert.ToString(groupUsersGridView.SelectedValue);

		if (selectedUser != null && selectedUser != "")
		{
			userGroup = DBControl.getUserGroup(selectedUser);

			string[] userCredentials = {selectedUser, userGroup};

			string selectedGroup = groupDropDownList.SelectedValue.ToString();

			if (selectedGroup != null && selectedGroup != "")
			{
				// An audit entry is written only when the chosen group differs from the user's
				// current group.
				if (userGroup != selectedGroup)
				{
					//NextGen.2.2.1.1.5. Add log a user is changed from on group to another group
					NETAudit.WriteItem((string)Session["UserName"], AuditActionType.Update, "User " + selectedUser + " moved from \"" + userGroup + "\" user group to \"" + selectedGroup + "\" user group.", ApplicationType.SysMan);
				}
			}

		}
	}

	protected void GroupPageLinkButton_Click(object sender, EventArgs e)
	{
		int groupListCount = groupUsersGridView.Rows.Count;

		// The warning appears only above 100 rows: 101 rows triggers the alert, and 100 does not.
		if (groupListCount > 100)
		{
			// The fixed key registers the script only once per request, and passing true makes
			// ASP.NET add the script tags.
			ClientScript.RegisterClientScriptBlock(GetType(), "Too many users/...", "alert('The number of users in this group exceeds 100. Please use search to sort users, this will improve performance.');", true);
		}
	}
	#endregion
	#region DEMERGE region
	protected void modalPanelUser_OnClick(Object objSender, EventArgs e)
	{
		// Clearing REF and setting modalStatus to "Y" put the shared dialog into add mode before
		// it is shown.
		ViewState["REF"] = null;

		modalStatus.Text = "Y";

		Label lblEditTitle = (Label)modalUserUpdatePanel.FindControl("modalTitle");
		lblEditTitle.Text = "Add New User";
	}
	#endregion

	protected void getGaurdsPages(DropDownList ddlStartPage)
	{
		DataTable guardDataTable = DBControl.sqlGuardStartPages();

		// The sorted dictionary orders the pages by display text. A duplicate display text makes
		// Add throw, so display texts must be unique.
		SortedDictionary<string, string> lookUpTable = new SortedDictionary<string, string>();

		foreach (DataRow item in guardDataTable.Rows)
			lookUpTable.Add((item["DISPLAY_TEXT"] + ""), (item["PATH"] + ""));

		foreach (KeyValuePair<string, string> item in lookUpTable)
		{
			ListItem listItem = new ListItem(item.Key, item.Value);
			ddlStartPage.Items.Add(listItem);
		}
		ddlStartPage.DataBind();
	}

	protected void getAlarmGaurdsPages(DropDownList ddlStartPage)
	{
		DataTable guardDataTable = DBControl.alarmGuardStartPages();
		// Works like getGaurdsPages, keyed by DATAPOINT with REPORT_PATH as the value. Duplicate
		// DATAPOINT values throw in the same way.
		SortedDictionary<string, string> lookUpTable = new SortedDictionary<string, string>();

		foreach (DataRow item in guardDataTable.Rows)
			lookUpTable.Add((item["DATAPOINT"] + ""), (item["REPORT_PATH"] + ""));


		foreach (KeyValuePair<string, string> item in lookUpTable)
		{
			ListItem listItem = new ListItem(item.Key, item.Value);
			ddlStartPage.Items.Add(listItem);
		}
		ddlStartPage.DataBind();
	}


	#region "EAM Login"
	#endregion
}
