/*
 * Code-behind for a page that lists sites in GridView1 and lets the user add a waiting site as
 * managed, remove a site, or open a managed site in EditSite.aspx, and that keeps a single default
 * site for unassigned tickets in the DefaultTicketSite table. setupHeaders shapes each row as it
 * is created: it merges the header's two action cells and stores the row index in each remove
 * button's CommandArgument. setupTable then relabels the main button of managed rows to the edit
 * label. GridView1_RowCommand reads that index back, takes the site GUID from the row's hidden
 * field and picks an action from the command name and the button label. ddlDefaultSite and
 * btnSaveDefaultSite work together: a selection change enables the button, and saving disables it
 * again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class ManageSites : System.Web.UI.Page
{
	protected void Page_Load(object sender, System.EventArgs e) {
	    Page.Title = Resources.SMResources.ManageSitesPageTitle;
	    
	    // On first load, a stored default is selected in the dropdown; if none is stored, the
	    // first bound item is saved as the default by calling the click handler directly, and
	    // because this is not a postback, the saved label stays hidden.
	    if (!Page.IsPostBack) {
	        ddlDefaultSite.DataBind();
	        SqlDataSource1.ConnectionString = Globals.ConnString;
	        if(SMSite.GetDefaultSiteForUnassignedTickets() != Guid.Empty) {
	            ddlDefaultSite.SelectedValue = SMSite.GetDefaultSiteForUnassignedTickets().ToString();
            }
            else if (ddlDefaultSite.Items.Count > 0) {
                btnSaveDefaultSite_Click(new object(), new EventArgs());
            }


        }
	}
	
	
	
	/// <summary>
	/// Returns the status text for a bound value: "1" gives the managed text and any other integer
	/// such as "0" gives the waiting text. A null value or text that does not parse, such as "",
	/// lands in the catch and gives the unknown text.
	/// </summary>
	protected string displayIsManaged(object sender) {
	    try {
    	    if (int.Parse(sender.ToString()) == 1) {
    	            return Resources.SMResources.ManageSitesManagedStatus;
    	        
    	    }
    	    else {
    	            return Resources.SMResources.ManageSitesWaitingStatus;
    	    }	
                	        
	    }
	    catch (Exception) {
	        return Resources.SMResources.ManageSitesUnknownStatus;
	        
        }
	    
	}
	



	/// <summary>
	/// Cell 2 of each row must hold the hidden guidField, and cell 3 must hold the main button as
	/// its first control.
	/// </summary>
	protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e) {
	    TableCell guidCell = null;
	    Guid selectedGuid = Guid.Empty;
	    GridViewRow r = null;
	    
	    try {
            int i = Convert.ToInt32(e.CommandArgument);
            r = GridView1.Rows[i];
            guidCell = r.Cells[2];
            selectedGuid = new Guid(((HiddenField)guidCell.FindControl("guidField")).Value);   
        }
        catch (Exception ex) {
            throw new SiteManagerException("Error getting row or guid cell: e.commandarg=" + e.CommandArgument + "; rows.count=" + GridView1.Rows.Count + ";  " + ex.Message, UserDetails.GetCurrentUserName(), "managesites.aspx");
        }
        
	    
	    // Any command other than edit runs the stored procedure with an action code. The add
	    // command gives code 2 with isManaged 1, and removing a row whose main button reads as
	    // edit (a managed site) gives code 6. Any other command keeps code 3 with isManaged 0.
	    if (e.CommandName != Resources.SMResources.ManageSitesEditBtnLabel) {


        SqlConnection conn = new SqlConnection(Globals.ConnString);
        SqlCommand cmd = new SqlCommand("sp_update_site_via_managed_sites", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        
        SqlParameter siteIDParam = new SqlParameter("@siteID", selectedGuid);
                siteIDParam.DbType = DbType.Guid;
                cmd.Parameters.Add(siteIDParam);
        
        bool safeToContinue = true;
        int setManaged = 0;
        int actionCode = 3;

   if (e.CommandName == Resources.SMResources.ManageSitesAddBtnLabel) {

                    if (isAddSiteAllowed(selectedGuid)) {
                            setManaged = 1;
                            actionCode = 2;
                        }
                    else {
                        safeToContinue = false;
                    }
                    
                }
                else {
		                if (((Button)r.Cells[3].Controls[0]).Text.Equals(Resources.SMResources.ManageSitesEditBtnLabel)) {
			                actionCode = 6;
			            }
                }


        SqlParameter actionParam = new SqlParameter("@actionCode", actionCode);
                actionParam.DbType = DbType.Int32;
                cmd.Parameters.Add(actionParam);
        
                SqlParameter isManagedParam = new SqlParameter("@isManaged", setManaged);
                isManagedParam.DbType = DbType.Int32;
                cmd.Parameters.Add(isManagedParam);
        



        try {
            if (safeToContinue) {
                
            // if we're removing the site, handle that in its totality here and return immediate redirect
            if (actionCode == 6) {
                SMSite.CompletelyDisconnectSite(selectedGuid, true);
                String theLog=Transaction.getSiteRemovedDetailFormatting(UserDetails.GetCurrentUserName(), r.Cells[0].Text, selectedGuid.ToString());
                Transaction x = new Transaction( theLog, Convert.ToInt32(UserDetails.GetUserPkFromUserName( UserDetails.GetCurrentUserName()))); 
                x.writeToDb(DateTime.Now);        							
    			Response.Redirect("ManageSites.aspx", false);
    			return;
			}
			
			// otherwise proceed with other actions
			if (actionCode == 3){
    			Ticket.CloseAllTickets(selectedGuid);
			}
			
            conn.Open();
            cmd.ExecuteNonQuery();
            
            conn.Close();
            
            // A newly managed site gets an admin as its default ticket user, and the user is sent
            // to its edit page.
            if (setManaged == 1) {
                SMSite.SetDefaultTicketUserToAnyAdmin(selectedGuid);
                // if we have added a new site, send them directly to the first config page.
				Response.Redirect("EditSite.aspx?guid=" + selectedGuid.ToString(), false);
            }
            else {
    			Response.Redirect("ManageSites.aspx", false);
                
            }
            }
            else 
            {
                        errMsgDisplay.Text = Resources.SMResources.ErrorLicenseCannotAddTooManySystems;
                    }
          
        }
        catch (Exception ex) {
            
            throw new SiteManagerException("Error executing db update for Site_ID=" + selectedGuid.ToString() + " -- " + ex.Message, UserDetails.GetCurrentUserName(), "managesites.aspx");
        }
	    
        }
        else {
			// The edit command only navigates to the site's edit page; nothing is written to the
			// database.
			Response.Redirect("EditSite.aspx?guid=" + selectedGuid.ToString());
	        
	    }

	}


	
	
	/// <summary>
	/// Managed rows, detected by the label text produced by displayIsManaged, get the edit label as
	/// both the button text and the CommandName, so their clicks take the edit branch in
	/// GridView1_RowCommand. Every row's remove button gets a browser confirm, and cancelling it
	/// stops the postback.
	/// </summary>
	protected void setupTable(object sender, EventArgs e) {
		
		if (GridView1.HeaderRow != null) {
			GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
			GridView1.FooterRow.TableSection = TableRowSection.TableFooter;
		}
    		foreach (GridViewRow r in GridView1.Rows) {
    		    TableCell guidCell = r.Cells[2];
    		    Label isManagedLabel = (Label)guidCell.FindControl("isManagedLabel");
    		    
		        if (isManagedLabel.Text.Equals(Resources.SMResources.ManageSitesManagedStatus)) {
			        Button b = (Button)r.Cells[3].Controls[0];
			        b.Text = Resources.SMResources.ManageSitesEditBtnLabel;
			        b.CommandName = Resources.SMResources.ManageSitesEditBtnLabel;
			    }
			    Button remButton = (Button)r.FindControl("removeBtn");			    
			    remButton.Attributes.Add("onclick", "return confirm('" + Resources.SMResources.ManageSitesConfirmRemoveSite + "');");			    

        }
	}
	
	



	/// <summary>
	/// Only rows with exactly five cells are changed.
	/// </summary>
	protected void setupHeaders(object sender, GridViewRowEventArgs e) {
	    
	   GridView1.Style["border-collapse"]="separate";
	   
	    try {
                    if (e.Row.Cells.Count == 5) {
                        if (e.Row.RowType == DataControlRowType.Header) {
                            TableHeaderCell newCell = new TableHeaderCell();
                            newCell.ColumnSpan=2;
                            // Cell 4 is removed before cell 3 so that the second index is still
                            // valid. The new header cell spans two columns so that it sits above
                            // both action columns.
                            e.Row.Cells.RemoveAt(4);
                            e.Row.Cells.RemoveAt(3);
                            newCell.Text = "<center>" + Resources.SMResources.ManageSitesActionColumnHeading + "</center>";
                            e.Row.Cells.Add(newCell);
                            e.Row.Cells[2].Text = "<center>" + Resources.SMResources.StatusText + "</center>"; 
                        }
                        else if(e.Row.Cells[4].Controls.Count > 0) {
                             ((Button)( e.Row.Cells[4].FindControl("removeBtn"))).CommandArgument = e.Row.RowIndex.ToString();
                        }
                        
                    }
                    
                    
	    }
	    catch (Exception ex) {
            throw new SiteManagerException("Error with table formatting: Exception caught in method 'setupHeaders': Row cell length=" + e.Row.Cells.Count + "; row index=" + e.Row.RowIndex + "; -- " + ex.Message, UserDetails.GetCurrentUserName(), "managesites.aspx");
	    }
	    return;
	}


	protected void ddlDefaultSite_SelectedIndexChanged(object sender, EventArgs e) {
	    btnSaveDefaultSite.Enabled = true;
        lblChangedSaved.Visible = false;
	}
	
	/// <summary>
	/// The delete and the insert run as one command, so after a successful save the table holds
	/// exactly the selected site.
	/// </summary>
	protected void btnSaveDefaultSite_Click(object sender, EventArgs e) {
        SqlConnection conn = new SqlConnection(Globals.ConnString);

        try {   
            SqlCommand cmd = new SqlCommand("DELETE FROM DefaultTicketSite; INSERT INTO DefaultTicketSite (Site_ID) VALUES (@siteID);", conn);
            cmd.Parameters.AddWithValue("@siteID", ddlDefaultSite.SelectedValue);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();

        }
        finally {
            if (conn != null) conn.Dispose();
        }
        btnSaveDefaultSite.Enabled = false;
        
        // Calls from Page_Load arrive on a non-postback request, so the confirmation label is
        // shown only when the user clicked the button.
        if (Page.IsPostBack) {
            lblChangedSaved.Visible = true;
        }

    }
    
    
    
    
    /// <summary>
    /// Returns true for any site id, so an add request is not stopped at this point.
    /// </summary>
    private bool isAddSiteAllowed( Guid siteId) {
return true;
            
    }
}
