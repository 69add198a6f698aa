/*
 * Drives an administration page that edits one self-service portal: its allowed directory groups,
 * ticket options, events, locations, theme and logo, checklists, policies, custom text and custom
 * field assignments. On the first request, Page_Load loads the portal named by the portalid query
 * value into the shared field p and fills the panels through the Load* methods. On postbacks it
 * reloads p from hdnPortalID so that each save handler starts from the stored state. Most save
 * handlers follow the same order: read hidden fields or controls, replace the matching entries in
 * p's lists, call PortalExtensions.Save, rerun the matching Load* method and show the
 * changes-saved popup. Selection lists are written as HTML anchors, and an active class marks
 * entries already stored for the portal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

/// <summary>
/// Code-behind for the portal details page. IRequiresSessionState gives the request read/write
/// session access, which Page_Load needs in order to store the edited portal id.
/// </summary>
public class Administration_portaldetails : Page, IRequiresSessionState
{
    /// <summary>
    /// Controls declared from the page markup and bound by ID. The hidden fields among them carry
    /// selections and flags back to the server with each postback.
    /// </summary>
    protected ScriptManager ScriptManager1;
    /// <summary>
    /// Holds the portal id written on first load. Page_Load parses it on every postback to reload
    /// p, because the page object and p are rebuilt for each request.
    /// </summary>
    protected HiddenField hdnPortalID;
    protected Literal litPortalName;
    protected HyperLink hlSelfService;
    protected Button hdnBtn5;
    /// <summary>
    /// Confirmation popup; most save handlers call Show on it as their last step.
    /// </summary>
    protected ModalPopupExtender mpeChangesSaved;
    protected UpdatePanel UpdatePanel4;
    protected Label Label31;
    protected Button btnChangedSavedOK;
    protected Panel PanelChangesSaved;
    protected FileUpload txtUploadLogo;
    protected Button btnSaveLogo;
    protected RadioButtonList rblAllowAllOrFollowing;
    protected HtmlGenericControl lbADGroups;
    protected UpdatePanel upADGroup;
    protected Button btnSaveADGroups;
    /// <summary>
    /// Group display names separated by '|', read by btnSaveADGroups_Click.
    /// </summary>
    protected HiddenField hdnGroupList;
    protected Panel panelSelfServiceUserAccess;
    protected Label lblAllowAttachments;
    protected HiddenField hdnAllowAttachment;
    protected Label lblShowRetiredAssets;
    protected HiddenField hdnShowRetiredAssets;
    protected HiddenField hdnSearchActiveDirectory;
    protected HiddenField hdnAllowSomeoneElse;
    protected HiddenField hdnDisplayDescription;
    protected HiddenField hdnDisplayOffice;
    protected Label lblExpandEvent;
    protected HiddenField hdnDisplayEventList;
    protected HiddenField hdnShowAdditionalCustomerControls;
    protected HiddenField hdnForceProtectionPlan;
    protected Label lblDefaultSite;
    protected DropDownList ddlSiteList;
    protected Label lblDefaultAssetFilter;
    protected DropDownList ddlDefaultAssetFilter;
    protected Label Label6;
    protected DropDownList ddlAssetFilterDisplayFormat;
    protected Button btnSaveOptions;
    protected UpdatePanel upOptions;
    protected Label Label4;
    protected HtmlGenericControl lbSiteManagerEvents;
    protected Button btnSaveEvents;
    /// <summary>
    /// Event values separated by '_', read by btnSaveEvents_Click.
    /// </summary>
    protected HiddenField hdnEventList;
    protected UpdatePanel upEvents;
    protected Label lblSelfServiceLocationExplanation;
    protected HtmlGenericControl lbSiteManagerLocations;
    protected Button btnSaveLocations;
    /// <summary>
    /// Location values separated by '_', read by btnSaveLocations_Click.
    /// </summary>
    protected HiddenField hdnLocationList;
    protected UpdatePanel upLocations;
    protected Label Label3;
    protected HtmlGenericControl lstChecklistEvents;
    protected Button btnSaveChecklists;
    /// <summary>
    /// Checklist ids separated by '_', read by btnSaveChecklists_Click.
    /// </summary>
    protected HiddenField hdnChecklist;
    protected UpdatePanel upChecklist;
    protected GridView grdCustomControls;
    protected Button btnSaveCustomFieldAssignment;
    protected UpdatePanel upCustomFields;
    protected Label lblselfserviceHeader;
    protected TextBox txtselfserviceHeader;
    protected Label lblselfservicelogo;
    /// <summary>
    /// Name of the stored logo file, set by LoadTheme. btnSaveLogo_Click starts from it when no
    /// file is uploaded, and btnDeleteLogo_Click clears it.
    /// </summary>
    protected HiddenField hdnLogoFileName;
    protected PlaceHolder PlaceHolder1;
    protected Button btnDeleteLogo;
    protected HtmlGenericControl logoPreview;
    protected Label Label49;
    protected Label Label50;
    protected TextBox txtBodyBackgroundColor;
    protected Label Label52;
    protected TextBox txtBodyForeColor;
    protected Label Label57;
    protected Label Label58;
    protected TextBox txtHeaderBackgroundColor;
    protected Label Label59;
    protected TextBox txtHeaderForeColor;
    protected Label Label53;
    protected Label Label55;
    protected TextBox txtActiveButtonBackgroundColor;
    protected Label Label51;
    protected TextBox txtActiveButtonForeColor;
    protected Label Label1;
    protected Label Label2;
    protected TextBox txtButtonBackgroundColor;
    protected Label Label56;
    protected TextBox txtButtonForeColor;
    protected Button btnSaveTheme;
    protected Literal litWarning;
    protected Button btnResetCustomText;
    protected HtmlGenericControl lbPolicies;
    protected Button btnSavePolicies;
    /// <summary>
    /// Policy ids separated by '_', read by btnSavePolicies_Click.
    /// </summary>
    protected HiddenField hdnPolicyList;
    protected UpdatePanel upPolicies;
    /// <summary>
    /// One hidden field per editable self-service text. btnSaveCustomText_Click maps SettingID
    /// values onto these fields, and several IDs read the same field.
    /// </summary>
    protected HiddenField hdncustomIntroText;
    protected HiddenField hdncustomIntroText2;
    protected HiddenField hdncustomCreateTicketHeading;
    protected HiddenField hdncustomLocation;
    protected HiddenField hdncustomCustomer;
    protected HiddenField hdncustomProblemDescription;
    protected HiddenField hdncustomNotification;
    protected HiddenField hdncustomAttachments;
    protected HiddenField hdncustomEventType;
    protected HiddenField hdncustomEventArea;
    protected HiddenField hdncustomEventDefinition;
    protected HiddenField hdncustomSelectAsset;
    protected HiddenField hdncustomFilterLocation;
    protected HiddenField hdncustomFilterRoomNumber;
    protected HiddenField hdncustomFilterOwner;
    protected HiddenField hdncustomStartPage;
    protected HiddenField hdncustomLocationHeading;
    protected HiddenField hdncustomLocationIntro;
    protected HiddenField hdncustomCustomerHeading;
    protected HiddenField hdncustomADDescription;
    protected HiddenField hdncustomADOffice;
    protected HiddenField hdncustomProblemDescriptionHeading;
    protected HiddenField hdncustomProblemType;
    protected HiddenField hdncustomChooseAsset;
    protected HiddenField hdncustomAdditionalProblemDescription;
    protected HiddenField hdncustomNotificationHeading;
    protected HiddenField hdncustomAttachmentsHeading;
    protected HiddenField hdncustomYourTicketsHeading;
    protected HiddenField hdncustomTicketDetailsHeading;
    protected HiddenField hdncustomOverview;
    protected HiddenField hdncustomTicketID;
    protected HiddenField hdncustomDateCreated;
    protected HiddenField hdncustomStatus;
    protected HiddenField hdncustomPriority;
    protected HiddenField hdncustomECD;
    protected HiddenField hdncustomCloseDate;
    protected HiddenField hdncustomCustomerInformation;
    protected HiddenField hdncustomName;
    protected HiddenField hdncustomEmail;
    protected HiddenField hdncustomWindowsLogin;
    protected HiddenField hdncustomPhoneNumber;
    protected HiddenField hdncustomSiteName;
    protected HiddenField hdncustomLocationDetail;
    protected HiddenField hdncustomRoomNumberDetail;
    protected HiddenField hdncustomProblemSummary;
    protected HiddenField hdncustomEventDetail;
    protected HiddenField hdncustomAffectedAssetDetail;
    protected HiddenField hdncustomProblemDescriptionDetail;
    protected HiddenField hdncustomAttachmentsDetail;
    protected HiddenField hdncustomCommentsDetail;
    protected HiddenField hdncustomSettingsHeading;
    protected HiddenField hdncustomSettings_ShowClosedTickets;
    protected HiddenField hdncustomGeneralSettings;
    protected HiddenField hdncustomWho;
    protected HiddenField hdncustomNameSetting;
    protected HiddenField hdncustomSiteNameSetting;
    protected HiddenField hdncustomEmailSetting;
    protected HiddenField hdncustomPhoneSetting;
    protected HiddenField hdncustomChooseSite;
    protected HiddenField hdncustomLocationSetting;
    protected HiddenField hdncustomRoomNumberSetting;
    protected HiddenField hdncustomNotifyMe;
    protected HiddenField hdncustomNotifyUsers;
    protected HiddenField hdncustomCloseTicketHeading;
    protected HiddenField hdncustomCloseTicketConfirm;
    protected HiddenField hdncustomCloseTicketWarning;
    protected HiddenField hdncustomCloseTicketAddComment;
    protected HiddenField hdncustomCommentsHeading;
    protected HiddenField hdncustomTicketCreated;
    protected HiddenField hdncustomSave_Comments;
    protected Button btnSaveCustomText;
    protected HtmlForm form1;

    /// <summary>
    /// Portal being edited in this request. Page_Load fills it before any control event handler
    /// runs, so the handlers read and change it and then persist it through PortalExtensions.Save.
    /// </summary>
    public Portal p = new Portal();

    public Administration_portaldetails()
    {
    }

    /// <summary>
    /// Splits on IsPostBack. The first request loads the portal from the query string and builds
    /// every tab. A postback only reloads the portal from the hidden id and leaves each tab's
    /// refresh to the handler that changed it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // A missing query value, or the literal text "undefined", skips loading entirely and
            // leaves every panel at its markup defaults.
            string portalIdText = HttpContext.Current.Request.QueryString["portalid"];
            if (portalIdText != null && portalIdText != "undefined")
            {
                int portalId;
                // The parse result is not checked. When parsing fails portalId stays 0, so a value
                // such as "abc" loads, and stores in session, portal id 0.
                int.TryParse(portalIdText, out portalId);
                PortalExtensions.Load(p, portalId);
                Session["portalid"] = portalId;
                // A Literal writes its text as raw markup, so the name is encoded before display.
                litPortalName.Text = HttpUtility.HtmlEncode(p.name);
                // Round-trips the id that the load actually set on p, rather than the parsed text,
                // so postbacks reload the same portal.
                hdnPortalID.Value = p.id.ToString();
                // Fills each tab from p. LoadEvents and LoadLocations read the DefaultSite option
                // from p.OPTIONS, not the site dropdown that LoadOptions fills, so their results
                // do not depend on this call order.
                LoadGroupAccess();
                LoadOptions();
                LoadEvents();
                LoadLocations();
                LoadTheme();
                LoadChecklists();
                LoadPolicies();
                LoadCustomControls();
            }
        }
        else
        {
            int postedPortalId;
            // On a postback only the stored portal is reloaded; a hidden value that does not parse
            // leaves p as a new, unloaded Portal.
            if (int.TryParse(hdnPortalID.Value, out postedPortalId))
            {
                PortalExtensions.Load(p, postedPortalId);
                // Also loads p.CSS, so the theme handlers work against the stored rules.
                PortalExtensions.LoadCss(p);
            }
        }
    }

    /// <summary>
    /// Rebuilds the group list only when a directory is present and GetDirectoryType returns "1".
    /// It then sets the all-or-following radio list from the stored groups: any stored group
    /// selects the second item and enables the list, while none selects the first item and disables
    /// it.
    /// </summary>
    protected void LoadGroupAccess()
    {
        if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
        {
            // The directory type is compared as text, so the integer 1 is turned into the string
            // "1".
            if (GarlaVoDirectory.DirectoryServicesHelper.GetDirectoryType() == 1.ToString())
                PopulateADGroupList(p.lstADGroupAccess);
        }
        if (p.lstADGroupAccess.Count > 0)
        {
            rblAllowAllOrFollowing.SelectedIndex = 1;
            rblAllowAllOrFollowing.Enabled = true;
        }
        else
        {
            rblAllowAllOrFollowing.SelectedIndex = 0;
            rblAllowAllOrFollowing.Enabled = false;
        }
    }

    /// <summary>
    /// Searches the directory for group objects and renders one entry per display name in sorted
    /// order. Names in allowedGroupNames become active links, names that GetGroupsUnavailable
    /// returns for this portal become spans that cannot be clicked, and all others become plain
    /// links. A name found in both lists is rendered as allowed, because that test runs first.
    /// </summary>
    protected void PopulateADGroupList(List<string> allowedGroupNames)
    {
        // Groups that GetGroupsUnavailable reports for this portal id; matching names are rendered
        // as spans later in this method.
        List<string> unavailableGroups = PortalExtensions.Utility.GetGroupsUnavailable(p.id);
        StringBuilder html = new StringBuilder();
        List<string> groupNames = new List<string>();
        if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
        {
            try
            {
                // The search root comes from the configured domain name setting.
                DirectoryEntry root = new DirectoryEntry("LDAP://" + GarlaVoDirectory.DirectoryServicesHelper.GetSetting(GarlaVoDirectory.DirectoryServicesHelper.Settings.DomainName));
                // A non-null Globals.SelectedDomain replaces that root, so the search runs against
                // the selected domain instead.
                if (Globals.SelectedDomain != null)
                    root = new DirectoryEntry("LDAP://" + Globals.SelectedDomain);
                using (DirectorySearcher searcher = new DirectorySearcher(root))
                {
                    // A subtree search with every referral chased reaches groups in nested
                    // containers and in places the root server refers to.
                    searcher.SearchScope = SearchScope.Subtree;
                    searcher.ReferralChasing = ReferralChasingOption.All;
                    // The LDAP filter matches only entries whose objectClass is group.
                    searcher.Filter = "(&(ObjectClass=group))";
                    try
                    {
                        SearchResultCollection results = searcher.FindAll();
                        foreach (SearchResult result in results)
                        {
                            DirectoryEntry group = result.GetDirectoryEntry();
                            // Entries with an empty name are skipped, so they never reach the sort
                            // or the markup.
                            if (!string.IsNullOrEmpty(group.Name))
                            {
                                // The allowed and unavailable lists are compared against this
                                // display form, so names stored for the portal must use the same
                                // form to match.
                                string displayName = GarlaVoDirectory.ActiveDirectoryHelper.ConvertGroupPathAndNameIntoDisplayName(group.Name, group.Path);
                                groupNames.Add(displayName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure during the search is logged and the collected names are kept,
                        // so the list renders partly or empty instead of failing the page.
                        Globals.writeToSysLog(ex.Message);
                    }
                }
                // Sorts with the default string comparer, so entries appear alphabetically,
                // independent of the order the search returned.
                groupNames.Sort();
                foreach (string groupName in groupNames)
                {
                    // The name is encoded once and used both as the data-tad attribute and as the
                    // visible text, while the list comparisons below use the raw name.
                    string groupHtml = HttpUtility.HtmlEncode(groupName);
                    if (allowedGroupNames.Any(allowed => allowed == groupName))
                    {
                        html.Append("<a href='#lbADGroups' class='list-group-item active' data-tad='" + groupHtml + "'>" + groupHtml + "</a>");
                    }
                    else if (unavailableGroups.Any(unavailable => unavailable == groupName))
                    {
                        html.Append("<span class='list-group-item unavailable' data-tad='" + groupHtml + "'>" + groupHtml + "</span>");
                    }
                    else
                    {
                        html.Append("<a href='#lbADGroups' class='list-group-item' data-tad='" + groupHtml + "'>" + groupHtml + "</a>");
                    }
                }
            }
            catch (ActiveDirectoryOperationException)
            {
            }
        }
        // Assigned even when no directory is present, in which case the list is cleared to empty.
        lbADGroups.InnerHtml = html.ToString();
    }

    /// <summary>
    /// Replaces the allowed groups with the names posted in hdnGroupList, dropping empty pieces.
    /// For example, "A||B|" gives [A, B], and an empty field saves an empty list, which
    /// LoadGroupAccess then shows as allow-all with the radio list disabled.
    /// </summary>
    protected void btnSaveADGroups_Click(object sender, EventArgs e)
    {
        List<string> groups = new List<string>();
        foreach (string group in hdnGroupList.Value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
        {
            groups.Add(group);
        }
        p.lstADGroupAccess = groups;
        PortalExtensions.Save(p);
        // Reloads the group list and the radio state so they match what was just saved.
        LoadGroupAccess();
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Writes every ticket option on the options tab. For each setting it first removes all
    /// existing entries and then adds at most one, so after a save each of these settings appears
    /// no more than once in p.OPTIONS. It then saves and reloads the tabs that depend on the
    /// options.
    /// </summary>
    protected void btnSaveOptions_Click(object sender, EventArgs e)
    {
        List<Portal.TicketSettings.Option> options = p.OPTIONS;

        Portal.TicketSettings.Option allowAttachments = new Portal.TicketSettings.Option();
        allowAttachments.setting = Portal.TicketSettings.Option.Setting.AllowAttachments;
        // An empty hidden value is stored as "0" instead of empty, so "" becomes "0" while "1"
        // stays "1". The other flag blocks below apply the same rule.
        allowAttachments.val = hdnAllowAttachment.Value == string.Empty ? "0" : hdnAllowAttachment.Value;
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.AllowAttachments);
        options.Add(allowAttachments);

        Portal.TicketSettings.Option defaultAssetFilter = new Portal.TicketSettings.Option();
        defaultAssetFilter.setting = Portal.TicketSettings.Option.Setting.DefaultAssetFilter;
        // The dropdown value is stored as it is, with no empty check, unlike DefaultSite and
        // AssetFilterDisplayFormat.
        defaultAssetFilter.val = ddlDefaultAssetFilter.SelectedValue;
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.DefaultAssetFilter);
        options.Add(defaultAssetFilter);

        Portal.TicketSettings.Option showRetiredAssets = new Portal.TicketSettings.Option();
        showRetiredAssets.setting = Portal.TicketSettings.Option.Setting.ShowRetiredAssets;
        showRetiredAssets.val = hdnShowRetiredAssets.Value == string.Empty ? "0" : hdnShowRetiredAssets.Value;
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.ShowRetiredAssets);
        options.Add(showRetiredAssets);

        Portal.TicketSettings.Option displayEventList = new Portal.TicketSettings.Option();
        displayEventList.setting = Portal.TicketSettings.Option.Setting.DisplayEventList;
        displayEventList.val = hdnDisplayEventList.Value == string.Empty ? "0" : hdnDisplayEventList.Value;
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.DisplayEventList);
        options.Add(displayEventList);

        Portal.TicketSettings.Option showAdditionalCustomerControls = new Portal.TicketSettings.Option();
        showAdditionalCustomerControls.setting = Portal.TicketSettings.Option.Setting.ShowAdditionalCustomerControls;
        showAdditionalCustomerControls.val = hdnShowAdditionalCustomerControls.Value == string.Empty ? "0" : hdnShowAdditionalCustomerControls.Value;
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.ShowAdditionalCustomerControls);
        options.Add(showAdditionalCustomerControls);

        Portal.TicketSettings.Option defaultSite = new Portal.TicketSettings.Option();
        defaultSite.setting = Portal.TicketSettings.Option.Setting.DefaultSite;
        defaultSite.val = ddlSiteList.SelectedValue;
        // The old DefaultSite entry is always removed, but a new one is added only when a site
        // with a non-empty value is chosen. Picking the entry whose value is "" therefore clears
        // the default site, and LoadEvents and LoadLocations then render empty lists.
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.DefaultSite);
        if (defaultSite.val != null && defaultSite.val != string.Empty)
            options.Add(defaultSite);

        Portal.TicketSettings.Option searchActiveDirectory = new Portal.TicketSettings.Option();
        searchActiveDirectory.setting = Portal.TicketSettings.Option.Setting.SearchActiveDirectory;
        searchActiveDirectory.val = hdnSearchActiveDirectory.Value == string.Empty ? "0" : hdnSearchActiveDirectory.Value;
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.SearchActiveDirectory);
        options.Add(searchActiveDirectory);

        Portal.TicketSettings.Option allowSomeoneElse = new Portal.TicketSettings.Option();
        allowSomeoneElse.setting = Portal.TicketSettings.Option.Setting.AllowSomeoneElse;
        allowSomeoneElse.val = hdnAllowSomeoneElse.Value == string.Empty ? "0" : hdnAllowSomeoneElse.Value;
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.AllowSomeoneElse);
        options.Add(allowSomeoneElse);

        Portal.TicketSettings.Option displayDescription = new Portal.TicketSettings.Option();
        displayDescription.setting = Portal.TicketSettings.Option.Setting.DisplayDescription;
        displayDescription.val = hdnDisplayDescription.Value == string.Empty ? "0" : hdnDisplayDescription.Value;
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.DisplayDescription);
        options.Add(displayDescription);

        Portal.TicketSettings.Option displayOffice = new Portal.TicketSettings.Option();
        displayOffice.setting = Portal.TicketSettings.Option.Setting.DisplayOffice;
        displayOffice.val = hdnDisplayOffice.Value == string.Empty ? "0" : hdnDisplayOffice.Value;
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.DisplayOffice);
        options.Add(displayOffice);

        Portal.TicketSettings.Option forceProtectionPlan = new Portal.TicketSettings.Option();
        forceProtectionPlan.setting = Portal.TicketSettings.Option.Setting.ForceProtectionPlan;
        forceProtectionPlan.val = hdnForceProtectionPlan.Value == string.Empty ? "0" : hdnForceProtectionPlan.Value;
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.ForceProtectionPlan);
        options.Add(forceProtectionPlan);

        Portal.TicketSettings.Option assetFilterDisplayFormat = new Portal.TicketSettings.Option();
        assetFilterDisplayFormat.setting = Portal.TicketSettings.Option.Setting.AssetFilterDisplayFormat;
        assetFilterDisplayFormat.val = ddlAssetFilterDisplayFormat.SelectedValue;
        // Same rule as DefaultSite: an empty selection removes the stored format without adding a
        // replacement.
        options.RemoveAll(op => op.setting == Portal.TicketSettings.Option.Setting.AssetFilterDisplayFormat);
        if (assetFilterDisplayFormat.val != null && assetFilterDisplayFormat.val != string.Empty)
            options.Add(assetFilterDisplayFormat);

        p.OPTIONS = options;
        PortalExtensions.Save(p);
        // Events and locations are listed per default site, so both are rebuilt together with the
        // options after a save.
        LoadOptions();
        LoadEvents();
        LoadLocations();
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Rebuilds the site dropdown, then walks p.OPTIONS and copies each recognised setting into its
    /// control. When a setting occurs more than once the last entry wins, and settings missing from
    /// the list leave their control's current value.
    /// </summary>
    protected void LoadOptions()
    {
        ddlSiteList.Items.Clear();
        // Adds a "choose site" entry whose value is "", which btnSaveOptions_Click treats as no
        // default site.
        ddlSiteList.Items.Add(new ListItem(Resources.SMResources.UserMgmtTab_SelfServiceLocations_ChooseSite, ""));
        Dictionary<string, string> sites = PortalExtensions.Utility.LoadSiteList();
        // Binds the site dictionary so that each value becomes the visible text and each key the
        // submitted value.
        ddlSiteList.DataSource = sites;
        ddlSiteList.DataTextField = "value";
        ddlSiteList.DataValueField = "key";
        ddlSiteList.DataBind();
        foreach (Portal.TicketSettings.Option option in p.OPTIONS)
        {
            if (option.setting == Portal.TicketSettings.Option.Setting.AllowAttachments)
            {
                hdnAllowAttachment.Value = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.DefaultAssetFilter)
            {
                // Clears any earlier selection before the stored value is selected, so only one
                // item ends up selected.
                ddlDefaultAssetFilter.ClearSelection();
                ddlDefaultAssetFilter.SelectedValue = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.DisplayEventList)
            {
                hdnDisplayEventList.Value = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.ShowAdditionalCustomerControls)
            {
                hdnShowAdditionalCustomerControls.Value = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.ShowRetiredAssets)
            {
                hdnShowRetiredAssets.Value = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.SearchActiveDirectory)
            {
                hdnSearchActiveDirectory.Value = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.DefaultSite)
            {
                ddlSiteList.ClearSelection();
                ddlSiteList.SelectedValue = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.AssetFilterDisplayFormat)
            {
                ddlAssetFilterDisplayFormat.ClearSelection();
                ddlAssetFilterDisplayFormat.SelectedValue = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.AllowSomeoneElse)
            {
                hdnAllowSomeoneElse.Value = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.DisplayDescription)
            {
                hdnDisplayDescription.Value = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.DisplayOffice)
            {
                hdnDisplayOffice.Value = option.val;
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.ForceProtectionPlan)
            {
                hdnForceProtectionPlan.Value = option.val;
            }
        }
    }

    /// <summary>
    /// Lists the events of the portal's default site and marks as active those whose value matches
    /// a stored Event option. For example, the entry {"Printer jam": "12"} is active when an Event
    /// option has val "12". With no DefaultSite option the list stays empty.
    /// </summary>
    protected void LoadEvents()
    {
        Portal.TicketSettings.Option siteOption = p.OPTIONS.FirstOrDefault(o => o.setting == Portal.TicketSettings.Option.Setting.DefaultSite);
        lbSiteManagerEvents.InnerHtml = string.Empty;
        if (siteOption != null)
        {
            Dictionary<string, string> events = PortalExtensions.Utility.LoadAllEvents(siteOption.val);
            StringBuilder html = new StringBuilder();
            foreach (KeyValuePair<string, string> kvp in events)
            {
                // The dictionary key is the display text and the value is the identifier, which is
                // written to data-tad and compared with Event options.
                if (p.OPTIONS.Any(o => o.val == kvp.Value && o.setting == Portal.TicketSettings.Option.Setting.Event))
                {
                    html.Append("<a href='#lbSiteManagerEvents/' class='list-group-item active' data-tad='" + HttpUtility.HtmlEncode(kvp.Value) + "'>");
                    html.Append(HttpUtility.HtmlEncode(kvp.Key));
                    html.Append("</a>");
                }
                else
                {
                    html.Append("<a href='#lbSiteManagerEvents/' class='list-group-item' data-tad='" + HttpUtility.HtmlEncode(kvp.Value) + "'>" + HttpUtility.HtmlEncode(kvp.Key) + "</a>");
                }
            }
            lbSiteManagerEvents.InnerHtml = html.ToString();
        }
        // Asks the update panel to re-render so the rebuilt list reaches the browser during an
        // asynchronous postback.
        upEvents.Update();
    }

    /// <summary>
    /// Replaces every Event option with one option per '_'-separated piece of hdnEventList. For
    /// example, "12_15" becomes two options with values "12" and "15". It then saves and rebuilds
    /// the events and checklists.
    /// </summary>
    protected void btnSaveEvents_Click(object sender, EventArgs e)
    {
        List<Portal.TicketSettings.Option> options = p.OPTIONS;
        options.RemoveAll(o => o.setting == Portal.TicketSettings.Option.Setting.Event);
        foreach (string eventValue in hdnEventList.Value.Split('_'))
        {
            Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
            option.setting = Portal.TicketSettings.Option.Setting.Event;
            option.val = eventValue;
            options.Add(option);
        }
        PortalExtensions.Save(p);
        LoadEvents();
        LoadChecklists();
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Same scheme as LoadEvents, for the default site's locations: an entry is active when a
    /// Location option has its value, and the list stays empty without a DefaultSite option.
    /// </summary>
    protected void LoadLocations()
    {
        Portal.TicketSettings.Option siteOption = p.OPTIONS.FirstOrDefault(o => o.setting == Portal.TicketSettings.Option.Setting.DefaultSite);
        lbSiteManagerLocations.InnerHtml = string.Empty;
        if (siteOption != null)
        {
            Dictionary<string, string> locations = PortalExtensions.Utility.LoadAllLocations(siteOption.val);
            StringBuilder html = new StringBuilder();
            foreach (KeyValuePair<string, string> kvp in locations)
            {
                if (p.OPTIONS.Any(o => o.val == kvp.Value && o.setting == Portal.TicketSettings.Option.Setting.Location))
                {
                    html.Append("<a href='#lbSiteManagerLocations/' class='list-group-item active' data-tad='" + HttpUtility.HtmlEncode(kvp.Value) + "'>" + HttpUtility.HtmlEncode(kvp.Key) + "</a>");
                }
                else
                {
                    html.Append("<a href='#lbSiteManagerLocations/' class='list-group-item' data-tad='" + HttpUtility.HtmlEncode(kvp.Value) + "'>" + HttpUtility.HtmlEncode(kvp.Key) + "</a>");
                }
            }
            lbSiteManagerLocations.InnerHtml = html.ToString();
        }
        upLocations.Update();
    }

    /// <summary>
    /// Replaces every Location option with one option per '_'-separated piece of hdnLocationList,
    /// then saves and rebuilds the list.
    /// </summary>
    protected void btnSaveLocations_Click(object sender, EventArgs e)
    {
        List<Portal.TicketSettings.Option> options = p.OPTIONS;
        options.RemoveAll(o => o.setting == Portal.TicketSettings.Option.Setting.Location);
        foreach (string locationValue in hdnLocationList.Value.Split('_'))
        {
            Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
            option.setting = Portal.TicketSettings.Option.Setting.Location;
            option.val = locationValue;
            options.Add(option);
        }
        PortalExtensions.Save(p);
        LoadLocations();
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Fills the theme tab from p. A non-empty Logo option adds a preview image and a delete button
    /// to PlaceHolder1 and records the file name. A non-empty HeaderText fills the header box. Then
    /// p.CSS is loaded, and each rule's value is copied into the colour box named by its
    /// optionName.
    /// </summary>
    protected void LoadTheme()
    {
        foreach (Portal.TicketSettings.Option option in p.OPTIONS)
        {
            if (option.setting == Portal.TicketSettings.Option.Setting.Logo)
            {
                if (option.val != "")
                {
                    System.Web.UI.WebControls.Image logo = new System.Web.UI.WebControls.Image();
                    logo.ID = "customerLogopreview";
                    // Relative path into the customerimages folder, where btnSaveLogo_Click stores
                    // uploads under the name held in the option.
                    logo.ImageUrl = "..\\customerimages\\" + option.val;
                    logo.Attributes.Add("style", "max-height:100px;");
                    hdnLogoFileName.Value = option.val;
                    PlaceHolder1.Controls.Add(logo);
                    Button deleteButton = new Button();
                    deleteButton.CssClass = "btn btn-danger btn-deletelogo";
                    deleteButton.Text = "Delete";
                    PlaceHolder1.Controls.Add(deleteButton);
                    // The preview area is made visible only when a logo is stored; otherwise it
                    // keeps its markup setting.
                    logoPreview.Visible = true;
                }
            }
            if (option.setting == Portal.TicketSettings.Option.Setting.HeaderText)
            {
                if (option.val != "")
                {
                    txtselfserviceHeader.Text = option.val;
                }
            }
        }
        // Reloads the stored rules so the colour boxes reflect what was last saved.
        PortalExtensions.LoadCss(p);
        foreach (Portal.TicketSettings.CustomCSS css in p.CSS)
        {
            // Several rules share one optionName, and the box takes the value of the last one.
            // btnSaveTheme_Click writes the same colour into every rule of a name, so they agree.
            // Names not listed here are ignored.
            switch (css.optionName)
            {
                case "BodyBackgroundColor":
                    txtBodyBackgroundColor.Text = css.val;
                    break;
                case "BodyForeColor":
                    txtBodyForeColor.Text = css.val;
                    break;
                case "ActiveButtonBackgroundColor":
                    txtActiveButtonBackgroundColor.Text = css.val;
                    break;
                case "ActiveButtonForeColor":
                    txtActiveButtonForeColor.Text = css.val;
                    break;
                case "ButtonBackgroundColor":
                    txtButtonBackgroundColor.Text = css.val;
                    break;
                case "ButtonForeColor":
                    txtButtonForeColor.Text = css.val;
                    break;
                case "HeaderForeColor":
                    txtHeaderForeColor.Text = css.val;
                    break;
                case "HeaderBackgroundColor":
                    txtHeaderBackgroundColor.Text = css.val;
                    break;
            }
        }
    }

    /// <summary>
    /// Saves the header text and the full colour theme. It reloads the options so the new
    /// HeaderText replaces the stored one, then rebuilds p.CSS from scratch out of the rule table
    /// below, so any stored rule not listed there is dropped by this save.
    /// </summary>
    protected void btnSaveTheme_Click(object sender, EventArgs e)
    {
        // Reloads the options from storage before editing, so the saved list reflects the stored
        // options with only HeaderText replaced.
        PortalExtensions.LoadOptions(p);
        List<Portal.TicketSettings.Option> options = p.OPTIONS;
        options.RemoveAll(o => o.setting == Portal.TicketSettings.Option.Setting.HeaderText);
        Portal.TicketSettings.Option headerText = new Portal.TicketSettings.Option();
        headerText.setting = Portal.TicketSettings.Option.Setting.HeaderText;
        headerText.val = txtselfserviceHeader.Text;
        options.Add(headerText);
        p.OPTIONS = options;

        // Each row ties one form colour, named by optionName, to one selector and one CSS
        // property; LoadTheme reads optionName back to refill the boxes. One colour feeds several
        // selectors: a body background of #ffffff yields two rules, ui-body-a and ui-page-theme-a,
        // each with background-color #ffffff.
        DataTable cssRules = new DataTable();
        cssRules.Columns.Add("optionName", typeof(string));
        cssRules.Columns.Add("className", typeof(string));
        cssRules.Columns.Add("selectorProperty", typeof(string));
        cssRules.Columns.Add("selectorValue", typeof(string));
        cssRules.Rows.Add("BodyBackgroundColor", "ui-body-a", "background-color", txtBodyBackgroundColor.Text);
        cssRules.Rows.Add("BodyBackgroundColor", "ui-page-theme-a", "background-color", txtBodyBackgroundColor.Text);
        cssRules.Rows.Add("BodyForeColor", "ui-body-a", "color", txtBodyForeColor.Text);
        cssRules.Rows.Add("BodyForeColor", "ui-page-theme-a", "color", txtBodyForeColor.Text);
        cssRules.Rows.Add("ActiveButtonBackgroundColor", "html .ui-body-a .ui-btn.ui-btn-active", "background-color", txtActiveButtonBackgroundColor.Text);
        cssRules.Rows.Add("ActiveButtonForeColor", "html .ui-body-a .ui-btn.ui-btn-active", "color", txtActiveButtonForeColor.Text);
        cssRules.Rows.Add("ActiveButtonBackgroundColor", "ui-page-theme-a .ui-btn.ui-btn-active", "background-color", txtActiveButtonBackgroundColor.Text);
        cssRules.Rows.Add("ActiveButtonForeColor", "ui-page-theme-a .ui-btn.ui-btn-active", "color", txtActiveButtonForeColor.Text);
        cssRules.Rows.Add("ActiveButtonBackgroundColor", "ui-page-theme-a .ui-slider-track .ui-btn-active", "background-color", txtActiveButtonBackgroundColor.Text);
        cssRules.Rows.Add("ActiveButtonForeColor", "ui-page-theme-a .ui-slider-track .ui-btn-active", "color", txtActiveButtonForeColor.Text);
        cssRules.Rows.Add("ActiveButtonBackgroundColor", "html .ui-body-a .ui-slider-track .ui-btn-active", "background-color", txtActiveButtonBackgroundColor.Text);
        cssRules.Rows.Add("ActiveButtonForeColor", "html .ui-body-a .ui-slider-track .ui-btn-active", "color", txtActiveButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "html .ui-body-a .ui-btn", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "html .ui-body-a .ui-btn", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "ui-page-theme-a .ui-btn", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "ui-page-theme-a .ui-btn", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "ui-page-theme-a .ui-btn", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "html .ui-body-a .ui-btn", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "html .ui-body-a .ui-btn", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "ui-page-theme-a .ui-btn", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "html body .ui-group-theme-a .ui-btn", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "html body .ui-group-theme-a .ui-btn", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "html head + body .ui-btn.ui-btn-a", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "html head + body .ui-btn.ui-btn-a", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "ui-page-theme-a .ui-btn:visited", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "ui-page-theme-a .ui-btn:visited", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "html .ui-body-a .ui-btn:visited", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "html .ui-body-a .ui-btn:visited", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "html body .ui-group-theme-a .ui-btn:visited", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "html body .ui-group-theme-a .ui-btn:visited", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "html head + body .ui-btn.ui-btn-a:visited", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "html head + body .ui-btn.ui-btn-a:visited", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "ui-bar-a", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "ui-bar-a", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "html head + body .ui-btn.ui-btn-d", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "html head + body .ui-btn.ui-btn-d", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("ButtonBackgroundColor", "ui-btn-d", "background-color", txtButtonBackgroundColor.Text);
        cssRules.Rows.Add("ButtonForeColor", "ui-btn-d", "color", txtButtonForeColor.Text);
        cssRules.Rows.Add("HeaderBackgroundColor", "ui-bar-c", "background-color", txtHeaderBackgroundColor.Text);
        cssRules.Rows.Add("HeaderForeColor", "ui-bar-c", "color", txtHeaderForeColor.Text);

        // Copies each row into a CustomCSS entry, with selectorProperty becoming prop and
        // selectorValue becoming val. An empty box is saved as an empty value.
        List<Portal.TicketSettings.CustomCSS> customCss = new List<Portal.TicketSettings.CustomCSS>();
        foreach (DataRow row in cssRules.Rows)
        {
            Portal.TicketSettings.CustomCSS css = new Portal.TicketSettings.CustomCSS();
            css.optionName = row["optionName"].ToString();
            css.className = row["className"].ToString();
            css.prop = row["selectorProperty"].ToString();
            css.val = row["selectorValue"].ToString();
            customCss.Add(css);
        }
        p.CSS = customCss;
        PortalExtensions.Save(p);
        LoadTheme();
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Stores an uploaded .jpg, .jpeg, .png or .gif file under ../customerimages and points the
    /// Logo option at it. Any other upload, or no upload, leaves the Logo option as stored. p is
    /// saved in every case, and the page then redirects to its own URL.
    /// </summary>
    protected void btnSaveLogo_Click(object sender, EventArgs e)
    {
        string fileName = hdnLogoFileName.Value;
        if (txtUploadLogo.HasFile)
        {
            fileName = txtUploadLogo.FileName;
            // Lower-casing makes the extension check case-insensitive, so "LOGO.PNG" passes as
            // ".png".
            string extension = Path.GetExtension(fileName).ToLower();
            if (extension == ".jpg" || extension == ".jpeg" || extension == ".png" || extension == ".gif")
            {
                // Creates the image folder on the first upload if it does not exist yet.
                if (!Directory.Exists(Server.MapPath("../customerimages")))
                {
                    Directory.CreateDirectory(Server.MapPath("../customerimages"));
                }
                string folder = Server.MapPath("..\\customerimages");
                litWarning.Text = "";
                // A new GUID prefix keeps uploads with the same name apart: logo.png is stored as
                // "<guid>_logo.png", and LoadTheme builds the preview URL from this stored name.
                string storedName = Guid.NewGuid().ToString() + "_" + fileName;
                txtUploadLogo.SaveAs(folder + "\\" + storedName);
                List<Portal.TicketSettings.Option> options = p.OPTIONS;
                // Removes any existing Logo option first, so the portal keeps at most one.
                options.RemoveAll(o => o.setting == Portal.TicketSettings.Option.Setting.Logo);
                Portal.TicketSettings.Option logo = new Portal.TicketSettings.Option();
                logo.setting = Portal.TicketSettings.Option.Setting.Logo;
                logo.val = storedName;
                options.Add(logo);
            }
        }
        PortalExtensions.Save(p);
        // The redirect ends this request. The browser then requests the same URL, query string
        // included, so Page_Load reloads the portal by portalid and LoadTheme shows the new logo.
        Response.Redirect(HttpContext.Current.Request.Url.ToString(), true);
    }

    /// <summary>
    /// Clears the stored file name and removes the Logo option, then saves and reloads the theme,
    /// so no preview is added.
    /// </summary>
    protected void btnDeleteLogo_Click(object sender, EventArgs e)
    {
        hdnLogoFileName.Value = string.Empty;
        List<Portal.TicketSettings.Option> options = p.OPTIONS;
        options.RemoveAll(o => o.setting == Portal.TicketSettings.Option.Setting.Logo);
        p.OPTIONS = options;
        PortalExtensions.Save(p);
        LoadTheme();
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Loads the portal's assigned checklists into p.CHECKLISTS and every checklist into a local
    /// list, sorts them by translated event type name, and renders one link each. Each link carries
    /// the event type and checklist ids as data attributes, and checklists whose id is assigned to
    /// the portal are active.
    /// </summary>
    protected void LoadChecklists()
    {
        PortalExtensions.LoadChecklists(p);
        List<Portal.Checklist> checklists = new List<Portal.Checklist>();
        PortalExtensions.Load(checklists);
        checklists = checklists.OrderBy(r => SMEvent.GetTranslatedTypeName(r.EventTypeID)).ToList();
        StringBuilder html = new StringBuilder();
        foreach (Portal.Checklist checklist in checklists)
        {
            string typeName = HttpUtility.HtmlEncode(SMEvent.GetTranslatedTypeName(checklist.EventTypeID));
            // A checklist with an empty name is labelled with its translated event type name,
            // which also appears on the right.
            string label = HttpUtility.HtmlEncode(checklist.name == string.Empty ? SMEvent.GetTranslatedTypeName(checklist.EventTypeID) : checklist.name);
            if (p.CHECKLISTS.Any(cl => cl.id == checklist.id))
            {
                html.Append("<a href='#checklist/' class='list-group-item active'  data-eventtypeid='" + HttpUtility.HtmlEncode(checklist.EventTypeID.ToString()) + "' data-checklistid='" + HttpUtility.HtmlEncode(checklist.id.ToString()) + "'>" + label + "<span class='pull-right'>" + typeName + "</span></a>");
            }
            else
            {
                html.Append("<a href='#checklist/' class='list-group-item'  data-eventtypeid='" + HttpUtility.HtmlEncode(checklist.EventTypeID.ToString()) + "' data-checklistid='" + HttpUtility.HtmlEncode(checklist.id.ToString()) + "'>" + label + "<span class='pull-right'>" + typeName + "</span></a>");
            }
        }
        lstChecklistEvents.InnerHtml = html.ToString();
    }

    /// <summary>
    /// Rebuilds p.CHECKLISTS from the '_'-separated ids in hdnChecklist, skipping empty pieces; for
    /// example, "4__9_" loads checklists 4 and 9. Each id is loaded in full before the save. A
    /// non-numeric piece makes Convert.ToInt32 throw a FormatException.
    /// </summary>
    protected void btnSaveChecklists_Click(object sender, EventArgs e)
    {
        List<Portal.Checklist> checklists = new List<Portal.Checklist>();
        foreach (string checklistId in hdnChecklist.Value.Split('_'))
        {
            if (checklistId != string.Empty)
            {
                Portal.Checklist checklist = new Portal.Checklist();
                PortalExtensions.Load(checklist, Convert.ToInt32(checklistId));
                checklists.Add(checklist);
            }
        }
        p.CHECKLISTS = checklists;
        PortalExtensions.Save(p);
        LoadChecklists();
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Static page method that client script can call through [WebMethod]. Because it is static it
    /// has no page instance and no p, and it returns the JSON text that GetChecklistJSON builds for
    /// the given checklist id.
    /// </summary>
    [WebMethod]
    public static string FetchChecklist(int id)
    {
        return PortalExtensions.Utility.GetChecklistJSON(id);
    }

    /// <summary>
    /// Walks every SettingID value, reads the hidden field mapped to it, and keeps only non-empty
    /// values. These are merged into the stored texts by replacing any entry with the same id, then
    /// saved with SaveCustomText. A blank field therefore leaves its stored text unchanged;
    /// btnResetCustomText_Click is what removes texts.
    /// </summary>
    protected void btnSaveCustomText_Click(object sender, EventArgs e)
    {
        List<Portal.SelfServiceCustomText> changedTexts = new List<Portal.SelfServiceCustomText>();
        // Enum.GetValues returns every defined member. A member without a case below keeps a null
        // value and is dropped by the non-empty filter.
        IEnumerable<Portal.SelfServiceCustomText.SettingID> settingIds = Enum.GetValues(typeof(Portal.SelfServiceCustomText.SettingID)).Cast<Portal.SelfServiceCustomText.SettingID>();
        foreach (Portal.SelfServiceCustomText.SettingID settingId in settingIds)
        {
            Portal.SelfServiceCustomText customText = new Portal.SelfServiceCustomText();
            customText.customTextID = settingId;
            // Several IDs read the same field, so one edit updates all of them: Email and
            // CustomerEmail both use hdncustomEmail, Save and Save_Comments both use
            // hdncustomSave_Comments, and Owner and FilterOwner both use hdncustomFilterOwner.
            switch (settingId)
            {
                case Portal.SelfServiceCustomText.SettingID.Attachments:
                    customText.customTextValue = hdncustomAttachments.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.AdditionalProblemDescription:
                    customText.customTextValue = hdncustomAdditionalProblemDescription.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.AffectedAssetDetail:
                    customText.customTextValue = hdncustomAffectedAssetDetail.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Owner:
                    customText.customTextValue = hdncustomFilterOwner.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.ChooseAsset:
                    customText.customTextValue = hdncustomChooseAsset.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CustomerEmail:
                    customText.customTextValue = hdncustomEmail.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CustomerName:
                    customText.customTextValue = hdncustomName.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CustomerWindowsLogin:
                    // Set to empty, so this ID is never added by this handler.
                    customText.customTextValue = "";
                    break;
                case Portal.SelfServiceCustomText.SettingID.AddAttachment:
                    customText.customTextValue = hdncustomAttachments.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.AttachmentsDetail:
                    customText.customTextValue = hdncustomAttachmentsDetail.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.ChooseSite:
                    customText.customTextValue = hdncustomChooseSite.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CloseDate:
                    customText.customTextValue = hdncustomCloseDate.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CloseTicketHeading:
                    customText.customTextValue = hdncustomCloseTicketHeading.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CloseTicketAddComment:
                    customText.customTextValue = hdncustomCloseTicketAddComment.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CloseTicketConfirm:
                    customText.customTextValue = hdncustomCloseTicketConfirm.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CloseTicketWarning:
                    customText.customTextValue = hdncustomCloseTicketWarning.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CommentsHeading:
                    customText.customTextValue = hdncustomCommentsHeading.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CommentsDetail:
                    customText.customTextValue = hdncustomCommentsDetail.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CreateTicketHeading:
                    customText.customTextValue = hdncustomCreateTicketHeading.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Customer:
                    customText.customTextValue = hdncustomCustomer.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CustomerInformation:
                    customText.customTextValue = hdncustomCustomerInformation.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.DateCreated:
                    customText.customTextValue = hdncustomDateCreated.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Email:
                    customText.customTextValue = hdncustomEmail.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.EmailSetting:
                    customText.customTextValue = hdncustomEmailSetting.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.ECD:
                    customText.customTextValue = hdncustomECD.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.EventArea:
                    customText.customTextValue = hdncustomEventArea.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.EventDefinition:
                    customText.customTextValue = hdncustomEventDefinition.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.EventDetail:
                    customText.customTextValue = hdncustomEventDetail.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.EventType:
                    customText.customTextValue = hdncustomEventType.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.FilterLocation:
                    customText.customTextValue = hdncustomFilterLocation.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.FilterOwner:
                    customText.customTextValue = hdncustomFilterOwner.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.FilterRoomNumber:
                    customText.customTextValue = hdncustomFilterRoomNumber.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.GeneralSettings:
                    customText.customTextValue = hdncustomGeneralSettings.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.IntroText:
                    customText.customTextValue = hdncustomIntroText.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.IntroText2:
                    customText.customTextValue = hdncustomIntroText2.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Location:
                    customText.customTextValue = hdncustomLocation.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.LocationDetail:
                    customText.customTextValue = hdncustomLocationDetail.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.LocationIntro:
                    customText.customTextValue = hdncustomLocationIntro.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.LocationSetting:
                    customText.customTextValue = hdncustomLocationSetting.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Name:
                    customText.customTextValue = hdncustomName.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.NameSetting:
                    customText.customTextValue = hdncustomNameSetting.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Notification:
                    customText.customTextValue = hdncustomNotification.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.NotifyOtherUsers:
                    customText.customTextValue = hdncustomNotifyUsers.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.NotifyMe:
                    customText.customTextValue = hdncustomNotifyMe.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.NotifyUsers:
                    customText.customTextValue = hdncustomNotifyUsers.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Overview:
                    customText.customTextValue = hdncustomOverview.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.PhoneNumber:
                    customText.customTextValue = hdncustomPhoneNumber.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.PhoneSetting:
                    customText.customTextValue = hdncustomPhoneSetting.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Priority:
                    customText.customTextValue = hdncustomPriority.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.ProblemDescription:
                    customText.customTextValue = hdncustomProblemDescription.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.ProblemType:
                    customText.customTextValue = hdncustomProblemType.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.ProblemDescriptionDetail:
                    customText.customTextValue = hdncustomProblemDescriptionDetail.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.ProblemSummary:
                    customText.customTextValue = hdncustomProblemSummary.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.RoomNumber:
                    customText.customTextValue = hdncustomRoomNumberDetail.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.RoomNumberDetail:
                    customText.customTextValue = hdncustomRoomNumberDetail.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.RoomNumberSetting:
                    customText.customTextValue = hdncustomRoomNumberSetting.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Save_Comments:
                    customText.customTextValue = hdncustomSave_Comments.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Save:
                    customText.customTextValue = hdncustomSave_Comments.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.SelectAsset:
                    customText.customTextValue = hdncustomSelectAsset.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.SettingsHeading:
                    customText.customTextValue = hdncustomSettingsHeading.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Settings_ShowClosedTickets:
                    customText.customTextValue = hdncustomSettings_ShowClosedTickets.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.SiteName:
                    customText.customTextValue = hdncustomSiteName.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.SiteNameSetting:
                    customText.customTextValue = hdncustomSiteNameSetting.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.SubmitTicket:
                    // Set to empty, so this ID is never added by this handler.
                    customText.customTextValue = "";
                    break;
                case Portal.SelfServiceCustomText.SettingID.StartPage:
                    customText.customTextValue = hdncustomStartPage.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Status:
                    customText.customTextValue = hdncustomStatus.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CustomerTab:
                    customText.customTextValue = hdncustomCustomer.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CustomerHeading:
                    customText.customTextValue = hdncustomCustomerHeading.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.LocationHeading:
                    customText.customTextValue = hdncustomLocationHeading.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.NotificationHeading:
                    customText.customTextValue = hdncustomNotificationHeading.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CustomerPhoneNumber:
                    customText.customTextValue = hdncustomPhoneNumber.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CustomerInformationHeading:
                    customText.customTextValue = hdncustomCustomerInformation.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.CustomerSiteName:
                    customText.customTextValue = hdncustomSiteName.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.TicketCreated:
                    customText.customTextValue = hdncustomTicketCreated.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.TicketDetailsHeading:
                    customText.customTextValue = hdncustomTicketDetailsHeading.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.TicketID:
                    customText.customTextValue = hdncustomTicketID.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.EstimatedCompletionDate:
                    customText.customTextValue = hdncustomECD.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.Who:
                    customText.customTextValue = hdncustomWho.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.WindowsLogin:
                    customText.customTextValue = hdncustomWindowsLogin.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.YourTicketsHeading:
                    customText.customTextValue = hdncustomYourTicketsHeading.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.ADDescription:
                    customText.customTextValue = hdncustomADDescription.Value;
                    break;
                case Portal.SelfServiceCustomText.SettingID.ADOffice:
                    customText.customTextValue = hdncustomADOffice.Value;
                    break;
            }
            // Only filled-in texts go forward to the merge.
            if (customText.customTextValue != null && customText.customTextValue != "")
            {
                changedTexts.Add(customText);
            }
        }
        // Loads the current stored texts to merge into. For example, stored {IntroText:"Hi",
        // Status:"State"} with IntroText posted as "Hello" and Status left blank becomes
        // {Status:"State", IntroText:"Hello"}.
        PortalExtensions.LoadCustomText(p);
        List<Portal.SelfServiceCustomText> customTexts = p.CUSTOMTEXT;
        foreach (Portal.SelfServiceCustomText changed in changedTexts)
        {
            customTexts.RemoveAll(ct => ct.customTextID == changed.customTextID);
            customTexts.Add(changed);
        }
        p.CUSTOMTEXT = customTexts;
        PortalExtensions.SaveCustomText(p);
    }

    protected void btnResetCustomText_Click(object sender, EventArgs e)
    {
        // Deletes the portal's stored custom texts and then saves p.
        PortalExtensions.DeleteCustomText(p);
        PortalExtensions.Save(p);
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Renders every policy template, sorted by title, as a media block. A template is active when
    /// a Policy option holds its id, and each of its asset classifications is shown as a label.
    /// </summary>
    protected void LoadPolicies()
    {
        lbPolicies.InnerHtml = string.Empty;
        StringBuilder html = new StringBuilder();
        List<CPP.PolicyTemplate> policies = new List<CPP.PolicyTemplate>();
        CPPExtensions.Load(policies);
        policies = policies.OrderBy(r => r.title).ToList();
        foreach (CPP.PolicyTemplate policy in policies)
        {
            html.Append("<div class='media'>");
            html.Append("<div class='media-body'>");
            // Option values are strings, so the policy id is compared in its string form; id 7
            // matches val "7".
            if (p.OPTIONS.Any(o => o.val == policy.id.ToString() && o.setting == Portal.TicketSettings.Option.Setting.Policy))
            {
                html.Append("<a href='#lbPolcies/' class='list-group-item active' data-policy='" + HttpUtility.HtmlEncode(policy.id.ToString()) + "'><h4 class='media-heading'>" + HttpUtility.HtmlEncode(policy.title) + "</h4>");
            }
            else
            {
                html.Append("<a href='#lbPolcies/' class='list-group-item' data-policy='" + HttpUtility.HtmlEncode(policy.id.ToString()) + "'><h4 class='media-heading'>" + HttpUtility.HtmlEncode(policy.title) + "</h4>");
            }
            // Each classification number is turned into display text by
            // SMAsset.GetAssetClassification, and the text is encoded before output.
            foreach (int classification in policy.assetclassifications)
            {
                html.Append("<span class='list-group-classifications label label-info'>");
                html.Append(HttpUtility.HtmlEncode(SMAsset.GetAssetClassification(classification)));
                html.Append("</span>");
            }
            html.Append("</a>");
            html.Append("</div>");
            html.Append("</div>");
        }
        lbPolicies.InnerHtml = html.ToString();
        upPolicies.Update();
    }

    /// <summary>
    /// Replaces every Policy option with one option per '_'-separated piece of hdnPolicyList; for
    /// example, "3_8" gives values "3" and "8". It then saves and rebuilds the list.
    /// </summary>
    protected void btnSavePolicies_Click(object sender, EventArgs e)
    {
        List<Portal.TicketSettings.Option> options = p.OPTIONS;
        options.RemoveAll(o => o.setting == Portal.TicketSettings.Option.Setting.Policy);
        foreach (string policyId in hdnPolicyList.Value.Split('_'))
        {
            Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
            option.setting = Portal.TicketSettings.Option.Setting.Policy;
            option.val = policyId;
            options.Add(option);
        }
        PortalExtensions.Save(p);
        LoadPolicies();
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Binds all custom controls to the grid; the text of each row and its checkbox state are
    /// filled while the row is bound.
    /// </summary>
    protected void LoadCustomControls()
    {
        List<CustomControl> controls = new List<CustomControl>();
        CustomControlExtensions.Load(controls);
        grdCustomControls.DataSource = controls;
        grdCustomControls.DataBind();
    }

    /// <summary>
    /// Fills each data row while it is bound; header and footer rows are skipped. Cell 1 gets the
    /// encoded, comma-joined option labels, so labels Red and Blue give "Red,Blue". Cell 2 shows
    /// "Required? True" or "Required? False".
    /// </summary>
    protected void grdCustomControls_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            List<CustomControl.Option> values = (List<CustomControl.Option>)DataBinder.Eval(e.Row.DataItem, "values");
            e.Row.Cells[1].Text = HttpUtility.HtmlEncode(string.Join(",", values.Select(x => x.label).ToArray()));
            e.Row.Cells[2].Text = "Required? " + ((bool)DataBinder.Eval(e.Row.DataItem, "required")).ToString();
            List<CustomControl.PRODUCT> productDisplay = (List<CustomControl.PRODUCT>)DataBinder.Eval(e.Row.DataItem, "productdisplay");
            // The checkbox is checked only when the control lists SelfService among its products
            // and ShowInPortal reports it for this portal; other rows keep the checkbox state from
            // the markup.
            if (productDisplay.Where(x => x == CustomControl.PRODUCT.SelfService).Count() > 0)
            {
                // The control id is read from the row's hidden field and converted to an integer
                // for the ShowInPortal lookup.
                HiddenField controlId = (HiddenField)e.Row.FindControl("controlid");
                if (CustomControlExtensions.ShowInPortal(p.id, Convert.ToInt32(controlId.Value)))
                    ((CheckBox)e.Row.FindControl("cbSelect")).Checked = true;
            }
        }
    }

    /// <summary>
    /// Collects the ids of the checked rows and writes them both as the product-level list for
    /// product value 3 and as this portal's list, then rebinds the grid. This handler does not call
    /// PortalExtensions.Save.
    /// </summary>
    protected void btnSaveCustomFieldAssignment_Click(object sender, EventArgs e)
    {
        int product = 3;
        List<int> selectedIds = new List<int>();
        List<CustomControl> controls = new List<CustomControl>();
        CustomControlExtensions.Load(controls);
        // Page_Load does not rebind the grid on postbacks, so these are the rows rendered earlier,
        // carrying the checkbox states that were posted back.
        foreach (GridViewRow row in grdCustomControls.Rows)
        {
            if (((CheckBox)row.FindControl("cbSelect")).Checked)
            {
                selectedIds.Add(Convert.ToInt32(((HiddenField)row.FindControl("controlid")).Value));
            }
        }
        CustomControlExtensions.UpdateProductControls(product, selectedIds);
        CustomControlExtensions.UpdatePortalControls(p.id, selectedIds);
        LoadCustomControls();
        mpeChangesSaved.Show();
    }
}
