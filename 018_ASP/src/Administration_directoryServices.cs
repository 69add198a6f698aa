using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlTypes;
using System.Web.UI.WebControls.WebParts;
using System.ComponentModel.Design.Serialization;
using GarlaVoDirectory;

public class Administration_directoryServices : System.Web.UI.Page, IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected RadioButtonList rblInDirectory;
    protected DropDownList ddlDirectoryTypesAvailable;
    protected Label lblNoADFound;
    protected Panel pnDirectoryType;
    protected TextBox txtServerIP;
    protected RequiredFieldValidator rfvServerIp;
    protected TextBox txtServerPort;
    protected RequiredFieldValidator rfvServerPort;
    protected Label lblDomainSelect;
    protected DropDownList ddlDomainsAvailable;
    protected Label domainRequired;
    protected UpdatePanel upServerInfo;
    protected Panel pnDirectoryInfo;
    protected Button btnSaveDirectorySettings;
    protected UpdatePanel UpdatePanelDomains;
    protected Panel PanelGvDomains;
    protected Button hdnBtn5;
    protected AjaxControlToolkit.ModalPopupExtender mpeChangesSaved;
    protected UpdatePanel UpdatePanel4;
    protected Label Label31;
    protected Button btnChangedSavedOK;
    protected Panel PanelChangesSaved;
    protected HtmlForm form1;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile) this.Context.Profile; } 
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax) this.Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request loads stored settings; on postback the controls keep what the
        // user entered.
        if (!Page.IsPostBack)
        {
            PopulateDirectoryInfo();
        }
    }

    /// <summary>
    /// This method will populate the Directory panel based on what the sy_auth_directory says.
    /// </summary>
    public void PopulateDirectoryInfo()
    {
        lblNoADFound.Visible = false;
        
            if (DirectoryServicesHelper.inDirectory() == false)
            {
                /*Note: If it is not in a directory we will not show any of the directory params.
                 Population of the directory information is expecting that
                 container panels will show or hide themselves.*/

                rblInDirectory.SelectedIndex = 0;
                // Index 0 means "not in a directory"; the handler then hides both directory
                // panels.
                rblInDirectory_SelectedIndexChanged(null, System.EventArgs.Empty);                       
            }
            else
            {
                rblInDirectory.SelectedIndex = 1;
                // The type must be selected before the handler runs below, since that handler
                // branches on it; a stored value not present in the list makes the assignment
                // throw.
                ddlDirectoryTypesAvailable.SelectedValue = DirectoryServicesHelper.GetDirectoryType();
                // Calling the handler directly rebuilds panel visibility and the domain list the
                // same way a user's change would.
                rblInDirectory_SelectedIndexChanged(null, System.EventArgs.Empty);
                pnDirectoryInfo.Visible = true;
                
                // The type is compared as the string form of the enum's integer value, because
                // that is what the drop-down holds as SelectedValue.
                if (ddlDirectoryTypesAvailable.SelectedValue == ((int)DirectoryConstants.DirectoryTypes.ActiveDirectory).ToString())
                {
                    /*Active Directory Info*/
                    
                        if (ActiveDirectoryHelper.GetServerIP() != string.Empty)
                        txtServerIP.Text = ActiveDirectoryHelper.GetServerIP();
                        else 
                        lblNoADFound.Visible = true;
                
                        // Active Directory uses no port, so the box is blanked; validators are
                        // switched off below so the empty box still passes on save.
                        txtServerPort.Text = string.Empty;
                }
                else
                {
                    /*Generic Directory Service Info*/
                    txtServerIP.Text = DirectoryServicesHelper.GetDirectoryIp();
                    txtServerPort.Text = DirectoryServicesHelper.GetDirectoryPort().ToString();
                }
                
                // Repeats the enabling the handler already did above; it reads the stored type
                // rather than the drop-down, which are the same only when the stored value is in
                // the list.
                if (DirectoryServicesHelper.GetDirectoryType() == ((int)DirectoryConstants.DirectoryTypes.ActiveDirectory).ToString())
                {
                    lblDomainSelect.Visible = true;
                    ddlDomainsAvailable.Visible = true;
                    txtServerIP.Enabled = false;
                    txtServerPort.Enabled = false;
                    rfvServerIp.Enabled = false;
                    rfvServerPort.Enabled = false;
                }
                else
                {
                    lblDomainSelect.Visible = false;
                    ddlDomainsAvailable.Visible = false;
                    txtServerIP.Enabled = true;
                    txtServerPort.Enabled = true;
                    rfvServerIp.Enabled = true;
                    rfvServerPort.Enabled = true;
                }
                                
                // Both update panels are refreshed explicitly so partial postbacks redraw the
                // server fields and the domain list.
                upServerInfo.Update();
                UpdatePanelDomains.Update();
            }
        
    }

    protected void rblInDirectory_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rblInDirectory.SelectedIndex == 0)
        {
            //panels shouldn't show since we are not in a directory
            pnDirectoryType.Visible = false;
            pnDirectoryInfo.Visible = false;
        }
        else
        {
            //since we are in a directory
            //panels should be show dependent on the directory type
            pnDirectoryType.Visible = true;
            pnDirectoryInfo.Visible = true;
            // Passing null as sender reuses the type handler to set fields for the current type.
            ddlDirectoryTypesAvailable_SelectedIndexChanged(null, System.EventArgs.Empty);
        }
        UpdatePanelDomains.Update();
    }

    /// <summary>
    /// Handles the domain drop down list based on the domains we retrieve
    /// from active directory
    /// </summary>
    public void PopulateDomainDropDownList(bool inDomain)
    {
        ddlDomainsAvailable.ClearSelection();
        ddlDomainsAvailable.Items.Clear();
        

        //there will be only one domain. it will be the domain the server is currently in. pass true.
        ddlDomainsAvailable.DataSource = ActiveDirectoryHelper.GetDomainsList(inDomain);
        ddlDomainsAvailable.DataBind();
        // Selects the first item by default; setting SelectedIndex on an empty list throws, so
        // GetDomainsList must return at least one domain.
        ddlDomainsAvailable.SelectedIndex = 0;

        // The last saved domain, if still in the list, replaces that default by matching on its
        // text.
        if (Globals.SelectedDomain != null)
        {
            foreach (ListItem cListItem in ddlDomainsAvailable.Items)
            {
                if (cListItem.Text == Globals.SelectedDomain)
                {
                    // SelectedValue is set to the item's text, so this only finds the item when
                    // its value equals its text.
                    ddlDomainsAvailable.SelectedValue = cListItem.Text;
                }
            }
        }
    }

    protected void ddlDirectoryTypesAvailable_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblNoADFound.Visible = false;

        if (ddlDirectoryTypesAvailable.SelectedValue == ((int)DirectoryConstants.DirectoryTypes.ActiveDirectory).ToString())
        {
            // An empty address from Active Directory shows lblNoADFound instead of an address, and
            // the earlier text in the box is kept.
            if (ActiveDirectoryHelper.GetServerIP() != string.Empty)
                txtServerIP.Text = ActiveDirectoryHelper.GetServerIP();
            else
                lblNoADFound.Visible = true;

            txtServerPort.Text = string.Empty;
            lblDomainSelect.Visible = true;
            ddlDomainsAvailable.Visible = true;
            txtServerIP.Enabled = false;
            txtServerPort.Enabled = false;
            rfvServerIp.Enabled = false;
            rfvServerPort.Enabled = false;
            PopulateDomainDropDownList(true);
        }
        else
        {
            
            txtServerIP.Text = DirectoryServicesHelper.GetDirectoryIp();
            //if there is no port in the directory definition, we will default of 389
            if (DirectoryServicesHelper.GetDirectoryPort().ToString() == string.Empty)
                txtServerPort.Text = "389";
            else
                txtServerPort.Text = DirectoryServicesHelper.GetDirectoryPort().ToString();

            txtServerIP.Enabled = true;
            txtServerPort.Enabled = true;
            rfvServerIp.Enabled = true;
            rfvServerPort.Enabled = true;
            lblDomainSelect.Visible = false;
            ddlDomainsAvailable.Visible = false;
        }

        upServerInfo.Update();
        UpdatePanelDomains.Update();
    }

    /// <summary>
    /// This method will save the entered directory info
    /// into the rite locations in the database
    /// </summary>
    protected void btnSaveDirectorySettings_Click(object sender, EventArgs e)
    {
        // An empty port box is saved to Globals as -1; any other non-numeric text ends the save
        // before anything is changed.
        int _serverPort             = -1;
        if (txtServerPort.Text != string.Empty && !int.TryParse(txtServerPort.Text, out _serverPort))
            return;
        Globals.serverIP            = txtServerIP   .Text                   ;
        Globals.serverPort          = _serverPort                           ;
        // Cleared first so that leaving the directory, or saving with no domain selected,
        // leaves no earlier domain behind.
        Globals.SelectedDomain      = null;
        
        string _inDirectory         = rblInDirectory            .SelectedValue  ;
        string _directoryServerType = ddlDirectoryTypesAvailable.SelectedValue  ;
        string _directoryIP         = txtServerIP               .Text           ;
        string _directoryPort       = txtServerPort             .Text           ;
        string _directoryDomain     = string.Empty                              ;

        // The domain is stored only when a domain is selected and the "in directory" value is
        // "1".
        if (ddlDomainsAvailable.SelectedIndex >= 0 && _inDirectory == "1")
        {
            _directoryDomain        = ddlDomainsAvailable.SelectedItem.Text     ;
            Globals.SelectedDomain = _directoryDomain;
        }

        DirectoryServicesHelper.Save(_inDirectory, 
                                     _directoryServerType, 
                                     _directoryIP, 
                                     _directoryPort, 
                                     _directoryDomain);
        // The popup confirms the save; Save's result is never checked here.
        mpeChangesSaved.Show();
    }

    public Administration_directoryServices()
    {
    }
}
