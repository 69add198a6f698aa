using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using SupportCenterWebLibrary;
using SupportCenterWebLibrary.DBUtils;


public partial class Administration_helpdesk : SupportCenterPage
{
    #region Page Properties

    /// <summary>
    /// Determines whether or not the current user can commit change to this page.  Site admins can commit changes for all instances, network admins can commit changes to all instances within their network, etc.
    /// </summary>
    private void ApplyPagePermissions()
    {
        this.PageTitle = "Help Desk Configuration";

        if (this.KeyType == KeyTypes.GlobalKey)
            literalPageSubTitle.Text = "Help Desk Configuration";
        else if(this.KeyType == KeyTypes.NetworkKey)
            literalPageSubTitle.Text = "Help Desk Configuration for your Network";

    }

    #endregion

    #region Page Event Handlers

    /// <summary>
    /// Load
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        //---------------------------------------------------------
        // Abort if session state expired
        // Courtesy Call

        // Abort if session not established
        if (SupportCenterWebLibrary.AppUtility.SessionSet() == false)
        {
            AppUtility.SessionExpired(0);
            return;
        }
            
        // Abort if User Not Associated with a Company, need URLToken to build company, level, and key info
        // Courtesy Call
        if (string.IsNullOrWhiteSpace(this.URLToken))
        {
            Response.Write(AppUtility.GetGlobalResourceString("NoCompanyRecordFound"));
            Response.End();
            return;
        }

        // Abort if Current Role Not Allow to View Company
        bool blnSecure = Roles.CheckSecurity(this.ActiveUser.CurrentRoleID, "COMPANY_INFO", true, false, false, false);
		if (blnSecure == false)
        {
            Response.Write(AppUtility.GetGlobalResourceString("NoPermissionToView"));
            Response.End();
            return;
		}
        //---------------------------------------------------------
	

		// Update Page Permissions (Might Vary from Role to Role)
        this.ApplyPagePermissions();

        //---------------------------------------------------------
        
