/*
 * Drives the ticket page's new-ticket form, its bulk close of selected tickets, and selection,
 * paging and sorting in the main ticket grid. Creating a ticket resets the toolbar, list panels
 * and form, and prefills the form from an asset when hdnNewServiceTicket holds an asset ID.
 * Closing tickets is a two-step modal flow: btnCloseTickets_Click opens the dialog, and
 * btnConfirmCloseTickets_Click closes each checked ticket, handles open child tickets according to
 * the TicketRelationships flags, and sends notifications on background threads. Grid handlers
 * either set hdnTicketID before calling LoadTicket or re-run btnFilterAssets_OnClick so the grid
 * is rebound before paging or sorting. Nearly every control change is followed by an Update call
 * on the UpdatePanel that holds it.
 */
using System;
using System.Data;
using AjaxControlToolkit;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using System.Threading;
using System.Linq;
using System.Xml.Linq;

using GarlaVoDirectory;
using TR = TicketRelationships;

public partial class Ticketing : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Switches the page from the ticket list to a blank create form, then optionally prefills that
    /// form from one asset.
    /// </summary>
    protected void btnCreateTicket_Click( object sender, EventArgs e )
    {
        // Custom fields are loaded before the save button is enabled, so the form is complete when
        // saving becomes possible.
        LoadCustomFields();
        btnTicket_SaveTicket.Enabled = true;

        // An empty value and "1" both take the sizing path, so the tab container is sized whenever
        // the mobile flag is unset.
        if ( hdnIsMobile.Value == "" || hdnIsMobile.Value == "1" )
        {
            if ( windowheight.Value != string.Empty )
            {
                // windowheight must hold a whole number of pixels here, because Convert.ToInt32
                // throws on any other non-empty text.
                TabContainer1.Height = Unit.Pixel( Convert.ToInt32( windowheight.Value ) );
            }

            // The attribute is added even when windowheight is empty, which gives the first tab an
            // empty height value.
            TabContainer1.Tabs[ 0 ].Attributes.Add( "height", windowheight.Value );
        }

        // The name search button is shown only when DirectoryServicesHelper reports that a
        // directory is available.
        if ( !( DirectoryServicesHelper.inDirectory() ) )
        {
            btnSearchName.Visible = false;
        }

        //reset to defaults
        btnTicket_ReopenTicket.Visible = false;
        btnTicket_CloseTicket.Visible = false;
        upPanelTicketToolbar.Update();

        //Activate toolbar buttons
        btnExportTickets.Enabled = true;
        btnExportTickets.CssClass = "kbButton-Enabled pull-left";
        btnUpdateTickets.Enabled = true;
        btnUpdateTickets.CssClass = "kbButton-Enabled pull-left hidden-sm-down";
        btnSettings.Enabled = true;
        btnSettings.CssClass = "kbButton-Enabled pull-right ";
        btnGenerateDashboard.Enabled = true;
        btnGenerateDashboard.CssClass = "kbButton-Enabled pull-left";
        btnCloseTickets.Enabled = true;
        btnCloseTickets.CssClass = "kbButton-Enabled pull-left hidden-sm-down";

        btnDeleteSelectedTickets.Enabled = true;
        btnDeleteSelectedTickets.CssClass = "kbButton-Enabled hidden-sm-down";

        upActionBar.Update();
        upAssetFilter.Update();
        upAssetFilterReset.Update();

        upFilterSave.Update();
        upFilterDelete.Update();

        // Hiding the list panels and the scroll area leaves only the create form visible.
        panelExistingTickets.Visible = false;
        panelDeleteTickets.Visible = false;
        scrollarea.Visible = false;
        upTicketsMain.Update();

        // Selection and items are cleared before DataBind, so the site list is rebuilt from its
        // data source with nothing selected.
        ddlTicket_Sites.ClearSelection();
        ddlTicket_Sites.Items.Clear();
        ddlTicket_Sites.DataBind();

        ClearTicketForm();
        // The site-change handler is called directly because setting a selection in code raises no
        // event, and it refreshes the controls that depend on the site.
        ddlTicket_Sites_SelectedIndexChanged( ddlTicket_Sites, new EventArgs() );

        grdTicketHistory.DataBind();
        upTicketHistory.Update();

        lblTicketID.Text = Resources.SMResources.TicketingCreateNewTicket;

        lbTicket_Users.DataBind();
        // Clearing the hidden ticket ID detaches the form from any ticket loaded earlier.
        hdnTicketID.Value = string.Empty;
        TabContainer1.ActiveTabIndex = 0;
        TabTicketComments.Visible = false;
        TabTicketParentChild.Visible = false;
        TabTicketAttachments.Visible = false;

        // Asset search is re-enabled here for a blank form; the prefill branch below disables it
        // again once an asset has been attached.
        btnClearSelection.Enabled = false;

        ddlSearchAssetType.Enabled = true;
        txtSearchAsset.Enabled = true;
        btnSearchAsset.Enabled = true;
        cbShowAllSystems.Enabled = true;
        cbShowCustomerSystems.Enabled = true;
        upAssociatedAssetsListbox.Update();
        upSearchAsset.Update();
        upCbsForAssetsList.Update();
        pnReporter.Visible = false;

        // The class is removed before it is added, so the panel ends up with exactly this class
        // and no earlier value.
        Panel1.Attributes.Remove( "class" );
        Panel1.Attributes.Add( "class", "panelCreateEditTicket" );
        panelCreateEditTicket.Update();
        panelTickets.Attributes.Add( "class", "hide" );
        upPanelTickets.Update();
        upTabContainer.Update();

        lblRequired.Text = "*Required";

        // A non-empty hidden value is an asset ID that asks for a service ticket prefilled from
        // that asset.
        if( hdnNewServiceTicket.Value != string.Empty )
        {
            /*Pull info from the selected asset and create a ticket.*/
            int Asset_ID = Convert.ToInt32( hdnNewServiceTicket.Value );
            // The value is cleared at once, so the next create click produces a blank form unless
            // a new asset ID is set.
            hdnNewServiceTicket.Value = string.Empty;

            AssetManagement.AssetsDataTable dtAsset = new AssetManagement.AssetsDataTable();
            AssetManagementTableAdapters.AssetsTableAdapter assetsTA = new AssetManagementTableAdapters.AssetsTableAdapter();
            assetsTA.FillBy( dtAsset, Asset_ID );
            // Asset_ID must match a stored asset, because with no row Rows[0] throws.
            DataRow assetRow = dtAsset.Rows[ 0 ];

            // Selecting the asset's site and running the change handler loads that site's
            // locations before the location lookup below searches them.
            ddlTicket_Sites.SelectedValue = assetRow[ "Site_ID" ].ToString();
            ddlTicket_Sites_SelectedIndexChanged( ddlTicket_Sites, new EventArgs() );

            if( assetRow[ "Location_ID" ].ToString() != string.Empty )
            {
                ddlTicket_Location.ClearSelection();
                // The location is matched by its display text, not by its value, and FindByText
                // returns null when the text is missing, which makes setting Selected throw.
                ddlTicket_Location.Items.FindByText( Location.GetLocationTextFromID( Convert.ToInt32( assetRow[ "Location_ID" ] ) ) ).Selected = true;
            }

            UpdatePanel1.Update();

            // A database null in RoomNumber_ID converts to an empty string, so the room lookup
            // runs only when a room is stored.
            if( assetRow[ "RoomNumber_ID" ].ToString() != string.Empty )
            {
                txtRoomNumber.Text = SMAsset.GetRoomNumber( Convert.ToInt32( assetRow[ "RoomNumber_ID" ] ) );
            }

            upRoomNum.Update();

            PopulateAssetHistory( Asset_ID );

            // The current user fills the customer name and the login, and that user's email is
            // looked up for the email field.
            txtCustName.Text = UserDetails.GetCurrentUserName();
            txtCustWinLogin.Text = UserDetails.GetCurrentUserName();
            txtCustEmail.Text = UserDetails.GetEmail( UserDetails.GetCurrentUserName() );
            pnCustFields.Update();

            cbShowAllSystems.Checked = true;
            // The list item shows MachineName and carries Asset_ID as its value; selecting it
            // below uses that value.
            lbTicket_AssociatedAssets.Items.Add( new ListItem( assetRow[ "MachineName" ].ToString(), assetRow[ "Asset_ID" ].ToString() ) );

            btnClearSelection.Enabled = true;

            // Search controls are locked so the associated-asset list holds just the asset this
            // ticket was created from.
            ddlSearchAssetType.Enabled = false;
            txtSearchAsset.Enabled = false;
            btnSearchAsset.Enabled = false;
            cbShowAllSystems.Enabled = false;
            cbShowCustomerSystems.Enabled = false;
            upAssociatedAssetsListbox.Update();
            upSearchAsset.Update();
            upCbsForAssetsList.Update();

            lbTicket_AssociatedAssets.SelectedValue = assetRow[ "Asset_ID" ].ToString();
            // The selection handler is called directly so the asset detail panels for this asset
            // are filled in.
            lbTicket_AssociatedAssets_SelectedIndexChanged( lbTicket_AssociatedAssets, new EventArgs() );
            PopulateCustomerHistory( UserDetails.GetCurrentUserName() );

            upAssociatedAssetsIP.Update();
            upAssociatedAssetsName.Update();
            upAssociatedAssetsName.Update();
        }
    }

    /// <summary>
    /// Hides the close dialog and closes no tickets.
    /// </summary>
    protected void btnCancelConfirmCloseTickets_Click( object sender, EventArgs e )
    {
        mpeCloseTickets.Hide();
    }
    /// <summary>
    /// Each opening of the dialog clears the previous close comment and puts the cursor in the
    /// comment box.
    /// </summary>
    protected void btnCloseTickets_Click( object sender, EventArgs e )
    {
        mpeCloseTickets.Show();
        txtCloseComment.Text = string.Empty;
        txtCloseComment.Focus();

        upConfirmCloseTickets.Update();
    }
    /// <summary>
    /// Closes every checked ticket in the grid, adding the optional comment and history entries,
    /// then refreshes the list.
    /// </summary>
    protected void btnConfirmCloseTickets_Click( object sender, EventArgs e )
    {
        List<int> selectedTicketIDs = new List<int>();
        string ticketID;

        // On mobile the repeater is only rebound and no IDs are collected, so selectedTicketIDs
        // stays empty and the closing block is skipped.
        if ( hdnIsMobile.Value == "1" )
            rptTicketList.DataBind();
        else
        {
            foreach ( GridViewRow gvRow in gvTicketsMain.Rows )
            {
                ticketID = gvRow.Cells[2].Text;

                // The checkbox and the hidden field holding the ticket ID both sit in cell 1 of
                // each row, so a row counts only if its box is checked.
                if ( ( ( CheckBox )gvRow.Cells[1].FindControl( "cbSelectTicket" ) ).Checked )
                {
                    selectedTicketIDs.Add( Convert.ToInt32( ( ( HiddenField )gvRow.Cells[1].FindControl( "cbTicketID" ) ).Value ) );
                }
            }
        }

        if( selectedTicketIDs.Count > 0 )
        {
            // The user's primary key is resolved once and reused as the author of every comment
            // added in the loop.
            int userPK = Convert.ToInt32( UserDetails.GetUserPkFromUserName( UserDetails.GetCurrentUserName() ) );

            // The comment is trimmed and HTML-encoded before storage, so "<b>" is saved as
            // "&lt;b&gt;".
            string ticketComment = Server.HtmlEncode( txtCloseComment.Text.Trim() );
            // Comments are private by default; the public checkbox widens them to Both.
            Ticket.TicketCommentType commentType = Ticket.TicketCommentType.Private;

            if ( cbPublicCloseComment.Checked )
            {
                commentType = Ticket.TicketCommentType.Both;
            }

            foreach( int ticketIDToClose in selectedTicketIDs )
            {
                // Children are fetched for each ticket, and a child counts as open when its
                // Status_ID is "O" or "N".
                DataSet childTickets = Ticket.FetchChildTickets( ticketIDToClose );
                bool areChildTicketsOpen = false;

                if ( childTickets.Tables[0].Rows.Cast<DataRow>().Any( r => r[ "Status_ID" ].ToString() == "O" || r[ "Status_ID" ].ToString() == "N" ) )
                {
                    foreach ( DataRow childTicket in childTickets.Tables[ 0 ].Rows )
                    {
                        if ( childTicket[ "Status_ID" ].ToString() == "O" || childTicket[ "Status_ID" ].ToString() == "N" )
                            areChildTicketsOpen = true;
                    }

                    if ( areChildTicketsOpen )
                    {
                        // Closing is refused when PreventOrphans is set and Cascade and
                        // AutoResolveChildren are not both set. For example, PreventOrphans true,
                        // Cascade true and AutoResolveChildren false refuses; the loop then moves
                        // on, and the label shows the last refused ticket.
                        if ( TR.TicketRelationships.PreventOrphans && ( !TR.TicketRelationships.Cascade || !TR.TicketRelationships.AutoResolveChildren ) )
                        {
                            lblChildTicketsOpen.Visible = true;
                            lblChildTicketsOpen.Text = "Can not delete ticket #" + ticketIDToClose.ToString() + ". You must delete or close all child tickets first.";
                            btnClosingTicketOk.Enabled = false;
                            upCloseTixMpe.Update();
                            mpeClosingTickets.Show();
                        }
                        else
                        {
                            // With PreventOrphans off and no auto-resolve, the parent is closed
                            // and its open children stay open. Otherwise every open child is
                            // closed here; children already closed are skipped.
                            if( TR.TicketRelationships.Cascade && TR.TicketRelationships.AutoResolveChildren )
                            {
                                foreach ( DataRow childTicket in childTickets.Tables[ 0 ].Rows )
                                {
                                    // Only open children get the comment, the close and the
                                    // notification.
                                    if ( childTicket[ "Status_ID" ].ToString() != "O" && childTicket[ "Status_ID" ].ToString() != "N" )
                                        continue;

                                    int childTicketID = Convert.ToInt32( childTicket[ "Ticket_ID" ].ToString() );

                                    // Comment and comment history entries are written only when
                                    // the encoded comment is non-empty.
                                    if( ticketComment.Trim().Length > 0 )
                                    {
                                        Ticket.ApplyNewComment( childTicketID, userPK, ticketComment, 0, commentType );
                                        Ticket.LogTicketHistory( childTicketID, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.TicketingTab3Text_Comments, string.Empty, ticketComment );
                                    }

                                    // Each close is followed by a history entry that records the
                                    // status change from Open to Closed.
                                    Ticket.CloseTicket( childTicketID );
                                    Ticket.LogTicketHistory( childTicketID, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.StatusText, Resources.SMResources.OpenText, Resources.SMResources.ClosedText );

                                    if ( EmailServer.ServerConfigured )
                                    {
                                        // The base address is everything before the last
                                        // "ticketing" in the lowercased request URI, so a page at
                                        // .../app/Ticketing.aspx gives the prefix .../app/.
                                        // Without "ticketing" in the URI, LastIndexOf returns -1
                                        // and Substring throws.
                                        string techHref = Request.Url.AbsoluteUri.Substring( 0, Request.Url.AbsoluteUri.ToLower().LastIndexOf( "ticketing" ) ) + "Ticketing.aspx?Pk_Ticket=" + childTicketID.ToString();
                                        string customerHref = Request.Url.AbsoluteUri.Substring( 0, Request.Url.AbsoluteUri.ToLower().LastIndexOf( "ticketing" ) ) + "SelfService/index.aspx?ticketid=" + childTicketID.ToString();

                                        Ticket.Package asyncObj = new Ticket.Package();
                                        asyncObj.ticketID = childTicketID;
                                        asyncObj.comment = ticketComment;
                                        asyncObj.techLink = techHref;
                                        asyncObj.customerLink = customerHref;
                                        asyncObj.user = UserDetails.GetCurrentUserName();

                                        // Notifications go out on a background thread, so the
                                        // request does not wait for mail, and the thread does not
                                        // keep the process alive.
                                        System.Threading.Thread asyncThread = new System.Threading.Thread( new ParameterizedThreadStart( SendTicketNotifications ) );
                                        asyncThread.IsBackground = true;
                                        asyncThread.Start( asyncObj );
                                    }
                                }
                            }

                            // The parent is commented on and closed after its children, in the
                            // same order used for tickets without open children.
                            if( ticketComment.Trim().Length > 0 )
                            {
                                Ticket.ApplyNewComment( ticketIDToClose, userPK, ticketComment, 0, commentType );
                                Ticket.LogTicketHistory( ticketIDToClose, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.TicketingTab3Text_Comments, string.Empty, ticketComment );
                            }

                            Ticket.CloseTicket( ticketIDToClose );
                            Ticket.LogTicketHistory( ticketIDToClose, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.StatusText, Resources.SMResources.OpenText, Resources.SMResources.ClosedText );

                            if ( EmailServer.ServerConfigured )
                            {
                                string techHref = Request.Url.AbsoluteUri.Substring( 0, Request.Url.AbsoluteUri.ToLower().LastIndexOf( "ticketing" ) ) + "Ticketing.aspx?Pk_Ticket=" + ticketIDToClose.ToString();
                                string customerHref = Request.Url.AbsoluteUri.Substring( 0, Request.Url.AbsoluteUri.ToLower().LastIndexOf( "ticketing" ) ) + "SelfService/index.aspx?ticketid=" + ticketIDToClose.ToString();

                                Ticket.Package asyncObj = new Ticket.Package();
                                asyncObj.ticketID = ticketIDToClose;
                                asyncObj.comment = ticketComment;
                                asyncObj.techLink = techHref;
                                asyncObj.customerLink = customerHref;
                                asyncObj.user = UserDetails.GetCurrentUserName();

                                System.Threading.Thread asyncThread = new System.Threading.Thread( new ParameterizedThreadStart( SendTicketNotifications ) );
                                asyncThread.IsBackground = true;
                                asyncThread.Start( asyncObj );
                            }
                        }
                    }
                }
                else
                {
                    // Tickets without open children are closed directly, with the same comment,
                    // history and notification steps.
                    if( ticketComment.Trim().Length > 0 )
                    {
                        Ticket.ApplyNewComment( ticketIDToClose, userPK, ticketComment, 0, commentType );
                        Ticket.LogTicketHistory( ticketIDToClose, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.TicketingTab3Text_Comments, string.Empty, ticketComment );
                    }

                    Ticket.CloseTicket(ticketIDToClose);
                    Ticket.LogTicketHistory( ticketIDToClose, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.StatusText, Resources.SMResources.OpenText, Resources.SMResources.ClosedText );

                    if ( EmailServer.ServerConfigured )
                    {
                        string techHref = Request.Url.AbsoluteUri.Substring( 0, Request.Url.AbsoluteUri.ToLower().LastIndexOf( "ticketing" ) ) + "Ticketing.aspx?Pk_Ticket=" + ticketIDToClose.ToString();
                        string customerHref = Request.Url.AbsoluteUri.Substring( 0, Request.Url.AbsoluteUri.ToLower().LastIndexOf( "ticketing" ) ) + "SelfService/index.aspx?ticketid=" + ticketIDToClose.ToString();

                        Ticket.Package asyncObj = new Ticket.Package();
                        asyncObj.ticketID = ticketIDToClose;
                        asyncObj.comment = ticketComment;
                        asyncObj.techLink = techHref;
                        asyncObj.customerLink = customerHref;
                        asyncObj.user = UserDetails.GetCurrentUserName();

                        System.Threading.Thread asyncThread = new System.Threading.Thread( new ParameterizedThreadStart( SendTicketNotifications ) );
                        asyncThread.IsBackground = true;
                        asyncThread.Start( asyncObj );
                    }
                }
            }

            // Re-running the filter rebinds the grid, so the tickets just closed appear with their
            // new status.
            btnFilterAssets_OnClick( null, EventArgs.Empty );

            panelDeleteTickets.Visible = true;
            panelExistingTickets.Visible = true;
            scrollarea.Visible = true;
            // The scroll area height comes from hdnScrollAreaHeight when it is set, and otherwise
            // from windowheight.
            if ( hdnScrollAreaHeight.Value != string.Empty )
            {
                scrollarea.Style.Add( "height", hdnScrollAreaHeight.Value + "px" );
            }
            else
            {
                scrollarea.Style.Add( "height", windowheight.Value + "px" );
            }

            if ( hdnIsMobile.Value == "1" )
            {
                /*Do nothing here!*/
            }
            else
            {
                // If the current filter leaves the grid with no rows, the filter is reset so the
                // list is not left empty.
                if( gvTicketsMain.Rows.Count == 0 )
                {
                    btnResetFilter_OnClick( null, EventArgs.Empty );
                }
            }

            upTicketsMain.Update();
        }
    }
    /// <summary>
    /// A ticket ID stored in Session under Pk_Ticket takes precedence over the clicked row.
    /// </summary>
    protected void gvTicketsMain_SelectedIndexChanged( object sender, EventArgs e )
    {
        int row = gvTicketsMain.SelectedIndex;

        string ticketId = string.Empty;

        if ( Session["Pk_Ticket"] != null )
        {
            ticketId = Convert.ToString( Session["Pk_Ticket"] );
            // The session key is removed once it has been read, so later selections use the grid's
            // data key.
            Session.Remove( "Pk_Ticket" );
        }
        else
        {
            ticketId = gvTicketsMain.DataKeys[ row ].Value.ToString();
        }

        // LoadTicket is called only after hdnTicketID holds the chosen ID.
        hdnTicketID.Value = ticketId;
        LoadTicket();
    }
    protected void gvTicketsMain_OnPageIndexChanging( Object sender, GridViewPageEventArgs e )
    {
        // The filter runs before the new page index is set, then the grid is bound again.
        btnFilterAssets_OnClick( null, EventArgs.Empty );
        gvTicketsMain.PageIndex = e.NewPageIndex;
        gvTicketsMain.DataBind();
    }
    protected void gvTicketsMain_OnSorting( Object sender, GridViewSortEventArgs e )
    {
        // The sort field and direction are stored in ViewState, and the filter is then re-run to
        // rebind the grid.
        this.ViewState[ "sortField" ] = e.SortExpression;
        this.ViewState[ "sortDirection" ] = ConvertSortDirectionToSql();
        btnFilterAssets_OnClick( null, EventArgs.Empty );
    }
}
