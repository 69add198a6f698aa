using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Threading;
using System.Globalization; 
using System.Linq;
using System.Collections.Generic;
using AjaxControlToolkit;

public partial class Ticketing : System.Web.UI.Page
{
    /// <summary>
    /// Refreshes the parent/child tab for one ticket: fills the parent and related grids and sets
    /// the enabled state of the Create Child, Associate Parent and Detach Parent buttons. A ticket
    /// with a parent can have neither a new parent nor children; a ticket that already has children
    /// can take no parent.
    /// </summary>
    protected void PopulateRelatedTickets(int TicketID)
    {
        //Clear out the Parent ID textbox
        txtParentTicketID.Text = "";
        // Both grids are emptied before the lookup, so a ticket with no parent and no children
        // leaves them blank instead of showing the previously viewed ticket's rows.
        grdTicketParent.DataSource = null;
        grdTicketParent.DataBind();

        grdTicketRelatedTickets.DataSource = null;
        grdTicketRelatedTickets.DataBind();

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            //Write out query
            SqlCommand _SqlCommand = new SqlCommand("SELECT Parent_TicketID FROM SMTickets WHERE Ticket_ID = " + TicketID, conn);
            
            //Open Connection & get results
            conn.Open();
            // ExecuteScalar yields DBNull when Parent_TicketID is NULL; if no row matches
            // Ticket_ID it yields null, and null also differs from DBNull, so the branch below
            // runs and result.ToString() throws.
            Object result = _SqlCommand.ExecuteScalar();
            conn.Close();

            //Check if this ticket is not a parent (Has a parent ticket ID)
            if (result != System.DBNull.Value)
            {
                //Enable Detach Parent button if this ticket is the not current ticket
                if (hdnTicketID.Value != "")
                {
                    // This if/else sets the same buttons that are set again unconditionally just
                    // after it, so whatever this branch assigns is overwritten before the page
                    // renders.
                    btnCreateChild.Enabled = false;
                    btnAssociateParent.Enabled = false;
                    btnRemoveParent.Enabled = true;
                }
                //Disable Detach Parent button if this ticket is the current ticket
                else
                {
                    btnCreateChild.Enabled = false;
                    btnAssociateParent.Enabled = false;
                    btnRemoveParent.Enabled = false;
                }

                //Show/Hide Child Button and associate parent button
                //If a ticket has a parent it can't give birth.
                btnCreateChild.Enabled = false;
                // These final assignments decide the button state: a child ticket can only be
                // detached.
                btnAssociateParent.Enabled = false;
                btnRemoveParent.Enabled = true;
                //Show the parent ticket label
                lblParentTicket.Visible = true;

                //Display parent ticket ID  
                txtParentTicketID.Text = result.ToString();

                //Show parent ticket in upper grid
                grdTicketParent.DataSource = Ticket.FetchParentTicket(TicketID);
                grdTicketParent.DataBind();

                //Show associated child tickets in lower grid

                //Child's siblings are the child, its parent ticket id and other child tickets connected to the parent.
                //We don't want the child to show up in the lower list, so remove it.
                DataSet tempds = Ticket.FetchChildTickets(Convert.ToInt32(result));
                // _RowNumber ends as the index of the matching row because the loop breaks on the
                // match; the row is removed after the loop, since removing while enumerating Rows
                // would throw.
                int _RowNumber = -1;
                bool _DeletedRow = false;
                foreach (DataRow _Row in tempds.Tables[0].Rows)
                {
                    _RowNumber++;
                    // Siblings are fetched by the parent's ID, so the list includes the current
                    // ticket itself; it is matched by Ticket_ID and taken out.
                    if (Convert.ToInt32(_Row["Ticket_ID"]) == TicketID)
                    {
                        _DeletedRow = true;
                        break;
                    }
                }

                //Remove the row from the dataset if it was found
                if (_DeletedRow)
                    tempds.Tables[0].Rows.RemoveAt(_RowNumber);

                //Show related child tickets
                grdTicketRelatedTickets.DataSource = tempds;
                grdTicketRelatedTickets.DataBind();
                
            }
            else
            {
                //Hide the parent label and disable the Detach Parent button
                lblParentTicket.Visible = false;
                // No parent here, so a ticket that is itself a parent shows its own ID in the
                // parent box and lists its children below.
                btnRemoveParent.Enabled = false;

                //Has this ticket been a parent yet? Check if Ticket ID is used as a parent for other tickets
                if (Ticket.FetchChildTickets(Convert.ToInt32(TicketID)).Tables[0].Rows.Count > 0)
                {
                    // The ticket's own ID goes into the parent box to show it heads the group.
                    txtParentTicketID.Text = TicketID.ToString();

                    //We don't want to be able to give this ticket a parent ID
                    btnAssociateParent.Enabled = false;
                    // A parent can gain more children but cannot itself be attached to another
                    // parent, keeping the hierarchy to one level.
                    btnCreateChild.Enabled = true;

                    //Show various ticket IDs associated with this parent ID
                    grdTicketRelatedTickets.DataSource = Ticket.FetchChildTickets(Convert.ToInt32(TicketID));
                    grdTicketRelatedTickets.DataBind();
                }
                else
                {
                    //This ticket could be the parent, or could have no children/parent
                    //Give it a parent or creat a ticket as a child to it 
                    btnAssociateParent.Enabled = true;
                    // A ticket with neither parent nor children may go either way.
                    btnCreateChild.Enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Opens the modal listing tickets that may become this ticket's parent; requires hdnTicketID
    /// to hold a numeric ID or Convert.ToInt32 throws.
    /// </summary>
    protected void btnAssociateParent_Click(object sender, EventArgs e)
    {
        //First clear and bind grid

        //Clear Parent grid and update parent ticket panel
        grdParentTickets.DataSource = null;
        grdParentTickets.DataBind();

        // Rebound on each open so the list reflects relationships changed since the page loaded.
        grdParentTickets.DataSource = Ticket.FetchAvailableParentTickets(Convert.ToInt32(hdnTicketID.Value));
        grdParentTickets.DataBind();

        mpeAssociateParent.Show();
    }

    /// <summary>
    /// Detaches the current ticket from its parent, logs the change and refreshes every panel that
    /// shows relationships or history.
    /// </summary>
    protected void btnRemoveParent_Click(object sender, EventArgs e)
    {
        int _TicketID = Convert.ToInt32(hdnTicketID.Value);
        // The parent ID is read before removal so the history entry can record the old value; if
        // there was none, the nullable's ToString gives an empty string.
        int? _OriginalID = Ticket.GetParentTicketId(_TicketID);

        //Remove the parent ticket
        Ticket.RemoveParentFromChild(_TicketID);

        //Log"remove parent" action
        Ticket.LogTicketHistory(_TicketID, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.Ticketing_ParentTicketID, _OriginalID.ToString(), "");
       
        //Update the parent Grid 
        Comments.DataBind();
        // The update panels are refreshed explicitly because only they re-render on a partial
        // postback.
        upActivity.Update();
        upTabTicketParentChild.Update();

        //Update parent ID, related ticket, related history, and attachments
        PopulateRelatedTickets(_TicketID); //Also readjusts button states

        // History is repopulated after logging so the new detach entry appears.
        PopulateTicketHistory(_TicketID);

        PopulateAttachments(_TicketID);
        if (hdnIsMobile.Value == "1")
            rptTicketList.DataBind();
        else
        {
            // The ticket list is rebound in whichever form the client is using, mobile repeater or
            // desktop grid.
            gvTicketsMain.DataBind();
        }

        upTicketsMain.Update();
    }

    //Create a ticket with this Id as the parent
    protected void btnCreateChild_Click(object sender, EventArgs e)
    {
        // hdnTicketID is cleared near the end of this method to put the form in new-ticket mode,
        // so the parent ID must be captured first.
        string tempTicketID = hdnTicketID.Value; //store the id of the ticket we are creating the child from
        // Requires the parent ticket to exist; Rows[0] throws on an empty result.
        DataRow _TicketInfo = Ticket.FetchTicketInfo(tempTicketID).Tables[0].Rows[0];
        // Rebinds the site-dependent lists before the auto-populate steps select values in them.
        ddlTicket_Sites_SelectedIndexChanged(ddlTicket_Sites, new EventArgs());

        //Now auto populate
        if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoPopulateChildren)
        {
            // Each AutoPopulate flag decides whether one field keeps the parent's value or is
            // reset; all are ignored unless both Cascade and AutoPopulateChildren are on.
            if (!TicketRelationships.TicketRelationships.AutoPopulateSite)
            {
                ddlTicket_Sites.ClearSelection();
            }

            // Clearing the items then calling DataBind reloads the list with nothing selected.
            if (!TicketRelationships.TicketRelationships.AutoPopulateLocation)
            {
                ddlTicket_Location.Items.Clear();
                ddlTicket_Location.DataBind();
            }
            else
            {
                ddlTicket_Location.ClearSelection();

                // The parent's location is selected only if it exists in the reloaded list, so a
                // missing value leaves no selection.
                if (ddlTicket_Location.Items.FindByValue(_TicketInfo["Suggested_Location"].ToString()) != null)
                    ddlTicket_Location.Items.FindByValue(_TicketInfo["Suggested_Location"].ToString()).Selected = true;
            }


            // Needed to check both the list of users and the list of group before doing auto populate, since tikects could have either one be populated. Check to see which one needs to be populated.
            if (!TicketRelationships.TicketRelationships.AutoPopulateAssignedTo)
            {
                lbTicket_Users.ClearSelection();
                lbTicket_Users.DataBind();
            }
            else
            {
                //auto-populate the assigned users
                if (_TicketInfo["Assignee"].ToString().Length > 1)//auto-populate the assignee
                {
                    string[] _Assignees = _TicketInfo["Assignee"].ToString().Split(',');

                    foreach (string _UserPK in _Assignees)
                    {
                        // Keys not in the list give FindByValue null, IndexOf then returns -1, and
                        // the key is skipped.
                        int _ItemIndex = lbTicket_Users.Items.IndexOf(lbTicket_Users.Items.FindByValue(_UserPK));
                        if (_ItemIndex > -1)
                        {
                            lbTicket_Users.Items[_ItemIndex].Selected = true;
                        }
                    }
                }
                else if (_TicketInfo["Assignee"].ToString().Length == 1)//auto-populate the assignee from groups
                {
                    lbTicket_Users.SelectedValue = _TicketInfo["Assignee"].ToString();
                }
                
            }


            if (!TicketRelationships.TicketRelationships.AutoPopulateRoomNumber)
            {
                txtRoomNumber.Text = string.Empty;
            }
            if (!TicketRelationships.TicketRelationships.AutoPopulateAssetInfo)
            {
                lbTicket_AssociatedAssets.Items.Clear();
                lbTicket_AssociatedAssets.DataBind();
                // Called with a null sender; the handler must not rely on it.
                btnClearSelection_OnClick(null, System.EventArgs.Empty);
                txtTicket_AssetName.Text = string.Empty;
                txtTicket_AssetIP.Text = string.Empty;
            }
            else
            {
                PopulateAndSelectAssets(Convert.ToInt32(tempTicketID));
                GetSystemDetails(Convert.ToInt32(tempTicketID));
            }

            if (!TicketRelationships.TicketRelationships.AutoPopulateCustomerInfo)
            {
                txtCustName.Text = string.Empty;
                txtCustEmail.Text = string.Empty;
                txtCustWinLogin.Text = string.Empty;

            }

            if (!TicketRelationships.TicketRelationships.AutoPopulatePriority)
            {
                // Index 0 is the blank entry in these lists.
                ddlTicket_Priority.SelectedIndex = 0; //default to no priority
            }

            if (!TicketRelationships.TicketRelationships.AutoPopulateEventType)
            {
                ddlTicket_EventType.SelectedIndex = 0; //default to no event type
                // Fires the event-type handler by hand so fields depending on the event type reset
                // as well.
                ddlTicket_EventType_SelectedIndexChanged(new object(), new EventArgs());
            }

            //Always reset the status
            litTicketStatus.Text = "<span class='label label-default'>" + Resources.SMResources.NewText + "</span>";

            // Each asset panel is refreshed explicitly so a partial postback shows the
            // auto-populated values.
            upAssoicatedAssetsSerialNumber.Update();
            upAssociatedAssetsOwner.Update();
            upAssociatedAssetsLocation.Update();
            upAssociatedAssetsNumber.Update();
            upAssociatedAssetsName.Update();
            upAssociatedAssetsDescription.Update();
            upAssociatedAssetsIP.Update();
            updtpnlTicketUsers.Update();


        }
        else//ignore all of the cascading logic and clear the data
        {
            // With cascading off, the child form starts blank apart from the parent link.
            ddlTicket_Sites.ClearSelection();
            ClearTicketForm();
        }
        //set the parent ticket id
        txtParentTicketID.Text = tempTicketID;
        // These fields are always blank on a new child, regardless of the auto-populate flags.
        lblTicketID.Text = Resources.SMResources.TicketingCreateNewTicket;
        txtTicket_Summary.Text = string.Empty;
        litDescription.Text = string.Empty;
        txtTicket_NewComment.Text = string.Empty;
        ddlCannedtext.SelectedValue = string.Empty;
        txtTicket_ActualTimeSpent.Text = string.Empty;
        cbPublicComment.Checked = false;
        
        //Check to see if parent ticket is closed, if it is disable the child ticket
        if (_TicketInfo["Status_ID"].ToString() == "C")//the parent is already closed
        {
            EnableDisableForm(false);
        }
        else
        {
            EnableDisableForm(true);
        }

        //Update buttons
        btnTicket_DeleteTicket.Enabled = false;
        btnResearch.Enabled = false;
        btnAssociateParent.Enabled = false;
        btnCreateChild.Enabled = false;
        btnRemoveParent.Enabled = false;

        //set up the history grid
        
        grdTicketHistory.DataBind();

        upTicketHistory.Update();


        if (hdnIsMobile.Value == "1")
            rptTicketList.DataBind();
        else
        {
            gvTicketsMain.DataBind();
        }

        upTicketsMain.Update();
        // Chooses the opening tab from the user's dashboard setting: values 1–5 map to tab indexes
        // 0–4, and anything else falls back to Activity Details.
        switch (UserSettings.UserSettings.FetchDefaultSettingValue(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                    UserSettings.UserSettings.SettingID.User_Dashboard,
                    GarlaVoDashboard.Dashboard.DashboardType.Ticketing))
        {
            case 1://HTML or URL
                TabContainer1.ActiveTabIndex = 0;
                break;
            case 2://Activity Details
                TabContainer1.ActiveTabIndex = 1;
                break;
            case 3://Asset Details Tab
                TabContainer1.ActiveTabIndex = 2;
                break;
            case 4://Ticket Info
                TabContainer1.ActiveTabIndex = 3;
                break;
            case 5:
                TabContainer1.ActiveTabIndex = 4;
                break;
            default:
                TabContainer1.ActiveTabIndex = 1;//Activity Details
                break;
        }
        // An empty hidden ID puts the form in new-ticket mode; the parent link is kept in
        // txtParentTicketID.
        hdnTicketID.Value = string.Empty;

        ((Control)TabTicketComments).Visible = false; //Deactivate this tab again

        // The class is removed before being added so the attribute holds just the one value.
        Panel1.Attributes.Remove("class");
        Panel1.Attributes.Add("class", "panelCreateEditTicket");

        panelCreateEditTicket.Update();

        // Hides the ticket list while the create form is shown.
        panelTickets.Attributes.Add("class", "hide");

        upPanelTickets.Update();


        upTabContainer.Update();
    }
    #region parentChildtickets
    /* This section handles the display of related parent and child tickets 
     * */

    /* Updates the Parent Ticket Grid
     */
    protected void grdTicketParent_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Applies row styling, click-to-select and readable text to the parent grid. The cell
        // indexes must match the grid's column order: 1 event type, 2 site, 3 location, 5 summary,
        // 6 assignees, 7 priority, 8 status.
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Normal)
        {
            e.Row.CssClass = "normal";
        }
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Alternate)
        {
            e.Row.CssClass = "alternate";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='pointer'");
            // The postback fires only when a TD is clicked, so clicks on links or controls inside
            // a cell keep their own behavior. srcElement is tried before target.
            e.Row.Attributes.Add("onclick", "var ele = event.srcElement; if(!ele){ ele = event.target; } " +
                                            "if(ele.tagName == 'TD'){ "
                                            + Page.ClientScript.GetPostBackEventReference(grdTicketParent, "Select$" + e.Row.RowIndex)
                                            + " } ");

            //Event Type Name
            e.Row.Cells[1].Text = SMEvent.GetTranslatedTypeName(Convert.ToInt32(e.Row.Cells[1].Text));

            //Site Name
            Guid _SiteID = System.Guid.Empty;
            // Text that does not parse as a Guid leaves Guid.Empty, which is passed on for the
            // name lookup.
            string _SiteIDString = e.Row.Cells[2].Text;
            try
            {
                _SiteID = new Guid(_SiteIDString);
            }
            catch
            {
                //eat it
            }
            e.Row.Cells[2].Text = SMSite.GetSiteName(_SiteID);

            //Assigned To Names
            string _UserList = "";
            // The trailing ", " is trimmed below; an empty cell still yields one element, whose
            // looked-up name is shown.
            foreach (string _User in e.Row.Cells[6].Text.Split(','))
            {
                _UserList += UserDetails.GetUserNameFromUserPk(_User) + ", ";
            }
            if (_UserList.Length > 0)
            {
                _UserList = _UserList.Substring(0, _UserList.Length - 2);
            }

            //Location Name
            int _LocID;
            // Non-numeric text, such as an empty cell, shows as ungrouped.
            if (Int32.TryParse(e.Row.Cells[3].Text, out _LocID))
            {
                int _Tempint = Convert.ToInt32(e.Row.Cells[3].Text);
                e.Row.Cells[3].Text = Location.GetLocationTextFromID(_Tempint);
            }
            else
            {
                e.Row.Cells[3].Text = Resources.SMResources.UngroupedText;
            }

            //Translate summary so ~*~ isn't repeated a ton
            if (e.Row.Cells[5].Text.Length > 150)
            {
                // Summaries over 150 characters are cut to 150 and end in "...".
                e.Row.Cells[5].Text = e.Row.Cells[5].Text.Substring(0, 150) + "...";
            }

            e.Row.Cells[6].Text = _UserList;

            // Cells 7 and 8 must hold a numeric priority and a status code, or the conversion
            // throws.
            e.Row.Cells[7].Text = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)Convert.ToInt32(e.Row.Cells[7].Text));

            e.Row.Cells[8].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[8].Text);
        }
    }

    /* Handles selecting a ticket to view
     */
    protected void grdTicketParent_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Opening the chosen ticket goes through Session and the main grid's selection handler,
        // which loads it.
        string _SelectedID = grdTicketParent.DataKeys[grdTicketParent.SelectedRow.RowIndex].Value.ToString();

        //Reset the form
        ClearTicketForm();

        //Update the global variable to handle selecting "New Ticket"
        Session["Pk_Ticket"] = _SelectedID;

        if (hdnIsMobile.Value == "1")
            rptTicketList.DataBind();
        else
        {
            // Invoked directly with a null sender to load the ticket stored in Session.
            gvTicketsMain_SelectedIndexChanged(null, System.EventArgs.Empty);
        }
    }

    /* Updates the Child Ticket Grid
     * */
    protected void grdTicketRelatedTickets_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Same formatting as the parent grid; the column layout must match it.
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Normal)
        {
            e.Row.CssClass = "normal";
        }
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Alternate)
        {
            e.Row.CssClass = "alternate";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='pointer'");
            e.Row.Attributes.Add("onclick", "var ele = event.srcElement; if(!ele){ ele = event.target; } " +
                                "if(ele.tagName == 'TD'){ "
                                + Page.ClientScript.GetPostBackEventReference(grdTicketRelatedTickets, "Select$" + e.Row.RowIndex)
                                + " } ");

            //Event Type Name
            e.Row.Cells[1].Text = SMEvent.GetTranslatedTypeName(Convert.ToInt32(e.Row.Cells[1].Text));

            //Site Name
            Guid _SiteID = System.Guid.Empty;
            string _SiteIDString = e.Row.Cells[2].Text;
            try
            {
                _SiteID = new Guid(_SiteIDString);
            }
            catch
            {
                //eat it
            }
            e.Row.Cells[2].Text = SMSite.GetSiteName(_SiteID);

            //Assigned To Names
            string _UserList = "";
            foreach (string _User in e.Row.Cells[6].Text.Split(','))
            {
                _UserList += UserDetails.GetUserNameFromUserPk(_User) + ", ";
            }
            if (_UserList.Length > 0)
            {
                _UserList = _UserList.Substring(0, _UserList.Length - 2);
            }

            //Location Name
            int _LocID;
            if (Int32.TryParse(e.Row.Cells[3].Text, out _LocID))
            {
                int _Tempint = Convert.ToInt32(e.Row.Cells[3].Text);
                e.Row.Cells[3].Text = Location.GetLocationTextFromID(_Tempint);
            }
            else
            {
                e.Row.Cells[3].Text = Resources.SMResources.UngroupedText;
            }

            //Translate summary so ~*~ isn't repeated a ton
            if (e.Row.Cells[5].Text.Length > 150)
            {
                e.Row.Cells[5].Text = e.Row.Cells[5].Text.Substring(0, 150) + "...";
            }

            e.Row.Cells[6].Text = _UserList;

            e.Row.Cells[7].Text = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)Convert.ToInt32(e.Row.Cells[7].Text));

            e.Row.Cells[8].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[8].Text);
        }
    }

    /* Handles selecting a ticket to view
     */
    protected void grdTicketRelatedTickets_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Opens the chosen related ticket the same way as the parent grid.
        string _SelectedID = grdTicketRelatedTickets.DataKeys[grdTicketRelatedTickets.SelectedRow.RowIndex].Value.ToString();

        //Reset the form
        ClearTicketForm();

        //Update the global variable to handle selecting "New Ticket"
        Session["Pk_Ticket"] = _SelectedID;

        if (hdnIsMobile.Value == "1")
            rptTicketList.DataBind();
        else
        {
            gvTicketsMain_SelectedIndexChanged(null, System.EventArgs.Empty);
        }
    }
    /// <summary>
    /// Formats the available-parents list; unlike the other grids, clicking anywhere on the row
    /// selects it.
    /// </summary>
    protected void grdParentTickets_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Normal)
        {
            e.Row.CssClass = "normal";
        }
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Alternate)
        {
            e.Row.CssClass = "alternate";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //Add a select method handler to the selected link to so the gridview handles click events
            e.Row.Attributes["onclick"] =
            Page.ClientScript.GetPostBackClientHyperlink(grdParentTickets, "Select$" + e.Row.RowIndex);

            //Event Type Name
            e.Row.Cells[1].Text = SMEvent.GetTranslatedTypeName(Convert.ToInt32(e.Row.Cells[1].Text));

            //Site Name
            Guid _SiteID = System.Guid.Empty;
            string _SiteIDString = e.Row.Cells[2].Text;
            try
            {
                _SiteID = new Guid(_SiteIDString);
            }
            catch
            {
                //eat it
            }
            e.Row.Cells[2].Text = SMSite.GetSiteName(_SiteID);

            //Assigned To Names
            string _UserList = "";
            foreach (string _User in e.Row.Cells[6].Text.Split(','))
            {
                _UserList += UserDetails.GetUserNameFromUserPk(_User) + ", ";
            }
            if (_UserList.Length > 0)
            {
                _UserList = _UserList.Substring(0, _UserList.Length - 2);
            }

            //Location Name
            int _LocID;
            if (Int32.TryParse(e.Row.Cells[3].Text, out _LocID))
            {
                int _Tempint = Convert.ToInt32(e.Row.Cells[3].Text);
                e.Row.Cells[3].Text = Location.GetLocationTextFromID(_Tempint);
            }
            else
            {
                e.Row.Cells[3].Text = Resources.SMResources.UngroupedText;
            }

            //Translate summary so ~*~ isn't repeated a ton
            string _SummaryTruncated = e.Row.Cells[5].Text;
            if (_SummaryTruncated.Length > 150)
            {
                e.Row.Cells[5].Text = _SummaryTruncated.Substring(0, 150) + "...";
            }

            e.Row.Cells[6].Text = _UserList;

            e.Row.Cells[7].Text = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)Convert.ToInt32(e.Row.Cells[7].Text));

            e.Row.Cells[8].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[8].Text);
        }
    }

    //Select a parent ticket
    protected void grdParentTickets_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        lblAssociateParentError.Text = "";
        // Links the chosen ticket as parent of the current one. A ticket cannot be its own parent;
        // the IDs are compared as strings.
        string _SelectedID = grdParentTickets.DataKeys[grdParentTickets.SelectedRow.RowIndex].Value.ToString();
        if (_SelectedID != "")
        {
            if (_SelectedID != hdnTicketID.Value)//Child can't be parent of itself
            {
                //Associate Parent
                //To clear previous error text
                lblAssociateParentError.Text = string.Empty;
                // The link is stored before the history entry, which records an empty old value
                // and the new parent ID.
                Ticket.AssociateParentTicket(Convert.ToInt32(hdnTicketID.Value), Convert.ToInt32(_SelectedID));

                //Log"make associated" action
                Ticket.LogTicketHistory(Convert.ToInt32(hdnTicketID.Value), UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.Ticketing_ParentTicketID, "", _SelectedID);

                // The modal stays open when there is an error so the message can be seen.
                mpeAssociateParent.Hide();

                PopulateRelatedTickets(Convert.ToInt32(hdnTicketID.Value));

                upTabTicketParentChild.Update();
            }
            else
            {
                lblAssociateParentError.Text = Resources.SMResources.Ticketing_AssociateParentError;
            }

            //Update ticket list with new action in logs
            if (hdnIsMobile.Value == "1")
                rptTicketList.DataBind();
            else
            {
                gvTicketsMain.DataBind();
            }
            upTicketsMain.Update();
        }
    }

    //Change pages in the list of available parents
    protected void grdParentTickets_OnPageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The data source is reset on each page change because the grid holds no data between
        // postbacks.
        grdParentTickets.PageIndex = e.NewPageIndex;
        grdParentTickets.DataSource = Ticket.FetchAvailableParentTickets(Convert.ToInt32(hdnTicketID.Value));
        grdParentTickets.DataBind();

    }
    #endregion
    #region History_Tab_Code

    /* Updates the ticket history table. 
     * @param the selected ticket's ID
     * */
    protected void PopulateTicketHistory(int TicketID)
    {
        //Remove existing datasource
        grdTicketHistory.DataSource = null;
        // Loads the history rows oldest first by AuditDate.
        grdTicketHistory.DataBind();

        DataSet _TicketHistory = new DataSet();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand _SqlCommand = new SqlCommand("SELECT * FROM SMTickets_History WHERE Ticket_ID = " + TicketID + " ORDER BY AuditDate", conn);

            conn.Open();
            SqlDataAdapter sda = new SqlDataAdapter();
            sda.SelectCommand = _SqlCommand;
            // Fill opens the connection itself if it is closed; here it is opened explicitly.
            sda.Fill(_TicketHistory);
            conn.Close();
        }

        grdTicketHistory.DataSource = _TicketHistory.Tables[0];
        grdTicketHistory.DataBind();

        upTicketHistory.Update();
    }

    /* Updates image information after the history information is bound to the form
     * @param the row being updated
     * */
    protected void grdTicketHistory_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Dates are parsed in en-US form, the form they are assumed to be stored in, and shown in
        // the user's culture; the format string gives output such as 2024-Mar-05 02:30:00 PM.
        DateTimeFormatInfo _DateStorageFormat = new CultureInfo("en-US", false).DateTimeFormat;

        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Normal)
        {
            e.Row.CssClass = "normal";
        }
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Alternate)
        {
            e.Row.CssClass = "alternate";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //Prevent the history table from changing the cursor to a pointer on hover
            e.Row.Attributes.Add("style", "cursor:auto;");

            //CHANGED ASSIGNED_TO
            if (e.Row.Cells[0].Text == "Assigned To")
            {
                //WE NEED TO CONVERT ALL THE USER PKS TO USERNAMES
                string _OldList = "";
                // Old and new assignee cells hold comma-separated user keys, each turned into a
                // name.
                foreach (string _User in e.Row.Cells[1].Text.Split(','))
                {
                    _OldList += UserDetails.GetUserNameFromUserPk(_User) + ", ";
                }
                if (_OldList.Length > 0)
                {
                    _OldList = _OldList.Substring(0, _OldList.Length - 2);
                }

                string _NewList = "";
                foreach (string _User in e.Row.Cells[2].Text.Split(','))
                {
                    _NewList += UserDetails.GetUserNameFromUserPk(_User) + ", ";
                }
                if (_NewList.Length > 0)
                {
                    _NewList = _NewList.Substring(0, _NewList.Length - 2);
                }

                e.Row.Cells[0].Text = Resources.SMResources.TicketingAssignedToColumnHeading;
                e.Row.Cells[1].Text = _OldList;
                e.Row.Cells[2].Text = _NewList;
            } //END CHANGED ASSIGNED_TO

            //CHANGED STATUS_ID
            if (e.Row.Cells[0].Text == "Status")
            {
                e.Row.Cells[0].Text = Resources.SMResources.StatusText;
                e.Row.Cells[1].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[1].Text);
                e.Row.Cells[2].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[2].Text);
            } //END CHANGED STATUS_ID

            if (e.Row.Cells[0].Text == "Priority Level")
            {
                e.Row.Cells[0].Text = Resources.SMResources.TicketingPriorityLevelColumnHeading;
                // Both priority cells must be numeric or the conversion throws.
                e.Row.Cells[1].Text = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)Convert.ToInt32(e.Row.Cells[1].Text));
                e.Row.Cells[2].Text = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)Convert.ToInt32(e.Row.Cells[2].Text));
            }

            if (e.Row.Cells[0].Text == "Site")
            {
                // Invalid site text becomes Guid.Empty for the name lookup.
                e.Row.Cells[0].Text = Resources.SMResources.TransGroupRemoved1_Old;
                Guid _OldSite = System.Guid.Empty;
                string _OldSiteString = e.Row.Cells[1].Text;
                try
                {
                    _OldSite = new Guid(_OldSiteString);
                }
                catch
                {
                    //eat it
                }
                e.Row.Cells[1].Text = SMSite.GetSiteName(_OldSite);

                Guid _NewSite = System.Guid.Empty;
                string _NewSiteString = e.Row.Cells[2].Text;
                try
                {
                    _NewSite = new Guid(_NewSiteString);
                }
                catch
                {
                    //eat it
                }
                e.Row.Cells[2].Text = SMSite.GetSiteName(_NewSite);
            }

            //CHANGED location
            if (e.Row.Cells[0].Text == "Location")
            {
                e.Row.Cells[0].Text = Resources.SMResources.LocationText;

                int _LocID;
                // Non-numeric text, such as an empty cell, shows as ungrouped.
                if (Int32.TryParse(e.Row.Cells[1].Text, out _LocID))
                {
                    int _Tempint = Convert.ToInt32(e.Row.Cells[1].Text);
                    e.Row.Cells[1].Text = Location.GetLocationTextFromID(_Tempint);
                }
                else
                {
                    e.Row.Cells[1].Text = Resources.SMResources.UngroupedText;
                }

                if (Int32.TryParse(e.Row.Cells[2].Text, out _LocID))
                {
                    int _Tempint = Convert.ToInt32(e.Row.Cells[2].Text);
                    e.Row.Cells[2].Text = Location.GetLocationTextFromID(_Tempint);
                }
                else
                {
                    e.Row.Cells[2].Text = Resources.SMResources.UngroupedText;
                }
            }

            //CHANGED EVENT_TYPE_ID
            if (e.Row.Cells[0].Text == "Event Type")
            {
                e.Row.Cells[0].Text = Resources.SMResources.EventTypeText;

                // Event type IDs are mapped to a name first, then translated.
                string _EventName = SMEvent.GetEventNameForEventID(Convert.ToInt32(e.Row.Cells[1].Text == "&nbsp;" ? "0" : e.Row.Cells[1].Text));
                string _OldEvent = SMEvent.GetTranslatedTypeName(_EventName);
                e.Row.Cells[1].Text = _OldEvent;

                string _NewEventName = SMEvent.GetEventNameForEventID(Convert.ToInt32(e.Row.Cells[2].Text == "&nbsp;" ? "0" : e.Row.Cells[2].Text));
                string _NewEvent = SMEvent.GetTranslatedTypeName(_NewEventName);
                e.Row.Cells[2].Text = _NewEvent;
            } //END CHANGED EVENT_TYPE_ID

            // Event area and definition rows are stored under the translated heading; GridView
            // renders empty cells as "&nbsp;", which is mapped to 0 before lookup.
            if (e.Row.Cells[0].Text == Resources.SMResources.EventAreaText)
            {
                e.Row.Cells[0].Text = Resources.SMResources.EventAreaText;
                string _OldEventAreaId = e.Row.Cells[1].Text == "&nbsp;" ? "0" : e.Row.Cells[1].Text;
                string _NewEventAreaId = e.Row.Cells[2].Text == "&nbsp;" ? "0" : e.Row.Cells[2].Text;
                e.Row.Cells[1].Text = SMEvent.GetCategoryName(Convert.ToInt32(_OldEventAreaId));
                e.Row.Cells[2].Text = SMEvent.GetCategoryName(Convert.ToInt32(_NewEventAreaId));
            }
            if (e.Row.Cells[0].Text == Resources.SMResources.EventDefinitionText)
            {
                e.Row.Cells[0].Text = Resources.SMResources.EventDefinitionText;

                string _OldEventDefintionId = e.Row.Cells[1].Text == "&nbsp;" ? "0" : e.Row.Cells[1].Text;
                string _NewEventDefintionId = e.Row.Cells[2].Text == "&nbsp;" ? "0" : e.Row.Cells[2].Text;
                e.Row.Cells[1].Text = SMEvent.GetCategoryName(Convert.ToInt32(_OldEventDefintionId));
                e.Row.Cells[2].Text = SMEvent.GetCategoryName(Convert.ToInt32(_NewEventDefintionId));
            }

            if (e.Row.Cells[0].Text == "IP Address")
            {
                e.Row.Cells[0].Text = Resources.SMResources.IPAddressText;
            }

            if (e.Row.Cells[0].Text == "Customer Email")
            {
                e.Row.Cells[0].Text = Resources.SMResources.TicketingCustEmail;
            }

            if (e.Row.Cells[0].Text == "Customer Name")
            {
                e.Row.Cells[0].Text = Resources.SMResources.TicketingCustName;
            }

            if (e.Row.Cells[0].Text == "Customer Windows Login")
            {
                e.Row.Cells[0].Text = Resources.SMResources.Ticketing_CustomerWinLogin;
            }
            if (e.Row.Cells[0].Text == "Machine Name")
            {
                e.Row.Cells[0].Text = Resources.SMResources.AssetManagementAssetName;
            }

            if (e.Row.Cells[0].Text == "Estimated Completion Date")
            {
                e.Row.Cells[0].Text = Resources.SMResources.TicketingEstCompletionDate;
            }

            if (e.Row.Cells[0].Text == "Summary")
            {
                e.Row.Cells[0].Text = Resources.SMResources.TicketingSummaryColumnHeading;
            }

            if (e.Row.Cells[0].Text == "Attachments")
            {
                e.Row.Cells[0].Text = Resources.SMResources.Ticketing_AttachmentText;
            }


            //Date columns
            if (e.Row.Cells[0].Text == Resources.SMResources.TicketingOpenDateColumnHeading)
            {
                try
                {
                    e.Row.Cells[1].Text = Convert.ToDateTime(e.Row.Cells[1].Text, _DateStorageFormat).ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
                catch (Exception)
                {
                    //otherwise leave the date as it is
                }
            }
            try
            {
                // Cell 4 holds the audit timestamp on every row.
                e.Row.Cells[4].Text = Convert.ToDateTime(e.Row.Cells[4].Text, _DateStorageFormat).ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
            }
            catch (Exception)
            {
                //otherwise leave the date as it is
            }
        }
    }

    #endregion
}
