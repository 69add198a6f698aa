/*
 * Fills the ticket create/edit form on this page in one of two modes. LoadNewTicket prepares a
 * blank form, then may prefill it from an asset whose ID is in hdnNewServiceTicket or from a
 * parent ticket whose ID is in hdnParentID. LoadTicket fills every tab from the saved ticket whose
 * ID is in hdnTicketID. Hidden fields carry ticket, parent, status and asset IDs between requests,
 * and each section sets its server controls and then calls Update on its UpdatePanel so a partial
 * postback re-renders it. Site lists are loaded and their change handlers called before dependent
 * values such as location, event area and technicians are selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data.SqlClient;
using System.Threading;
using System.Security;
using AjaxControlToolkit.HTMLEditor;
using AjaxControlToolkit;
using System.Security.Principal;
using System.Net.Mail;
using System.Net;

public partial class Ticketing_ticketDetails : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Resets the form for a new ticket, then prefills it from an asset or a parent ticket. The
	/// asset branch takes priority, so hdnParentID is read only when hdnNewServiceTicket is empty.
	/// </summary>
	protected void LoadNewTicket()
	{
		ClearTicketForm();
		// Clearing the status ID means the form carries no saved status.
		hdnStatusID.Value = String.Empty;
		ddlTicket_Sites_Load();
		// Setting the selection in code raises no change event, so the handler is called directly
		// to run the same logic a user's site change would trigger.
		ddlTicket_Sites_SelectedIndexChanged(ddlTicket_Sites, new EventArgs());
		LoadEvents();
		LoadCustomFields();
		upTabContainer.Update();

		//ActiveDirectory toggle
		if (!GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
		{
			btnSearchName.Visible = false;
		}

		#region Toolbar Buttons
		// A new ticket has no status yet, so neither the reopen button nor the close button
		// applies.
		btnReOpenTicket.Visible = false;
		btnCloseTicket.Visible = false;
		upPanelTicketToolbar.Update();
		#endregion

		#region Panels
		litTicketStatus.Text = "<span class='label label-default'>" + Resources.SMResources.NewText + "</span>";
		TabDetails.HeaderText = Resources.SMResources.TicketingCreateNewTicket;
		lbTicket_Users.DataBind(); //Recheck Users (Included inactive Users with current ticket)
		// An empty ticket ID marks the form as an unsaved ticket. LoadTicket reads this field to
		// know which ticket to load.
		hdnTicketID.Value = String.Empty;

		if (hdnTicketID.Value == String.Empty)
		{
			// The assigned-technicians label is rebuilt from the string PopulateAssignedUsers
			// returns.
			string retString = PopulateAssignedUsers();
            //make sure to populate the user string
            lblAssignedTechs.Text = retString;
            upAssigneeString.Update();
            
		}
		// The first tab is shown, and the comments and history tabs are hidden because there is no
		// saved ticket to show.
		TabContainer1.ActiveTabIndex = 0;
		TabContainer1.ActiveTab.Visible = true;
		TabTicketComments.Visible = false;
        TabTicketHistory.Visible = false;
        // With no asset selected, the asset search controls are enabled and Clear Selection is
        // disabled. LoadTicket applies the reverse set when an asset is selected.
        btnClearSelection.Enabled = false;
        btnRefreshAvailableAssets.Enabled = true;
        ddlSearchAssetType.Enabled = true;
        txtSearchAsset.Enabled = true;
        btnSearchAsset.Enabled = true;
        cbShowAllSystems.Enabled = true;
        cbShowCustomerSystems.Enabled = true;
        upAssociatedAssetsListbox.Update();
        upSearchAsset.Update();
        upCbsForAssetsList.Update();
        pnReporter.Visible = false;

		// The class attribute is removed before it is added, so the panel ends up with exactly one
		// class value.
		Panel1.Attributes.Remove("class");
		Panel1.Attributes.Add("class", "panelCreateEditTicket");

		panelCreateEditTicket.Update();
		upTabContainer.Update();
		#endregion

		#region Populate Asset Details
		if (hdnNewServiceTicket.Value != String.Empty)
		{
			// Convert.ToInt32 throws if the hidden field holds text that is not a number.
			int fromAsset = Convert.ToInt32(hdnNewServiceTicket.Value);
			// The asset ID is cleared as soon as it is read, so a later call to this method does
			// not prefill from the same asset again.
			hdnNewServiceTicket.Value = String.Empty;

			AssetManagement.AssetsDataTable assets = new AssetManagement.AssetsDataTable();
			AssetManagementTableAdapters.AssetsTableAdapter assetsTableAdapter = new AssetManagementTableAdapters.AssetsTableAdapter();
            assetsTableAdapter.FillBy(assets, fromAsset);
			// The asset must exist, because Rows[0] throws when FillBy returns no rows.
			DataRow rAsset = assets.Rows[0];

            // The asset's site is selected and the change handler is rerun, so the location list
            // matches that site before a location is picked from it.
            ddlTicket_Sites.SelectedValue = rAsset["Site_ID"].ToString();
            ddlTicket_Sites_SelectedIndexChanged(ddlTicket_Sites, new EventArgs());
			#region Set Location
			if (rAsset["Location_ID"].ToString() != String.Empty)
			{
                ddlTicket_Location.ClearSelection();
                // The location is matched by its display text, looked up from the ID. If that text
                // is not in the list, FindByText returns null and setting Selected throws.
                ddlTicket_Location.Items.FindByText(Location.GetLocationTextFromID(Convert.ToInt32(rAsset["Location_ID"]))).Selected = true;
			}
			upLocation.Update();

			#endregion

			#region Set RoomNumber
			// ToString on a DBNull value gives an empty string, so these checks skip null columns.
			if (rAsset["RoomNumber_ID"].ToString() != String.Empty)
			{
				txtRoomNumber.Text = SMAsset.GetRoomNumber(Convert.ToInt32(rAsset["RoomNumber_ID"]));
			}
			upRoomNum.Update();
			#endregion

			#region Set Customer Details
			//Set Customer
			txtCustName.Text = UserDetails.GetCurrentUserName();
			// The Windows login gets the same current user name as the customer name. The email is
			// looked up by that name.
			txtCustWinLogin.Text = UserDetails.GetCurrentUserName();
			txtCustEmail.Text = UserDetails.GetEmail(UserDetails.GetCurrentUserName());
			#endregion

			#region Asset Details

			txtTicket_AssetName.Text = rAsset["MachineName"].ToString();
			txtTicket_AssetIP.Text = rAsset["IPAddress"].ToString();
			txtTicket_Description.Text = rAsset["AssetDescription"].ToString();
			txtTicket_AssetNumber.Text = rAsset["AssetNumber"].ToString();
			txtTicket_SerialNumber.Text = rAsset["Serial_Number"].ToString();

			// Location_ID and Owner_ID are parsed only when they are non-empty, and are turned
			// into display text for the read-only asset fields.
			if (rAsset["Location_ID"].ToString() != String.Empty) txtTicket_Location.Text = SMAsset.GetAssetLocation(Convert.ToInt32(rAsset["Location_ID"].ToString()));
			if (rAsset["Owner_ID"].ToString() != String.Empty) txtTicket_Owner.Text = SMAsset.GetAssetOwner(Convert.ToInt32(rAsset["Owner_ID"].ToString()));

			// The asset is added with its machine name as the text and Asset_ID as the value, then
			// selected. The selection handler is then called with a null sender, so the detail
			// fields are filled the way a user's selection would fill them.
			lbTicket_AssociatedAssets.Items.Add(new ListItem(rAsset["MachineName"].ToString(), rAsset["Asset_ID"].ToString()));
			lbTicket_AssociatedAssets.SelectedValue = rAsset["Asset_ID"].ToString();
            
            lbTicket_AssociatedAssets_SelectedIndexChanged(null, System.EventArgs.Empty);

            upAssociatedAssetsListbox.Update();
            upSearchAsset.Update();
            upCbsForAssetsList.Update();
            upAssoicatedAssetsSerialNumber.Update();
            upAssociatedAssetsOwner.Update();
            upAssociatedAssetsLocation.Update();
            upAssociatedAssetsNumber.Update();
            upAssociatedAssetsName.Update();
            upAssociatedAssetsDescription.Update();
            upAssociatedAssetsIP.Update();            
			upAssociatedAssetsNotes.Update();
			upAssociatedFinanceNotes.Update();
            upAssociatedAssetsServiceNotes.Update();
			upTabContainer.Update();
			#endregion
		}
		else if (hdnParentID.Value != String.Empty)
		{
			// The parent ticket must exist, because this reads the first row of the first table
			// FetchTicketInfo returns.
			DataRow drParent = Ticket.FetchTicketInfo(hdnParentID.Value).Tables[0].Rows[0];
			//if cascade
			if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoPopulateChildren)
			{
				if (!TicketRelationships.TicketRelationships.AutoPopulateSite)
				{
				    ddlTicket_Sites.ClearSelection();
				}

				if (!TicketRelationships.TicketRelationships.AutoPopulateLocation)
				{
					ddlTicket_Location.Items.Clear();
					ddlTicket_Location.DataBind();
				}
				else
				{
				    ddlTicket_Location.ClearSelection();
                    // The null check means a parent location that is missing from the current
                    // site's list leaves nothing selected instead of throwing.
                    if (ddlTicket_Location.Items.FindByValue(drParent["Suggested_Location"].ToString()) != null)
                        ddlTicket_Location.Items.FindByValue(drParent["Suggested_Location"].ToString()).Selected = true;
				}

				if (!TicketRelationships.TicketRelationships.AutoPopulateAssignedTo)
				{
					lbTicket_Users.ClearSelection();
					lbTicket_Users.DataBind();
				}
				else
				{
					// Assignee holds comma-separated user values. For example, "3,7" selects users
					// 3 and 7, values not in the list are skipped, and a one-character value such
					// as "5" goes straight to SelectedValue. An empty string selects nothing.
					if (drParent["Assignee"].ToString().Length > 1)
					{
						string[] values = drParent["Assignee"].ToString().Split(',');
						foreach (string value in values)
						{
							int index = lbTicket_Users.Items.IndexOf(lbTicket_Users.Items.FindByValue(value));
							if (index > -1)
							{
								lbTicket_Users.Items[index].Selected = true;
							}
						}
					}
					else if (drParent["Assignee"].ToString().Length == 1)
					{
						lbTicket_Users.SelectedValue = drParent["Assignee"].ToString();
					}
				}

				if (!TicketRelationships.TicketRelationships.AutoPopulateRoomNumber)
				{
					txtRoomNumber.Text = String.Empty;
				}

				if (!TicketRelationships.TicketRelationships.AutoPopulateAssetInfo)
				{
					lbTicket_AssociatedAssets.Items.Clear();
					lbTicket_AssociatedAssets.DataBind();
                    btnClearSelection_OnClick(null, EventArgs.Empty);
					txtTicket_AssetName.Text = String.Empty;
					txtTicket_AssetIP.Text = String.Empty;
				}
                else
                {
                    // When asset info cascades, the parent's assets are listed and selected, and
                    // their details are loaded by the parent ticket ID parsed as an int.
                    PopulateAndSelectAssets(Convert.ToInt32(hdnParentID.Value));
                    GetSystemDetails(Convert.ToInt32(hdnParentID.Value));
                }

				if (!TicketRelationships.TicketRelationships.AutoPopulateCustomerInfo)
				{
					txtCustName.Text = String.Empty;
					txtCustEmail.Text = String.Empty;
					txtCustWinLogin.Text = String.Empty;
				}

				if (!TicketRelationships.TicketRelationships.AutoPopulatePriority)
				{
                    // Index 0 resets the selection to the first entry in the list.
                    ddlTicket_Priority.SelectedIndex = 0; 
				}

				if (!TicketRelationships.TicketRelationships.AutoPopulateEventType)
				{
                    ddlTicket_EventType.SelectedIndex = 0;
					// The event-type handler is rerun so the lists that depend on the event type
					// follow the reset.
					ddlTicket_EventType_SelectedIndexChanged(new object(), new EventArgs());
				}
                upAssoicatedAssetsSerialNumber.Update();
                upAssociatedAssetsOwner.Update();
                upAssociatedAssetsLocation.Update();
                upAssociatedAssetsNumber.Update();
                upAssociatedAssetsName.Update();
                upAssociatedAssetsDescription.Update();
                upAssociatedAssetsIP.Update();
			}

			// The parent ID is written to a text box and to a literal, and both show the same
			// value.
			txtParentTicketID.Text = hdnParentID.Value;
			litParentTicketID.Text = hdnParentID.Value;
			TabDetails.HeaderText = Resources.SMResources.TicketingCreateNewTicket;
			txtTicket_Summary.Text = String.Empty;
			txtTicket_NewComment.Text = String.Empty;
            ddlCannedtext.SelectedValue = string.Empty;
			txtTicket_ActualTimeSpent.Text = String.Empty;
			cbPublicComment.Checked = false;

			// Status "C" means closed. A closed parent produces a child form with its inputs
			// disabled.
			if (drParent["Status_ID"].ToString() == "C")
			{
				EnableDisableForm(false);
			}
			else
			{
				EnableDisableForm(true);
			}

			// Delete, research, create-child and remove-parent are disabled because this ticket
			// has not been saved yet.
			btnDeleteTicket.Disabled = true;
			btnResearch.Enabled = false;
            btnCreateChild.Enabled = false;
            btnRemoveParent.Enabled = false;
            upTabContainer.Update();
		}
		#endregion
	}

	/// <summary>
	/// Fills every section from the saved ticket whose display ID is in hdnTicketID. The ticket
	/// must exist, because its row is read with Rows[0]. The order matters: the site comes before
	/// location, and event type comes before area and definition, so each dependent list is filled
	/// before a value is chosen from it.
	/// </summary>
	protected void LoadTicket()
	{
		string tktid = hdnTicketID.Value;
        TabTicketHistory.Visible = true;

        //ActiveDirectory toggle
        if (!GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
        {
            btnSearchName.Visible = false;
        }

		LoadEvents();

		DataRow drTicket = Ticket.FetchTicketInfo(tktid).Tables[0].Rows[0];

		#region Populate Site
        ddlTicket_Sites_Load();
        // SelectedValue throws for a value that is not in the list. So if the ticket's site is
        // absent from the loaded sites, it is added under its name first, which keeps older
        // tickets on sites outside the list loadable.
        if (null == ddlTicket_Sites.Items.FindByValue(drTicket["Site_ID"].ToString()))
            ddlTicket_Sites.Items.Add(new ListItem(SMSite.GetSiteName(new Guid(drTicket["Site_ID"].ToString())), drTicket["Site_ID"].ToString()));
        ddlTicket_Sites.SelectedValue = drTicket["Site_ID"].ToString();
        ddlTicket_Sites_SelectedIndexChanged(ddlTicket_Sites, new EventArgs());
		#endregion

		#region DetailsTab

		// The ticket ID replaces the {0} placeholder in the resource text, and the translated
		// status is appended after a dash.
		TabDetails.HeaderText = Resources.SMResources.TicketingPrevCommentsPopupLabelTicketNum.Replace("{0}", tktid) + " - " + Ticket.GetStatusTranslatedValue(drTicket["Status_ID"].ToString());
		// The parent ID comes from the row and is empty when the column is null.
		hdnParentID.Value = drTicket["Parent_TicketID"].ToString();

		#region Populate Location
		//Suggested_Location

		if (!(drTicket["Suggested_Location"] == DBNull.Value))
		{
			string sLocation = Location.GetLocationTextFromID(Convert.ToInt32(drTicket["Suggested_Location"].ToString()));
			// If the location text is not in the list, it is added with the ID looked up from that
			// text, so the selection below can find it.
			if (null == ddlTicket_Location.Items.FindByText(sLocation))
			{
				ListItem li = new ListItem(sLocation, Location.GetLocationIDFromText(sLocation).ToString());
				ddlTicket_Location.Items.Add(li);
			}
			ddlTicket_Location.ClearSelection();
            // When the location is the "Ungrouped" resource text, the item is chosen by value,
            // either "" or "0", rather than by text. SelectedValue throws when "0" is missing, so
            // that attempt is wrapped in a try.
            if (Resources.SMResources.UngroupedText == sLocation)
            {
                bool hasUngrouped = false;
                foreach (ListItem item in ddlTicket_Location.Items)
                    if (item.Value == "") hasUngrouped = true;
                    else hasUngrouped = false;

                if (hasUngrouped)
                {
                    ddlTicket_Location.SelectedValue = String.Empty;
                }
                else
                {
                    try
                    {
                        ddlTicket_Location.SelectedValue = "0";
                    }
                    catch (Exception x)
                    {
                        System.Console.WriteLine(x.Message);
                    }
                }
            }
            else ddlTicket_Location.Items.FindByText(sLocation).Selected = true;
        }
		#endregion


		#region Populate Event
		//event type
		try
		{
			// If the event ID is not in the list, SelectedValue throws. The catch then adds the
			// translated type name under that ID and selects it, without running the event-type
			// handler.
			ddlTicket_EventType.SelectedValue = drTicket["Event_ID"].ToString();
			ddlTicket_EventType_SelectedIndexChanged(this, new EventArgs());
		}
		catch
		{
            ddlTicket_EventType.ClearSelection();
            ddlTicket_EventType.Items.Add(new ListItem(SMEvent.GetTranslatedTypeName(Convert.ToInt32(drTicket["Event_ID"].ToString()))
                                                      ,drTicket["Event_ID"].ToString()));
            ddlTicket_EventType.Items.FindByValue(drTicket["Event_ID"].ToString()).Selected = true;
		}

			//event area
			string eventAreaValue;
			// Empty area and definition IDs map to "0" when they are selected.
			if (drTicket["Event_Area_ID"].ToString() == String.Empty)
			{
				eventAreaValue = "0";
			}
			else
			{
				eventAreaValue = drTicket["Event_Area_ID"].ToString();
			}

			string eventDefinitionValue;
			if (drTicket["Event_Definition_ID"].ToString() == String.Empty)
			{
				eventDefinitionValue = "0";
			}
			else
			{
				eventDefinitionValue = drTicket["Event_Definition_ID"].ToString();
			}

			 

		// This uses the same fallback as event type: an area missing from the list is added by its
		// category name. The area handler then runs in both cases, so the definition list is
		// refilled before the definition is selected.
		try
		{
			ddlTicketEventArea.SelectedValue = eventAreaValue;
		}
		catch
		{
            ddlTicketEventArea.ClearSelection();
            ddlTicketEventArea.Items.Add(new ListItem( SMEvent.GetCategoryName(Convert.ToInt32(drTicket["Event_Area_ID"].ToString())), drTicket["Event_Area_ID"].ToString()));
            ddlTicketEventArea.Items.FindByValue(drTicket["Event_Area_ID"].ToString()).Selected = true;
            upEventArea.Update();
		}
		ddlTicketEventArea_OnSelectedIndexChanged(this, new EventArgs());

		    try
		    {
                ddlTicketEventDefinition.SelectedValue = eventDefinitionValue;
		    }
		    catch
		    {
                ddlTicketEventDefinition.ClearSelection();
                ddlTicketEventDefinition.Items.Add(new ListItem(SMEvent.GetCategoryName(Convert.ToInt32(drTicket["Event_Definition_ID"].ToString())), drTicket["Event_Definition_ID"].ToString()));
                ddlTicketEventDefinition.Items.FindByValue(drTicket["Event_Definition_ID"].ToString()).Selected = true;
                upEventDefinition.Update();
		    }
		#endregion

		#region TicketRelationships
		// GetTicketPKFromID turns the display ID into the primary key used by the relationship,
		// history, attachment and asset loaders. hasChildren instead takes hdnTicketID parsed as
		// an int.
		PopulateRelatedTickets(Ticket.GetTicketPKFromID(tktid));

        if (Ticket.hasChildren(Convert.ToInt32(hdnTicketID.Value)))
        {
            // hdnHasChildTickets is "1" when the ticket has children and empty otherwise.
            hdnHasChildTickets.Value = "1";
        }else{
            hdnHasChildTickets.Value = "";
        }
        upTabContainer.Update();
        upPanelAssociateParent.Update();
		#endregion
        #region TicketHistory
        PopulateTicketHistory(Ticket.GetTicketPKFromID(tktid));
        PopulateAttachments(Ticket.GetTicketPKFromID(tktid));
        #endregion
        #region AssetDetails
        // The asset fields are first filled from the ticket's own columns. PopulateTicketAssets
        // then loads the associated assets list.
        txtTicket_AssetName.Text = drTicket["System_Name"].ToString();
        txtTicket_AssetIP.Text = drTicket["IP_Address"].ToString();
        txtTicket_Description.Text = drTicket["AssetDescription"].ToString();
        txtTicket_AssetNumber.Text = drTicket["AssetNumber"].ToString();
        txtTicket_SerialNumber.Text = drTicket["AsssetSerialNumber"].ToString();
        txtTicket_Location.Text = drTicket["AssetLocation"].ToString();
        txtTicket_Owner.Text = drTicket["AssetOwner"].ToString();

        PopulateTicketAssets(Ticket.GetTicketPKFromID(tktid));

       

        // A selected associated asset locks the asset search controls and enables Clear Selection.
        // With no selection, the setup matches LoadNewTicket.
        if (lbTicket_AssociatedAssets.SelectedIndex != -1)
        {
            btnClearSelection.Enabled = true;
            btnRefreshAvailableAssets.Enabled = false;
            ddlSearchAssetType.Enabled = false;
            txtSearchAsset.Enabled = false;
            btnSearchAsset.Enabled = false;
            cbShowAllSystems.Enabled = false;
            cbShowCustomerSystems.Enabled = false;
        }
        else
        {
            btnClearSelection.Enabled = false;
            btnRefreshAvailableAssets.Enabled = true;
            ddlSearchAssetType.Enabled = true;
            txtSearchAsset.Enabled = true;
            btnSearchAsset.Enabled = true;
            cbShowAllSystems.Enabled = true;
            cbShowCustomerSystems.Enabled = true;
        }



        // GetSystemDetails is called with the row's Pk_Ticket value rather than the display ID.
        GetSystemDetails(Convert.ToInt32(drTicket["Pk_Ticket"]));
        upAssociatedAssetsListbox.Update();
        upSearchAsset.Update();
        upCbsForAssetsList.Update();
        #endregion
        #region AssetFieldsOnTicket
        // The ticket row's asset columns are written again only when no associated asset is
        // selected. When one is selected, whatever the asset loading above set is kept.
        if (lbTicket_AssociatedAssets.Items.Count > 0 && lbTicket_AssociatedAssets.GetSelectedIndices().Length>0)
        {
        }else{
            txtTicket_AssetName.Text = drTicket["System_Name"].ToString();
            txtTicket_AssetIP.Text = drTicket["IP_Address"].ToString();
            txtTicket_Description.Text = drTicket["AssetDescription"].ToString();
            txtTicket_AssetNumber.Text = drTicket["AssetNumber"].ToString();
            txtTicket_SerialNumber.Text = drTicket["AsssetSerialNumber"].ToString();
            txtTicket_Location.Text = drTicket["AssetLocation"].ToString();
            txtTicket_Owner.Text = drTicket["AssetOwner"].ToString();

        }

        upAssoicatedAssetsSerialNumber.Update();
        upAssociatedAssetsOwner.Update();
        upAssociatedAssetsLocation.Update();
        upAssociatedAssetsNumber.Update();
        upAssociatedAssetsName.Update();
        upAssociatedAssetsDescription.Update();
        upAssociatedAssetsIP.Update();
        upAssociatedAssetsNotes.Update();
        upAssociatedFinanceNotes.Update();
        upAssociatedAssetsServiceNotes.Update();

		#endregion

        #region DescriptionRegion
        txtTicket_Summary.Text = drTicket["Summary"].ToString();

        if (!(drTicket["Est_Completion_Date"] == DBNull.Value))
		{
			// The date is formatted with the current thread culture, so month abbreviations and
			// the AM/PM designator are localised. The same string goes to hdnEST.
			txtTicket_EstCompletionDate.Text = Convert.ToDateTime(drTicket["Est_Completion_Date"]).ToString("yyyy-MMM-dd hh:mm:ss tt",System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
			hdnEST.Value = Convert.ToDateTime(drTicket["Est_Completion_Date"]).ToString("yyyy-MMM-dd hh:mm:ss tt",System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
		}
         
        // Both the SelectedValue assignment and FindByValue require the priority ID to be in the
        // list.
        ddlTicket_Priority.SelectedValue = drTicket["Priority_ID"].ToString();
        ddlTicket_Priority.Items.FindByValue(drTicket["Priority_ID"].ToString()).Selected = true;

        litTicketStatus.Text = Ticket.GetStatusTranslatedValue(drTicket["Status_ID"].ToString());
        // hdnStatusID stores the integer value of the status enum, not the letter code from the
        // row.
        hdnStatusID.Value = Convert.ToInt32(Ticket.GetStatusEnumValue(drTicket["Status_ID"].ToString())).ToString();
        upTabContainer.Update();
		// A closed ticket ("C") disables the form and the save button and shows reopen instead of
		// close. Every other status does the reverse.
		if (drTicket["Status_ID"].ToString() == "C")
		{
			EnableDisableForm(false);
			btnTicket_SaveTicket.Enabled = false;
			btnReOpenTicket.Visible = true;
			btnCloseTicket.Visible = false;
			upPanelTicketToolbar.Update();
		}
		else
		{
			EnableDisableForm(true);
			btnTicket_SaveTicket.Enabled = true;
			btnReOpenTicket.Visible = false;
			btnCloseTicket.Visible = true;
			upPanelTicketToolbar.Update();
		}
		#endregion
        #region AssignedUsers
        string firstTech = drTicket["Assignee"].ToString().Split(',').GetValue(0).ToString();
        // Site_ID must parse as a Guid. The site's technicians are loaded before assignees are
        // matched against them.
        Guid siteid = new Guid(drTicket["Site_ID"].ToString());

        GetTechniciansForSite(siteid);

        string strAssigneString = String.Empty;
        // Each technician whose value appears among the comma-separated assignees is selected, and
        // its text is appended with ", ". Matching is by whole value, so "3" does not match "13".
        // For example, matches X and Y give "X, Y, ", which is then trimmed to "X, Y".
        foreach (ListItem li in lbTicket_Users.Items)
        {
            if ((drTicket["Assignee"].ToString().Split(',')).Contains(li.Value))
            {
                li.Selected = true;
                strAssigneString = strAssigneString + li.Text + ", ";
            }
        }
        // The length check keeps an empty string from being trimmed when no technician matched.
        if (strAssigneString.Length > 2)
        {
            strAssigneString = strAssigneString.Remove(strAssigneString.Length - 2);
        }
        lblAssignedTechs.Text = strAssigneString;
		#endregion
		#region CustomerInformation
		txtCustName.Text = drTicket["Customer_Name"].ToString();
		txtCustEmail.Text = drTicket["Customer_Email"].ToString();
		txtCustPhone.Text = drTicket["Customer_Phone"].ToString();
		txtCustWinLogin.Text = drTicket["Customer_WinLogin"].ToString();
		txtRoomNumber.Text = drTicket["RoomNumber"].ToString();
        upRoomNum.Update();
		#endregion

		#endregion

		#region Comments
		// Both comment data sources get the ticket ID as their default parameter before Comments
		// is bound.
		SqlDS_GvTicket_PrevComments.SelectParameters["TicketID"].DefaultValue = tktid;
		SqlDS_GvTicket_PrevComments_old.SelectParameters["TicketID"].DefaultValue = tktid;
		Comments.DataBind();
		upActivity.Update();
		#endregion

		#region GenerateSummary
		string numComments = TicketExtensions.GetNumberofCommentsForTicket(tktid);
		// A comment count of "0" is stored as an empty hidden field.
		hdnNumComments.Value = numComments == "0" ? String.Empty : numComments;

		// The event label is built as "event - area - definition", and an empty area or definition
		// is left out.
		StringBuilder sbEvent = new StringBuilder();
		sbEvent.Append(SMEvent.GetEventNameForEventID(Convert.ToInt32(drTicket["Event_ID"])));

		if (drTicket["Event_Area_ID"].ToString() != null && drTicket["Event_Area_ID"].ToString() != String.Empty)
		{
			sbEvent.Append(" - " + SMEvent.GetCategoryName(Convert.ToInt32(drTicket["Event_Area_ID"])));
		}

		if (drTicket["Event_Definition_ID"].ToString() != null && drTicket["Event_Definition_ID"].ToString() != String.Empty)
		{
			sbEvent.Append(" - " + SMEvent.GetCategoryName(Convert.ToInt32(drTicket["Event_Definition_ID"])));
		}

        // When the query string has mobile=1, an h3 and two encoded paragraphs go into
        // plMobileSummary. Otherwise the label goes to a literal and the summary to a read-only
        // multiline text box with ID litSummary.
        if (null != Request.QueryString["mobile"] && Request.QueryString["mobile"].ToString() == "1")
        {
            HtmlGenericControl h3 = new HtmlGenericControl("h3");
            HtmlGenericControl pSummary = new HtmlGenericControl("p");
            HtmlGenericControl pCust = new HtmlGenericControl("p");
            h3.InnerHtml = sbEvent.ToString();
            pSummary.InnerHtml = HttpUtility.HtmlEncode(drTicket["summary"].ToString());
            pCust.InnerHtml = HttpUtility.HtmlEncode(drTicket["Customer_Name"].ToString());

            plMobileSummary.Controls.Add(h3);
            plMobileSummary.Controls.Add(pSummary);
            plMobileSummary.Controls.Add(pCust);

        }
        else
        {
            litEvents.Text = sbEvent.ToString();
            TextBox t = new TextBox();
            t.Text = drTicket["summary"].ToString();
            t.TextMode = TextBoxMode.MultiLine;
            t.Rows = 10;
            t.ID = "litSummary";
            t.CssClass = "form-control litSummary";
            t.ReadOnly = true;

            plSummary.Controls.Add(t);

		litCustomer.Text = HttpUtility.HtmlEncode(drTicket["Customer_Name"].ToString());
        }

		#endregion


		#region Populate Checklist
		// Each checklist response is rendered as a span that carries its id in a data-checklistid
		// attribute.
		List<Portal.ChecklistResponse> responses = new List<Portal.ChecklistResponse>();
		PortalExtensions.Load(responses, Convert.ToInt32(tktid));
		StringBuilder sbCheckResp = new StringBuilder();
		foreach (Portal.ChecklistResponse r in responses)
		{
			sbCheckResp.Append("<span data-checklistid='" + r.id + "' class='checklist fa fa-file-text-o fa-3x'></span>");
		}
		litChecklist.Text = sbCheckResp.ToString();
		#endregion

		#region DistributionList
		// The distribution list is rebuilt from scratch. Each comma-separated ID in AddlEmails is
		// resolved to an address, added to the list and appended to strDistroString, whose
		// trailing ", " is then trimmed.
		lbDistributionList.ClearSelection();
		lbDistributionList.Items.Clear();
		string strDistroString = string.Empty;
		if (!(drTicket["AddlEmails"] == DBNull.Value))
		{
			foreach (string email in (drTicket["AddlEmails"].ToString().Split(',')))
			{
				string address = Ticket.GetEmailFromEmailId(email);
				lbDistributionList.Items.Add(address);
				strDistroString = strDistroString + address + ", ";
			}
		}
		if (strDistroString.Length > 2) strDistroString = strDistroString.Substring(0, strDistroString.Length - 2);

		// The alert-customer box is checked only when the customer email exactly matches an entry
		// already on the distribution list.
		if (txtCustEmail.Text != String.Empty && lbDistributionList.Items.FindByText(txtCustEmail.Text) != null)
		{
			cbAlertCustomerEmail.Checked = true;
		}
		else
		{
			cbAlertCustomerEmail.Checked = false;
		}
		#endregion

		//display information about the reporter
		lblReporterName.Text = "";
		// The reporter labels are cleared first, so values from an earlier load do not stay. The
		// panel is shown only when ReportedByName is non-null, and each value is HTML-encoded.
		lblReporterEmail.Text = "";
		lblReporterPhone.Text = "";
		if (!(drTicket["ReportedByName"] == DBNull.Value))
		{
			pnReporter.Visible = true;
			lblReporterName.Text = HttpUtility.HtmlEncode(drTicket["ReportedByName"].ToString());
			if(!(drTicket["ReportedByEmail"] == DBNull.Value))
			{
				lblReporterEmail.Text = HttpUtility.HtmlEncode(drTicket["ReportedByEmail"].ToString());
			}
			if (!(drTicket["ReportedByPhone"] == DBNull.Value))
			{
				lblReporterPhone.Text = HttpUtility.HtmlEncode(drTicket["ReportedByPhone"].ToString());
			}
		}
		// Custom field definitions are loaded before this ticket's values are filled into them,
		// and tktid must parse as an int.
		LoadCustomFields();
		PopulateCustomFields(Convert.ToInt32(tktid));

		#region Final Section
		// The final step marks the form as a saved ticket: it shows comments and enables delete
		// and research, the reverse of LoadNewTicket.
		hdnTicketID.Value = tktid;
		TabTicketComments.Visible = true;
		btnDeleteTicket.Disabled = false;
		btnResearch.Enabled = true;

		panelCreateEditTicket.Update();
        upTabContainer.Update();
		#endregion
	}
}