        //---------------------------------------------------------
        // Aborts processing if Not Post Back
        if (Page.IsPostBack == false)
        {
            // Populate UI

            // Update Page Labels to User Preferred Terms
            Label labelA = (Label)(this.FindControlRecursive(this.Page, "literalTerms"));
            if (labelA != null)
                labelA.Text = this.ActiveUser.Preference.TaskTermPlural;

            // Update Page Labels to User Preferred Terms
            _UpdatePageLabels();

            // Get Company Configuration Data from Database
            _PopulateUIFromDatabase();

            return;
        }
        //---------------------------------------------------------
    }

    #endregion

    #region Various Helper Methods

    /// <summary>
    /// Updates Page Labels to User Preferred Terms
    /// </summary>
    private void _UpdatePageLabels()
    {
        Label label = (Label)(this.FindControlRecursive(this.Page, "literalTerms"));
        if (label != null)
            label.Text = this.ActiveUser.Preference.TaskTermPlural;
    }


    #endregion

    #region Populate UI Fields from Database

    /// <summary>
    /// Populates all UI controls on this page with data
    /// </summary>
    private void _PopulateUIFromDatabase()
    {
        List<CustomControl> controls = new List<CustomControl>();

        XmlDocument xdoc = new XmlDocument();
        xdoc.XmlResolver = null;
        string fileloc = Server.MapPath("~") + "\\WebUtilities\\_TicketEditControls.xml";
        xdoc.Load(fileloc);

        XmlNodeList nodes = xdoc.SelectNodes("//control");

        foreach (XmlNode node in nodes)
        {
            CustomControl control = new CustomControl();

            control.label = node.SelectSingleNode("label").InnerText;
            control.variableid = node.SelectSingleNode("id").InnerText;
            control.products = node.SelectSingleNode("products").InnerText.Split(',');
            control.productdisplay = node.SelectSingleNode("productdisplay").InnerText;
            control.isvisible = node.SelectSingleNode("visible").InnerText;
            control.isrequired = node.SelectSingleNode("required").InnerText;
            control.values = node.SelectSingleNode("values").InnerXml.ToString().Replace("_x003C_", "<").Replace("_x003E_", ">");

            control.functionnames = new List<string>();
            control.fieldnames = new List<string>();

            foreach (XmlNode fnnode in node.SelectNodes("functionname"))
            {
                if (string.IsNullOrEmpty(fnnode.InnerText))
                    break;

                control.functionnames.Add(fnnode.InnerText);
            }

            foreach (XmlNode fnnode in node.SelectNodes("fieldname"))
            {
                if (string.IsNullOrEmpty(fnnode.InnerText))
                    break;

                control.fieldnames.Add(fnnode.InnerText);
            }

            controls.Add(control);
        }

        grdCustomControls.DataSource = controls;
        grdCustomControls.DataBind();
    }

    #endregion
    #region Event Handlers

    /// <summary>
    /// Capture the selected index change event of the maximum of attachments drop down control
    /// Show or hide the max file size controls based on the selected index
    /// </summary>
    protected void ddlMaxAttachments_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        int ddlSelectedIndex = ddlMaxAttachments.SelectedIndex;

        if (ddlSelectedIndex > 0)
        {
            RequiredFieldValidator1.Visible = true;
            RequiredFieldValidator1.Enabled = true;

            RangeValidator1.Visible = true;
            RangeValidator1.Enabled = true;
        }
        else
        {
            RequiredFieldValidator1.Visible = false;
            RequiredFieldValidator1.Enabled = false;

            RangeValidator1.Visible = false;
            RangeValidator1.Enabled = false;
        }

        return;

    }


    /// <summary>
    /// Capture the text changed event of the max file size text box control
    /// Show or hide the ticket reassign controls based on whether or not there's data in the max file size text box 
    /// </summary>
    protected void txtMaxFileSize_OnTextChanged(object sender, EventArgs e)
    {
        ddlReassignTicketsFromUser.SelectedIndex = 0;
        ddlReassignTicketsToUser.SelectedIndex = 0;

        lblReassignTix1.Visible = true;
        ddlReassignTicketsFromUser.Visible = true;
        lblReassignTix3.Visible = false;

        lblReassignTix2.Visible = false;
        ddlReassignTicketsToUser.Visible = false;

        btnApplyTicketReassign.Visible = false;

        if (string.IsNullOrWhiteSpace(txtMaxFileSize.Text) == false)
        {
            lblReassignTix2.Visible = true;
            ddlReassignTicketsToUser.Visible = true;
            lblReassignTix3.Visible = false;

            lblReassignTix1.Visible = false;
            ddlReassignTicketsFromUser.Visible = false;

            btnApplyTicketReassign.Visible = true;
        }

        return;
    }

    /// <summary>
    /// Capture the selected index change event of either ticket reassign drop down controls
    /// If data is located in both, make the apply button visible, else hide it
    /// </summary>
    protected void ddlReassignTicketsFromUser_SelectedIndexChanged(object sender, EventArgs e)
    {
        if ((ddlReassignTicketsFromUser.SelectedIndex > 0) && (ddlReassignTicketsToUser.SelectedIndex > 0))
            btnApplyTicketReassign.Visible = true;
        else
            btnApplyTicketReassign.Visible = false;

        return;
    }


    /// <summary>
    /// Capture the click event of the ticket reassign button control
    /// Update all tickets to be reassigned to the new user 
    /// </summary>
    protected void btnApplyTicketReassign_Click(object sender, EventArgs e)
    {
        // Determine reassigning From User
        int intFromUserID = Int32.Parse(ddlReassignTicketsFromUser.SelectedValue);

        // Determine reassigning To User
        int intToUserID = Int32.Parse(ddlReassignTicketsToUser.SelectedValue);

        // Update all tickets on page to newly reassigned user
        DBUtility.UpdateTicketsAssignedToUser(this.CompanyID, intFromUserID, intToUserID);

        Response.Redirect("~/Administration/_helpdesk.aspx");

        return;
    }

    #endregion

    protected void grdCustomControls_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            CustomControl control = (CustomControl)e.Row.DataItem;

            if (control.isrequired == "0")
            {
                e.Row.FindControl("cbSelect").Visible = false;
            }
            else
            {
                e.Row.FindControl("cbSelect").Visible = true;
            }
        }
    }
}
