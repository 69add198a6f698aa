/*
 * Code-behind for a tabbed administration page. Page_Load runs on every request: it scales the tab
 * font from the session and redirects users who fail the admin-rights check. Only a non-postback
 * request calls Page_Load_Load to fill each tab, so postbacks rely on view state and on the
 * handlers below. The tabs cover user reassignment, parent/child cascade settings, self-service
 * checklists and branding, ticket and email templates, business hours and blackout dates, read and
 * written through clsSelfService, clsTemplates, clsClassifications and clsQueries. Business hours
 * move as "h:mm AM/PM" strings, with "12:00 AM" marking a day off and "|" joining extra slots.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.Mail;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Services;
using AjaxControlToolkit;
using Kent.Boogaart.KBCsv;


public partial class Administration : System.Web.UI.Page
{
    //global application window object
    VSWebBLLAuthorization.clsAuthorizationACE myACE = new VSWebBLLAuthorization.clsAuthorizationACE();
    /// <summary>
    /// Shared instance for the whole request. Every handler that calls SetErrorLogger passes this
    /// field by ref. The LoadChildArea and LoadChildDefinition helpers query event areas and event
    /// definitions through it.
    /// </summary>
    VSWebBLLClassifications.clsClassifications myClassifications = new VSWebBLLClassifications.clsClassifications();

    /// <summary>
    /// Runs on every request, postbacks included, before any control event handler, so the rights
    /// check below also guards every button and list handler on the page.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        double fontsizeincrease = Convert.ToDouble(Session["vsuFontSizeIncrease"].ToString());
        if (fontsizeincrease > 0)
        {
            double status = fontsizeincrease * 1.1;
            // Worked example: an increase of 1 gives status 1.1 and productStatus 154, so the
            // container gets font-size:154%;. An increase of 0.5 gives 0.55 × 140 = 77, which
            // shrinks it to 77%.
            double productStatus = status * 140;
            this.tabcontainerMain.Attributes["style"] = "font-size:" + productStatus + "%;";
        }

        clsSecurity utilSecurity = new clsSecurity();
        if (!utilSecurity.CheckAdminRights(Session["UserAuthorizationLevel"], Session["UserSecurityLevel"]))
        {
            // Response.Redirect with no second argument ends the response by aborting the thread.
            // Nothing after this line runs for a rejected user, including the tab loading.
            Response.Redirect(StyleSheetSecurityTemplate.SecureUrl() + "Default.aspx");
        }

        if (!IsPostBack)
        {
            // Tab contents are loaded only on a non-postback request. On postbacks the controls
            // keep their posted and view-state values; reloading here would overwrite what the
            // user entered.
            Page_Load_Load();
        }
        // Runs on every request after the loaders, so the upload area always starts hidden. A
        // handler that needs it shown must set it after Page_Load has run.
        divFileUpload.Visible = false;
    }

    private void Page_Load_Load()
    {
        //See if the logged in user should have rights to view this page
        clsSecurity utilSecurity = new clsSecurity();
        // Same test and the same session values as in Page_Load, which has already redirected any
        // user this would reject.
        if (!utilSecurity.CheckAdminRights(Session["UserAuthorizationLevel"], Session["UserSecurityLevel"]))
        {
            Response.Redirect(StyleSheetSecurityTemplate.SecureUrl() + "Default.aspx");
        }

        LoadSystemAdminTab();
        LoadEmailSettings();

        LoadFileUploadType();

        LoadClassificationsAvailableList();


        LoadTicketReassignTab();
        LoadParentChildRelationshipTab();
        LoadTicketTemplateTab();
        LoadSelfServiceStyle();
        LoadSelfServiceChecklistTab();
        LoadBusinessHoursTab();
        LoadAppsTemplateTab();
        // Runs last. It binds the site list and then hands that list to LoadLocations with its
        // selection already set.
        LoadSelfServiceTab();
    }

    #region TICKET_REASSIGN_TAB
    /// <summary>
    /// Builds one display label per user and binds the same table to both reassignment dropdowns,
    /// keyed by User_ID. Example: first name F, last name L, User_Active 0 and login u1 give "F L
    /// (Inactive) - u1". An active user's label has no "(Inactive)" part.
    /// </summary>
    private void LoadTicketReassignTab()
    {
        clsUsers myUsers = new clsUsers();
        DataSet tmpDataSet = new DataSet();

        // The cast picks the nullable-bool overload for a null argument. The rows must carry
        // User_FirstName, User_LastName, User_Active, User_Login and User_ID, plus a writable
        // fullname column that is filled below.
        tmpDataSet = myUsers.GetFullUserList((bool?)null);

        foreach (DataRow dr in tmpDataSet.Tables[0].Rows)
        {
            StringBuilder FullName = new StringBuilder();
            FullName.Append(dr["User_FirstName"]);
            FullName.Append(" ");
            FullName.Append(dr["User_LastName"]);

            // A null User_Active is treated like 0, so users with no recorded status are also
            // labelled "(Inactive)". Any nonzero value counts as active. Convert.ToInt16 throws
            // for a value outside the Int16 range.
            if (!dr.IsNull("User_Active"))
            {
                if (Convert.ToInt16(dr["User_Active"]) == 0)
                {
                    FullName.Append(" (Inactive)");
                }
            }
            else
            {
                FullName.Append(" (Inactive)");
            }

            FullName.Append(" - ");
            FullName.Append(dr["User_Login"]);

            // fullname is filled in memory only. AcceptChanges marks the row unchanged, so the
            // added label is not held as a pending edit of the data set.
            dr.BeginEdit();
            dr["fullname"] = FullName.ToString();
            dr.EndEdit();
            dr.AcceptChanges();
        }


        // Both lists show the same users in the same order, with text from fullname and value from
        // User_ID.
        ddlReassignTicketsFromUser.DataSource = tmpDataSet.Tables[0];
        ddlReassignTicketsFromUser.DataTextField = "fullname";
        ddlReassignTicketsFromUser.DataValueField = "User_ID";
        ddlReassignTicketsFromUser.DataBind();


        ddlReassignTicketsToUser.DataSource = tmpDataSet.Tables[0];
        ddlReassignTicketsToUser.DataTextField = "fullname";
        ddlReassignTicketsToUser.DataValueField = "User_ID";
        ddlReassignTicketsToUser.DataBind();
    }
    #endregion


    #region Ticket_Parent_/_Child_Relationship_Tab

    /// <summary>
    /// Copies the parent/child settings from GlobalSettings into the radio lists and the
    /// cascade-field checkboxes. Each stored integer is used directly as an item position.
    /// SelectedIndex throws ArgumentOutOfRangeException for a position past the last item, so
    /// stored values must stay within each list's item count.
    /// </summary>
    private void LoadParentChildRelationshipTab()
    {
        int intInherit;

        intInherit = GlobalSettings.GetSettingValueInt("vsuInheritanceCreate");

        // Negative values are clamped to 0 so that the first item is chosen. Without the clamp, -1
        // would clear the selection and anything lower would throw.
        if (intInherit < 0)
            intInherit = 0;

        rdoParentChildRelationship.SelectedIndex = intInherit;

        if (intInherit == 0)
        {
            // The explicit Selected flags mirror SelectedIndex for the three known positions. A
            // stored value above 2 matches none of these branches.
            rdoParentChildRelationship.Items[0].Selected = true;
            rdoParentChildRelationship.Items[1].Selected = false;
            rdoParentChildRelationship.Items[2].Selected = false;
        }
        else if (intInherit == 1)
        {
            rdoParentChildRelationship.Items[0].Selected = false;
            rdoParentChildRelationship.Items[1].Selected = true;
            rdoParentChildRelationship.Items[2].Selected = false;
        }
        else if (intInherit == 2)
        {
            rdoParentChildRelationship.Items[0].Selected = false;
            rdoParentChildRelationship.Items[1].Selected = false;
            rdoParentChildRelationship.Items[2].Selected = true;
        }

        // select options for closing tickets
        rdoAutoResolveChildren.SelectedIndex = GlobalSettings.GetSettingValueInt("vsuCascadeClosing");

        // Each of the four cascade blocks sets panelCascadeFields.Visible in turn, so the value
        // left by the last block, vsuCascadePopulating, is the one that renders. Only that last
        // block also opens panelCascadeOptions.
        if (rdoAutoResolveChildren.SelectedIndex == 0)
        {
            rdoAutoResolveChildren.Items[0].Selected = true;
            rdoAutoResolveChildren.Items[1].Selected = false;
            panelCascadeFields.Visible = false;
        }
        else
        {
            rdoAutoResolveChildren.Items[0].Selected = false;
            rdoAutoResolveChildren.Items[1].Selected = true;
            panelCascadeFields.Visible = true;
        }

        // select options for reactivating tickets
        rdoAutoReactivateChildren.SelectedIndex = GlobalSettings.GetSettingValueInt("vsuCascadeReopening");

        if (rdoAutoReactivateChildren.SelectedIndex == 0)
        {
            rdoAutoReactivateChildren.Items[0].Selected = true;
            rdoAutoReactivateChildren.Items[1].Selected = false;
            panelCascadeFields.Visible = false;
        }
        else
        {
            rdoAutoReactivateChildren.Items[0].Selected = false;
            rdoAutoReactivateChildren.Items[1].Selected = true;
            panelCascadeFields.Visible = true;
        }

        // select options to repopulate fields when reassigning tickets
        rdoAutoReassignChildren.SelectedIndex = GlobalSettings.GetSettingValueInt("vsuCascadeReassigning");

        if (rdoAutoReassignChildren.SelectedIndex == 0)
        {
            rdoAutoReassignChildren.Items[0].Selected = true;
            rdoAutoReassignChildren.Items[1].Selected = false;
            panelCascadeFields.Visible = false;
        }
        else
        {
            rdoAutoReassignChildren.Items[0].Selected = false;
            rdoAutoReassignChildren.Items[1].Selected = true;
            panelCascadeFields.Visible = true;
        }

        // select options to repopulate fields when reassigning tickets
        rdoAutoPopulateChildren.SelectedIndex = GlobalSettings.GetSettingValueInt("vsuCascadePopulating");

        if (rdoAutoPopulateChildren.SelectedIndex == 0)
        {
            rdoAutoPopulateChildren.Items[0].Selected = true;
            rdoAutoPopulateChildren.Items[1].Selected = false;
            panelCascadeFields.Visible = false;
        }
        else
        {
            rdoAutoPopulateChildren.Items[0].Selected = false;
            rdoAutoPopulateChildren.Items[1].Selected = true;
            panelCascadeFields.Visible = true;
            panelCascadeOptions.Visible = true;
        }

        ListItem FirstItem;
        ListItem SecondItem;
        ListItem ThirdItem;
        ListItem FourthItem;
        ListItem FifthItem;

        // Each fixed label gets its setting's current value as the item value, so an item's value
        // reads "1" when that field cascades. The items are inserted at positions 0 to 4, before
        // anything already in the list, which is why Items[3] means Cause in the handlers below.
        FirstItem = new ListItem("Action", GlobalSettings.GetSettingValueInt("vsuCascadeField_Action").ToString());
        SecondItem = new ListItem("Assigned Group", GlobalSettings.GetSettingValueInt("vsuCascadeField_Group").ToString());
        ThirdItem = new ListItem("Assigned To", GlobalSettings.GetSettingValueInt("vsuCascadeField_AssignedTo").ToString());
        FourthItem = new ListItem("Cause", GlobalSettings.GetSettingValueInt("vsuCascadeField_Cause").ToString());
        FifthItem = new ListItem("Completion Date", GlobalSettings.GetSettingValueInt("vsuCascadeField_Completion").ToString());

        chkAutoPopulateFields.Items.Insert(0, FirstItem);
        chkAutoPopulateFields.Items.Insert(1, SecondItem);
        chkAutoPopulateFields.Items.Insert(2, ThirdItem);
        chkAutoPopulateFields.Items.Insert(3, FourthItem);
        chkAutoPopulateFields.Items.Insert(4, FifthItem);

        // A box is ticked only when its setting is exactly 1; any other value leaves it clear.
        // Example: vsuCascadeField_Cause = 1 ticks Items[3], "Cause". This whole method runs only
        // on a non-postback load, so the five inserts happen once and then persist in view state.
        if (GlobalSettings.GetSettingValueInt("vsuCascadeField_Action") == 1)
            chkAutoPopulateFields.Items[0].Selected = true;

        if (GlobalSettings.GetSettingValueInt("vsuCascadeField_Group") == 1)
            chkAutoPopulateFields.Items[1].Selected = true;

        if (GlobalSettings.GetSettingValueInt("vsuCascadeField_AssignedTo") == 1)
            chkAutoPopulateFields.Items[2].Selected = true;

        if (GlobalSettings.GetSettingValueInt("vsuCascadeField_Cause") == 1)
            chkAutoPopulateFields.Items[3].Selected = true;

        if (GlobalSettings.GetSettingValueInt("vsuCascadeField_Completion") == 1)
            chkAutoPopulateFields.Items[4].Selected = true;
    }


    /// <summary>
    /// The four radio lists form a chain: resolve, reactivate, reassign, populate. Setting a link
    /// to its first item forces every later link to index 0 and disables it. Setting it to the
    /// second item re-enables the later links but does not change their choices. Setting
    /// SelectedIndex from code raises no SelectedIndexChanged event, so the later handlers do not
    /// run as part of this.
    /// </summary>
    protected void rdoAutoResolveChildren_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // close all cascade options and check all boxes

        if (rdoAutoResolveChildren.SelectedIndex == 0)
        {
            // Items[3] is the Cause box inserted by LoadParentChildRelationshipTab. It is cleared
            // here and ticked in the other branch, while the other four boxes keep their state.
            panelCascadeOptions.Visible = false;
            rdoAutoReactivateChildren.SelectedIndex = 0;
            rdoAutoReassignChildren.SelectedIndex = 0;
            rdoAutoPopulateChildren.SelectedIndex = 0;

            rdoAutoReactivateChildren.Enabled = false;
            rdoAutoReassignChildren.Enabled = false;
            rdoAutoPopulateChildren.Enabled = false;

            panelCascadeFields.Visible = false;
            chkAutoPopulateFields.Items[3].Selected = false;
        }
        else
        {
            // Only the three later lists are re-enabled. Their indexes stay as they are, so each
            // one has to be switched on again by the user.
            panelCascadeFields.Visible = true;
            rdoAutoReactivateChildren.Enabled = true;
            rdoAutoReassignChildren.Enabled = true;
            rdoAutoPopulateChildren.Enabled = true;
            chkAutoPopulateFields.Items[3].Selected = true;
        }
    }

    /// <summary>
    /// Middle link of the chain: only the reassign and populate lists depend on it. This branch
    /// hides panelCascadeOptions but leaves panelCascadeFields as it is.
    /// </summary>
    protected void rdoAutoReactivateChildren_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (rdoAutoReactivateChildren.SelectedIndex == 0)
        {
            panelCascadeOptions.Visible = false;
            rdoAutoReassignChildren.SelectedIndex = 0;
            rdoAutoPopulateChildren.SelectedIndex = 0;

            rdoAutoReassignChildren.Enabled = false;
            rdoAutoPopulateChildren.Enabled = false;
        }
        else
        {
            rdoAutoReassignChildren.Enabled = true;
            rdoAutoPopulateChildren.Enabled = true;
        }
    }

    /// <summary>
    /// Third link: only the populate list depends on it, and it is reset and disabled when this
    /// list returns to its first item.
    /// </summary>
    protected void rdoAutoReassignChildren_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (rdoAutoReassignChildren.SelectedIndex == 0)
        {
            panelCascadeOptions.Visible = false;

            rdoAutoPopulateChildren.SelectedIndex = 0;

            rdoAutoPopulateChildren.Enabled = false;
        }
        else
        {
            rdoAutoPopulateChildren.Enabled = true;
        }
    }

    /// <summary>
    /// Last link. Only the options panel reacts here. Choosing the second item shows nothing,
    /// because panelCascadeOptions is opened only by LoadParentChildRelationshipTab.
    /// </summary>
    protected void rdoAutoPopulateChildren_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (rdoAutoPopulateChildren.SelectedIndex == 0)
        {
            panelCascadeOptions.Visible = false;
        }
    }
    #endregion



    #region SELF-SERVICE_SETTINGS_TAB

    #region SHOW_RETIRED_ASSETS
    /// <summary>
    /// The stored value is an item position, so the radio list's item order must match the stored
    /// numbers: 0 selects the first item and 1 the second. An out-of-range value throws from
    /// SelectedIndex.
    /// </summary>
    private void LoadShowRetiredAssets()
    {
        clsSecurity utilSecurity = new clsSecurity();

        rdoShowRetiredAssets.SelectedIndex = GlobalSettings.GetSettingValueInt("vsuSelfShowRetiredAssets");
    }
    #endregion

    #region DEFAULT_ASSET_FILTER
    /// <summary>
    /// Same position-based mapping as LoadShowRetiredAssets, here for vsuSelfDefaultAssetFilter.
    /// </summary>
    private void LoadDefaultAssetFilter()
    {
        clsSecurity utilSecurity = new clsSecurity();

        rdoDefaultAssetFilter.SelectedIndex = GlobalSettings.GetSettingValueInt("vsuSelfDefaultAssetFilter");
    }
    #endregion
    #endregion

    #region SELF-SERVICE_CHECKLIST

    #region SELF-SERVICE_CHECKLIST_TAB
    /// <summary>
    /// Runs on the initial load before LoadSelfServiceTab. It hides the two asset panels, whose
    /// radio lists are still filled later by LoadShowRetiredAssets and LoadDefaultAssetFilter.
    /// </summary>
    private void LoadSelfServiceChecklistTab()
    {
        clsSecurity utilSecurity = new clsSecurity();

        panelSelfServiceShowRetiredAssets.Visible = false;
        panelSelfServiceDefaultAssetFilter.Visible = false;
    }
    #endregion

    #region SELF-SERVICE_CHECKLIST_TAB_CREATE_CHECKLIST_BUTTON_CLICK
    /// <summary>
    /// Opens the checklist editor. The five question dropdowns are bound here and not on the
    /// initial load, and their items then persist in view state for the handlers that set
    /// SelectedValue on them.
    /// </summary>
    protected void btnCreateSelfServiceChecklist_Click(object sender, EventArgs e)
    {
        panelCreateSelfServiceChecklist.Visible = true;
        LoadQuestionLists();
    }
    #endregion

    #region SELF-SERVICE_CHECKLIST_TAB_POPULATE_CHECKLIST_BUTTON_CLICK
    /// <summary>
    /// Prefers the checklist ID held in the hidden field and falls back to the dropdown. A value is
    /// converted only when clsUtility.IsNotNumber returns false for it. When neither value
    /// qualifies, the click does nothing.
    /// </summary>
    protected void btnPopulateSelfServiceChecklist_Click(object sender, EventArgs e)
    {
        if (clsUtility.IsNotNumber(hdnSelfServiceChecklistID.Value) == false)
        {
            PopulateSelfServiceChecklistDetails(Convert.ToInt32(hdnSelfServiceChecklistID.Value));
        }
        else if (clsUtility.IsNotNumber(ddlSelfServiceChecklist.SelectedValue) == false)
        {
            PopulateSelfServiceChecklistDetails(Convert.ToInt32(ddlSelfServiceChecklist.SelectedValue));
        }
    }
    #endregion

    #region LOAD_QUESTIONS
    /// <summary>
    /// Fills all five question dropdowns from one GetTicketQuestions result, with ID as the value
    /// and Question as the text, so every row offers the same choices in the same order. The array
    /// from GetChecklistListMain is passed through as the filter, and a null array goes through as
    /// null.
    /// </summary>
    private void LoadQuestionLists()
    {
        clsSelfService myself = new clsSelfService();
        string[] checklistlist = myself.GetChecklistListMain();
        DataSet mmyDataSet = new DataSet();

        if ((checklistlist == null))
        {
            mmyDataSet = new clsSelfService().GetTicketQuestions(null);
        }
        else
        {
            mmyDataSet = new clsSelfService().GetTicketQuestions(checklistlist);
        }



        // Binding to Tables[0] needs GetTicketQuestions to return at least one table. An empty
        // table simply gives empty dropdowns.
        ddlSelfServiceQuestion1.DataSource = mmyDataSet.Tables[0];

        ddlSelfServiceQuestion1.DataValueField = "ID";
        ddlSelfServiceQuestion1.DataTextField = "Question";
        ddlSelfServiceQuestion1.DataBind();

        ddlSelfServiceQuestion2.DataSource = mmyDataSet.Tables[0];

        ddlSelfServiceQuestion2.DataValueField = "ID";
        ddlSelfServiceQuestion2.DataTextField = "Question";
        ddlSelfServiceQuestion2.DataBind();

        ddlSelfServiceQuestion3.DataSource = mmyDataSet.Tables[0];

        ddlSelfServiceQuestion3.DataValueField = "ID";
        ddlSelfServiceQuestion3.DataTextField = "Question";
        ddlSelfServiceQuestion3.DataBind();

        ddlSelfServiceQuestion4.DataSource = mmyDataSet.Tables[0];

        ddlSelfServiceQuestion4.DataValueField = "ID";
        ddlSelfServiceQuestion4.DataTextField = "Question";
        ddlSelfServiceQuestion4.DataBind();

        ddlSelfServiceQuestion5.DataSource = mmyDataSet.Tables[0];

        ddlSelfServiceQuestion5.DataValueField = "ID";
        ddlSelfServiceQuestion5.DataTextField = "Question";
        ddlSelfServiceQuestion5.DataBind();

    }
    #endregion

    #region POPULATE_CHECKLIST_DETAILS
    /// <summary>
    /// Loads one checklist into the editor: its name goes into the description box, its free-text
    /// question into row 1, and its question IDs into the five dropdowns. Rows[0] throws
    /// IndexOutOfRangeException when no checklist has that ID. SelectedValue throws
    /// ArgumentOutOfRangeException when a list has items but none with the given ID, so
    /// LoadQuestionLists must have filled the lists first.
    /// </summary>
    private void PopulateSelfServiceChecklistDetails(int checklistid)
    {
        DataSet mmyDataSet = new clsSelfService().GetTicketChecklist(checklistid);

        // Kept in the hidden field so that a later populate click, which reads this field first,
        // reopens the same checklist.
        hdnSelfServiceChecklistID.Value = checklistid.ToString();
        txtSelfServiceChecklistDescription.Text = mmyDataSet.Tables[0].Rows[0]["VSChecklist_Name"].ToString();

        // Populate the individual elements of the checklist
        VSWebBE.VSChecklistTextQuestsDataTable checklistQuestsTable = new VSWebBE.VSChecklistTextQuestsDataTable();
        // The values are copied into a typed VSChecklistTextQuests row so that each column can be
        // tested with IsNull by its typed column name. ToString turns a database null into an
        // empty string before the copy.
        VSWebBE.VSChecklistTextQuestsRow myRow = checklistQuestsTable.NewVSChecklistTextQuestsRow();
        myRow.VSChecklist_TextQuest = mmyDataSet.Tables[0].Rows[0]["VSChecklist_TextQuest"].ToString();
        myRow.VSChecklist_Question1ID = mmyDataSet.Tables[0].Rows[0]["VSChecklist_Question1ID"].ToString();
        myRow.VSChecklist_Question2ID = mmyDataSet.Tables[0].Rows[0]["VSChecklist_Question2ID"].ToString();
        myRow.VSChecklist_Question3ID = mmyDataSet.Tables[0].Rows[0]["VSChecklist_Question3ID"].ToString();
        myRow.VSChecklist_Question4ID = mmyDataSet.Tables[0].Rows[0]["VSChecklist_Question4ID"].ToString();
        myRow.VSChecklist_Question5ID = mmyDataSet.Tables[0].Rows[0]["VSChecklist_Question5ID"].ToString();
        checklistQuestsTable.AddVSChecklistTextQuestsRow(myRow);
        checklistQuestsTable.AcceptChanges();

        // Check if the non-questions have values assigned
        // If so, populate the questions with these non-question values
        if (!checklistQuestsTable.Rows[0].IsNull(checklistQuestsTable.VSChecklist_TextQuestColumn.ColumnName))
        {
            // Only row 1 has a text box filled from VSChecklist_TextQuest. Rows 2 to 5 are driven
            // by their dropdowns alone.
            txtSelfServiceChecklistQuestion1.Text = checklistQuestsTable.Rows[0][checklistQuestsTable.VSChecklist_TextQuestColumn.ColumnName].ToString();
        }

        if (!checklistQuestsTable.Rows[0].IsNull(checklistQuestsTable.VSChecklist_Question1IDColumn.ColumnName))
        {
            ddlSelfServiceQuestion1.SelectedValue = checklistQuestsTable.Rows[0][checklistQuestsTable.VSChecklist_Question1IDColumn.ColumnName].ToString();
        }

        if (!checklistQuestsTable.Rows[0].IsNull(checklistQuestsTable.VSChecklist_Question2IDColumn.ColumnName))
        {
            ddlSelfServiceQuestion2.SelectedValue = checklistQuestsTable.Rows[0][checklistQuestsTable.VSChecklist_Question2IDColumn.ColumnName].ToString();
        }

        if (!checklistQuestsTable.Rows[0].IsNull(checklistQuestsTable.VSChecklist_Question3IDColumn.ColumnName))
        {
            ddlSelfServiceQuestion3.SelectedValue = checklistQuestsTable.Rows[0][checklistQuestsTable.VSChecklist_Question3IDColumn.ColumnName].ToString();
        }

        if (!checklistQuestsTable.Rows[0].IsNull(checklistQuestsTable.VSChecklist_Question4IDColumn.ColumnName))
        {
            ddlSelfServiceQuestion4.SelectedValue = checklistQuestsTable.Rows[0][checklistQuestsTable.VSChecklist_Question4IDColumn.ColumnName].ToString();
        }

        if (!checklistQuestsTable.Rows[0].IsNull(checklistQuestsTable.VSChecklist_Question5IDColumn.ColumnName))
        {
            ddlSelfServiceQuestion5.SelectedValue = checklistQuestsTable.Rows[0][checklistQuestsTable.VSChecklist_Question5IDColumn.ColumnName].ToString();
        }

        // Called last so that the visible rows follow the question IDs just selected.
        updateRowVisibility();
    }
    #endregion

    #region SELF-SERVICE_CHECKLIST_PREVIEW_BUTTON_CLICK
    /// <summary>
    /// Has two modes, chosen by the posted hdnSaveChecklist flag. With "1", the editor's contents
    /// are saved through SaveChecklist and the header shows the new name. Otherwise the editor is
    /// reset and the header names the checklist picked in ddlSelfServiceChecklist. In both modes
    /// GetChecklistPreview fills the grid, which is then reshaped according to whether a checklist
    /// name is present.
    /// </summary>
    protected void btnPreviewChecklist_Click(object sender, EventArgs e)
    {
        clsSelfService myself = new clsSelfService();
        ListItem myItem;

        string[] questions = null;
        // Loaded with no filter, so every question's text and ID is available for matching against
        // the grid's column headers below.
        DataSet mmyDataSet = new clsSelfService().GetTicketQuestions(null);
        if (hdnSaveChecklist.Value == "1")
        {
            //save the newly created checklist
            myself.SaveChecklist(ref questions, txtSelfServiceChecklistDescription.Text, txtSelfServiceChecklistQuestion1.Text, ddlSelfServiceQuestion1.SelectedValue, txtSelfServiceChecklistQuestion2.Text, ddlSelfServiceQuestion2.SelectedValue, 
                txtSelfServiceChecklistQuestion3.Text, ddlSelfServiceQuestion3.SelectedValue, txtSelfServiceChecklistQuestion4.Text, ddlSelfServiceQuestion4.SelectedValue, 
                txtSelfServiceChecklistQuestion5.Text, ddlSelfServiceQuestion5.SelectedValue);


            // After a save, the picker and the editor are both hidden, leaving only the preview of
            // the checklist just saved.
            ddlSelfServiceChecklist.Visible = false;
            panelCreateSelfServiceChecklist.Visible = false;


            lblPreviewChecklistHeader.Text = "Current Checklist: " + txtSelfServiceChecklistDescription.Text;

        }
        else
        {
            //clear out the header values and reload to base, just set the question
            //id values to nothing and call the LoadQuestion routine
            clearSelfServiceControl();
            panelCreateSelfServiceChecklist.Visible = false;
            ddlSelfServiceChecklist.Visible = true;
            // ListItem.ToString returns the item's text, so the header reads "Preview Selected
            // Checklist: " followed by the chosen name. SelectedItem is null when the list has no
            // items, and this line would then throw.
            lblPreviewChecklistHeader.Text = "Preview Selected Checklist: " + ddlSelfServiceChecklist.SelectedItem.ToString();
        }

        myself.GetChecklistPreview(grdChecklistPreview);
        grdChecklistPreview.DataBind();

        // Hides all difference columns when no checklist name is specified when creating a new checklist
        // Prevents users from trying to create a checklist with no name
        if (string.IsNullOrEmpty(txtSelfServiceChecklistDescription.Text))
        {
            // Both loops start at 1, so column 0 stays visible in both branches.
            for (int i = 1; i < grdChecklistPreview.Columns.Count; i++)
                grdChecklistPreview.Columns[i].Visible = false;
            btnSelfServiceChecklistSave.Enabled = false;
        }
        else
        {
            btnSelfServiceChecklistSave.Enabled = true;
            // For each column after the first, every question is compared with the column header.
            // When the header equals a question's text and row 0 has a non-empty cell in that
            // column, the cell is replaced with "True". Example: a header matching a question,
            // over a cell holding "x", shows "True"; a blank cell stays blank. This makes columns
            // × questions comparisons and assumes the preview has at least one row.
            for (int i = 1; i < grdChecklistPreview.Columns.Count; i++)
            {
                grdChecklistPreview.Columns[i].Visible = true;
                int test = mmyDataSet.Tables[0].Rows.Count;
                for (int j = 0; j < test; j++)
                {
                    myItem = new ListItem
                    (mmyDataSet.Tables[0].Rows[j]["Question"].ToString(), mmyDataSet.Tables[0].Rows[j]["ID"].ToString());
                    if (myItem.Text == grdChecklistPreview.Columns[i].HeaderText.ToString() && !string.IsNullOrEmpty(grdChecklistPreview.Rows[0].Cells[i].Text))
                    {
                        grdChecklistPreview.Rows[0].Cells[i].Text = "True";
                    }


                }
            }
        }
        // Set after binding, so the 400-pixel width applies to the first column whatever columns
        // the preview produced.
        grdChecklistPreview.Columns[0].ItemStyle.Width = Unit.Pixel(400);
        // Set the dropdownlists to be updated
        upChecklistPreview.Update();
        // UpdatePanel.Update re-renders a panel during a partial postback. It throws
        // InvalidOperationException when the panel's UpdateMode is Always, so both panels must be
        // Conditional.
        upSelfServiceChecklistDetails.Update();
    }
    #endregion

    #region SELF-SERVICE_CHECKLIST_SAVE_CLICK
    /// <summary>
    /// clicked to save a new checklist
    /// if it is a new checklist, the actual save takes place in the preview routine
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void btnSelfServiceChecklistSave_Click(object sender, EventArgs e)
    {
        // The shared field is passed by ref, so SetErrorLogger may replace it. The two strings
        // name this page and tab for the logger.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        // Toggles the two warning labels from the posted values before the save path runs.
        updateChecklistQuestionWarnings();

        // Acts only when the posted hdnSaveChecklist flag is "1" and hdnSaving is not "1". Any
        // other combination leaves the click with only the warnings updated.
        if (hdnSaving.Value != "1" && hdnSaveChecklist.Value == "1")
        {
            // SaveChecklist is called inside btnPreviewChecklist_Click, so this call both saves
            // the editor's contents and refreshes the preview grid. The test below only chooses
            // which alert appears.
            btnPreviewChecklist_Click(sender, e);

            // The single | evaluates all five comparisons but gives the same result as ||: it is
            // true when at least one question dropdown has a value.
            if (ddlSelfServiceQuestion1.SelectedValue != "" | ddlSelfServiceQuestion2.SelectedValue != "" | ddlSelfServiceQuestion3.SelectedValue != "" | ddlSelfServiceQuestion4.SelectedValue != "" | ddlSelfServiceQuestion5.SelectedValue != "")
            {
                //clear out the header values and reload to base, just set the question
                clearSelfServiceControl();

                Alert.Show("Saved Changes.");
            }
            else
            {
                Alert.Show("Warning: Cannot save empty checklists.");
            }

            // Both flags go back to "0", so a following postback does not repeat the save unless
            // the form sets them again.
            hdnSaving.Value = "0";
            hdnSaveChecklist.Value = "0";
        }
    }

    #endregion

    #region SELF-SERVICE_CHECKLIST_LOAD_QUESTION_ROW_1
    /// <summary>
    /// callback from the javascript assigned to the row one pick button
    /// see the ascx for the button definition.
    /// We got here because the delete link has been clicked
    /// in row one on the self service control
    /// reset the select back to nothing for row one
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void btnLoadQuestion1_Click(object sender, EventArgs e)
    {
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        // An empty selection clears row 1: assigning null to SelectedValue clears the dropdown's
        // selection, and the text box is emptied. Otherwise clsSelfService.LoadQuestion looks up
        // the chosen ID, and updateTextQuestion1Value puts its first returned string in the text
        // box.
        if (string.IsNullOrEmpty(ddlSelfServiceQuestion1.SelectedValue))
        {
            ddlSelfServiceQuestion1.SelectedValue = null;
            txtSelfServiceChecklistQuestion1.Text = "";
        }
        else
        {
            clsSelfService myself = new clsSelfService();

            string[] myQuestions = myself.LoadQuestion(ddlSelfServiceQuestion1.SelectedValue);

            updateTextQuestion1Value(myQuestions);
        }

        // Refreshed in both cases, so the rows after an emptied question hide at once. Then both
        // update panels re-render.
        updateRowVisibility();
        upChecklistPreview.Update();
        upSelfServiceChecklistDetails.Update();
    }
    #endregion

    #region SELF-SERVICE_CHECKLIST_LOAD_QUESTION_ROW_2
    /// <summary>
    /// callback from the javascript assigned to the row one pick button
    /// see the ascx for the button definition.
    /// We got here because the delete link has been clicked
    /// in row one on the self service control
    /// reset the select back to nothing for row one
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void btnLoadQuestion2_Click(object sender, EventArgs e)
    {
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        // Same flow as row 1, for row 2: an empty selection clears the row, and any other ID loads
        // its text through LoadQuestion and updateTextQuestion2Value.
        if (string.IsNullOrEmpty(ddlSelfServiceQuestion2.SelectedValue))
        {
            ddlSelfServiceQuestion2.SelectedValue = null;
            txtSelfServiceChecklistQuestion2.Text = "";
        }
        else
        {
            clsSelfService myself = new clsSelfService();

            string[] myQuestions = myself.LoadQuestion(ddlSelfServiceQuestion2.SelectedValue);

            updateTextQuestion2Value(myQuestions);
        }

        updateRowVisibility();
        upChecklistPreview.Update();
        upSelfServiceChecklistDetails.Update();
    }
    #endregion

    #region SELF-SERVICE_CHECKLIST_LOAD_QUESTION_ROW_3
    /// <summary>
    /// callback from the javascript assigned to the row one pick button
    /// see the ascx for the button definition.
    /// We got here because the delete link has been clicked
    /// in row one on the self service control
    /// reset the select back to nothing for row one
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void btnLoadQuestion3_Click(object sender, EventArgs e)
    {
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        // Row 3 counterpart; the text comes through updateTextQuestion3Value.
        if (string.IsNullOrEmpty(ddlSelfServiceQuestion3.SelectedValue))
        {
            ddlSelfServiceQuestion3.SelectedValue = null;
            txtSelfServiceChecklistQuestion3.Text = "";
        }
        else
        {
            clsSelfService myself = new clsSelfService();

            string[] myQuestions = myself.LoadQuestion(ddlSelfServiceQuestion3.SelectedValue);

            updateTextQuestion3Value(myQuestions);
        }

        updateRowVisibility();
        upChecklistPreview.Update();
        upSelfServiceChecklistDetails.Update();
    }
    #endregion

    #region SELF-SERVICE_CHECKLIST_LOAD_QUESTION_ROW_4
    /// <summary>
    /// callback from the javascript assigned to the row one pick button
    /// see the ascx for the button definition.
    /// We got here because the delete link has been clicked
    /// in row one on the self service control
    /// reset the select back to nothing for row one
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void btnLoadQuestion4_Click(object sender, EventArgs e)
    {
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        // Row 4 counterpart; the text comes through updateTextQuestion4Value.
        if (string.IsNullOrEmpty(ddlSelfServiceQuestion4.SelectedValue))
        {
            ddlSelfServiceQuestion4.SelectedValue = null;
            txtSelfServiceChecklistQuestion4.Text = "";
        }
        else
        {
            clsSelfService myself = new clsSelfService();

            string[] myQuestions = myself.LoadQuestion(ddlSelfServiceQuestion4.SelectedValue);

            updateTextQuestion4Value(myQuestions);
        }

        updateRowVisibility();
        upChecklistPreview.Update();
        upSelfServiceChecklistDetails.Update();
    }
    #endregion

    #region SELF-SERVICE_CHECKLIST_LOAD_QUESTION_ROW_5
    /// <summary>
    /// callback from the javascript assigned to the row one pick button
    /// see the ascx for the button definition.
    /// We got here because the delete link has been clicked
    /// in row one on the self service control
    /// reset the select back to nothing for row one
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void btnLoadQuestion5_Click(object sender, EventArgs e)
    {
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        // Row 5 counterpart; the text comes through updateTextQuestion5Value.
        if (string.IsNullOrEmpty(ddlSelfServiceQuestion5.SelectedValue))
        {
            ddlSelfServiceQuestion5.SelectedValue = null;
            txtSelfServiceChecklistQuestion5.Text = "";
        }
        else
        {
            clsSelfService myself = new clsSelfService();

            string[] myQuestions = myself.LoadQuestion(ddlSelfServiceQuestion5.SelectedValue);

            updateTextQuestion5Value(myQuestions);
        }

        updateRowVisibility();
        upChecklistPreview.Update();
        upSelfServiceChecklistDetails.Update();
    }
    #endregion
    #endregion

    // Update the warnings shown if the checklist name field is left blank, or if questions are left blank
    private void updateChecklistQuestionWarnings()
    {
        // Warning 1 shows when the checklist name is blank, and warning 2 when none of the five
        // dropdowns has a value. The labels only inform; neither condition stops
        // btnSelfServiceChecklistSave_Click from continuing.
        if (string.IsNullOrEmpty(txtSelfServiceChecklistDescription.Text))
            lblSelfServiceChecklistWarning1.Visible = true;
        else
            lblSelfServiceChecklistWarning1.Visible = false;

        if (String.IsNullOrEmpty(ddlSelfServiceQuestion1.SelectedValue) && String.IsNullOrEmpty(ddlSelfServiceQuestion2.SelectedValue) && String.IsNullOrEmpty(ddlSelfServiceQuestion3.SelectedValue) && String.IsNullOrEmpty(ddlSelfServiceQuestion4.SelectedValue) && String.IsNullOrEmpty(ddlSelfServiceQuestion5.SelectedValue))
            lblSelfServiceChecklistWarning2.Visible = true;
        else
            lblSelfServiceChecklistWarning2.Visible = false;
    }

    #region UPDATE_TEXT_QUESTION_VALUES
    /// <summary>
    /// subroutine for loading the textbox with the drop down selected
    /// question parameter.  Single row version
    /// </summary>
    /// <param name="myvalues"></param>
    /// <remarks></remarks>
    private void updateTextQuestion1Value(string[] myvalues)
    {
        // A null result clears the box. Otherwise only element 0 is used and any further elements
        // are ignored. An empty but non-null array would throw IndexOutOfRangeException on
        // myvalues[0].
        if (myvalues == null)
        {
            txtSelfServiceChecklistQuestion1.Text = "";
        }
        else
        {
            txtSelfServiceChecklistQuestion1.Text = myvalues[0];
        }
    }


    /// <summary>
    /// subroutine for loading the textbox with the drop down selected
    /// question parameter.  Single row version
    /// </summary>
    /// <param name="myvalues"></param>
    /// <remarks></remarks>
    private void updateTextQuestion2Value(string[] myvalues)
    {
        // Row 2 version, with the same handling of null and empty arrays as
        // updateTextQuestion1Value.
        if (myvalues == null)
        {
            txtSelfServiceChecklistQuestion2.Text = "";
        }
        else
        {
            txtSelfServiceChecklistQuestion2.Text = myvalues[0];
        }
    }

    /// <summary>
    /// subroutine for loading the textbox with the drop down selected
    /// question parameter.  Single row version
    /// </summary>
    /// <param name="myvalues"></param>
    /// <remarks></remarks>
    private void updateTextQuestion3Value(string[] myvalues)
    {
        // Row 3 version; only element 0 is read.
        if (myvalues == null)
        {
            txtSelfServiceChecklistQuestion3.Text = "";
        }
        else
        {
            txtSelfServiceChecklistQuestion3.Text = myvalues[0];
        }
    }

    /// <summary>
    /// subroutine for loading the textbox with the drop down selected
    /// question parameter.  Single row version
    /// </summary>
    /// <param name="myvalues"></param>
    /// <remarks></remarks>
    private void updateTextQuestion4Value(string[] myvalues)
    {
        // Row 4 version; only element 0 is read.
        if (myvalues == null)
        {
            txtSelfServiceChecklistQuestion4.Text = "";
        }
        else
        {
            txtSelfServiceChecklistQuestion4.Text = myvalues[0];
        }
    }

    /// <summary>
    /// subroutine for loading the textbox with the drop down selected
    /// question parameter.  Single row version
    /// </summary>
    /// <param name="myvalues"></param>
    /// <remarks></remarks>
    private void updateTextQuestion5Value(string[] myvalues)
    {
        // Row 5 version; only element 0 is read.
        if (myvalues == null)
        {
            txtSelfServiceChecklistQuestion5.Text = "";
        }
        else
        {
            txtSelfServiceChecklistQuestion5.Text = myvalues[0];
        }
    }
    #endregion

    #region CLEAR_SELF-SERVICE_CONTROL

    /// <summary>
    /// subroutine to clear the self service controla and set it back to its base start
    /// </summary>
    /// <remarks></remarks>
    private void clearSelfServiceControl()
    {
        //call the onload to refresh the control
        //clear out the header values and reload to base, just set the question
        //id values to nothing and call the LoadQuestion routine
        hdnSelfServiceChecklistID.Value = null;
        // The checklist ID is cleared first, so a later populate click falls back to
        // ddlSelfServiceChecklist. Only the five text boxes and the name are emptied here; the
        // dropdowns are reset by rebinding.
        txtSelfServiceChecklistDescription.Text = "";
        txtSelfServiceChecklistQuestion1.Text = "";
        txtSelfServiceChecklistQuestion2.Text = "";
        txtSelfServiceChecklistQuestion3.Text = "";
        txtSelfServiceChecklistQuestion4.Text = "";
        txtSelfServiceChecklistQuestion5.Text = "";
        // Row visibility is worked out from the dropdowns as they stand, before LoadQuestionLists
        // rebinds all five from fresh data.
        updateRowVisibility();
        LoadQuestionLists();
    }
    #endregion

    #region UPDATE_ROW_VISIBILITY
    /// <summary>
    /// called from various routines to update the visible rows
    /// based upon what is or is not populated into the question list
    /// </summary>
    /// <remarks></remarks>
    void updateRowVisibility()
    {
        // Rows appear as an unbroken run from the top. Row k (2 to 5) is visible only when
        // questions 2 through k all have a value; "" or "-1" counts as no value. Row 1 is never
        // changed here. Example: question 2 = "7", question 3 = "4" and question 4 empty show rows
        // 2 and 3 and hide rows 4 and 5. With question 3 empty, rows 3 to 5 stay hidden even if
        // questions 4 and 5 are set.
        if (ddlSelfServiceQuestion2.SelectedValue == "" || ddlSelfServiceQuestion2.SelectedValue == "-1" || ddlSelfServiceQuestion2.SelectedValue == null)
        {
            selfServiceChecklistrow2.Visible = false;
            selfServiceChecklistrow3.Visible = false;
            selfServiceChecklistrow4.Visible = false;
            selfServiceChecklistrow5.Visible = false;
        }
        else if (ddlSelfServiceQuestion3.SelectedValue == "" || ddlSelfServiceQuestion3.SelectedValue == "-1" || ddlSelfServiceQuestion2.SelectedValue == null)
        {
            selfServiceChecklistrow2.Visible = true;
            selfServiceChecklistrow3.Visible = false;
            selfServiceChecklistrow4.Visible = false;
            selfServiceChecklistrow5.Visible = false;
        }
        else if (ddlSelfServiceQuestion4.SelectedValue == "" || ddlSelfServiceQuestion4.SelectedValue == "-1" || ddlSelfServiceQuestion2.SelectedValue == null)
        {
            selfServiceChecklistrow2.Visible = true;
            selfServiceChecklistrow3.Visible = true;
            selfServiceChecklistrow4.Visible = false;
            selfServiceChecklistrow5.Visible = false;
        }
        else if (ddlSelfServiceQuestion5.SelectedValue == "" || ddlSelfServiceQuestion5.SelectedValue == "-1" || ddlSelfServiceQuestion2.SelectedValue == null)
        {
            selfServiceChecklistrow2.Visible = true;
            selfServiceChecklistrow3.Visible = true;
            selfServiceChecklistrow4.Visible = true;
            selfServiceChecklistrow5.Visible = false;
        }
        else
        {
            selfServiceChecklistrow2.Visible = true;
            selfServiceChecklistrow3.Visible = true;
            selfServiceChecklistrow4.Visible = true;
            selfServiceChecklistrow5.Visible = true;
        }

    }
    #endregion

    #region TICKET_TEMPLATES

    #region TEMPLATE_DROPDOWNLISTS

    /// <summary>
    /// triggers clicking a button to refresh the secondary combo list based
    /// upon what the first changed to for the area select list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void ddlChildTemplate_EventType1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the type in child row 1 reloads only its area list. The definition list keeps
        // its items until the area changes. Then upEventArea1 re-renders.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        LoadChildArea1();
        upEventArea1.Update();
    }

    /// <summary>
    /// triggers clicking a button to refresh the secondary combo list based
    /// upon what the first changed to for the area select list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void ddlChildTemplate_EventArea1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the area reloads the definitions for the row's current type and area pair, then
        // re-renders upEventDefinition1.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        LoadChildDefinition1();
        upEventDefinition1.Update();
    }

    /// <summary>
    /// triggers clicking a button to refresh the secondary combo list based
    /// upon what the first changed to for the area select list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void ddlChildTemplate_EventType2_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Row 2 counterpart of the type handler. Rows 1 to 5 each have their own type, area and
        // definition lists and their own update panels.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        LoadChildArea2();
        upEventArea2.Update();
    }

    /// <summary>
    /// triggers clicking a button to refresh the secondary combo list based
    /// upon what the first changed to for the area select list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void ddlChildTemplate_EventArea2_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Row 2 counterpart of the area handler.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        LoadChildDefinition2();
        upEventDefinition2.Update();
    }

    /// <summary>
    /// triggers clicking a button to refresh the secondary combo list based
    /// upon what the first changed to for the area select list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void ddlChildTemplate_EventType3_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Row 3 type change: reloads only the row 3 area list.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        LoadChildArea3();
        upEventArea3.Update();
    }

    /// <summary>
    /// triggers clicking a button to refresh the secondary combo list based
    /// upon what the first changed to for the area select list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void ddlChildTemplate_EventArea3_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Row 3 area change: reloads the row 3 definitions.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        LoadChildDefinition3();
        upEventDefinition3.Update();
    }

    /// <summary>
    /// triggers clicking a button to refresh the secondary combo list based
    /// upon what the first changed to for the area select list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void ddlChildTemplate_EventType4_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Row 4 type change: reloads only the row 4 area list.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        LoadChildArea4();
        upEventArea4.Update();
    }

    /// <summary>
    /// triggers clicking a button to refresh the secondary combo list based
    /// upon what the first changed to for the area select list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void ddlChildTemplate_EventArea4_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Row 4 area change: reloads the row 4 definitions.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        LoadChildDefinition4();
        upEventDefinition4.Update();
    }

    /// <summary>
    /// triggers clicking a button to refresh the secondary combo list based
    /// upon what the first changed to for the area select list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void ddlChildTemplate_EventType5_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Row 5 type change: reloads only the row 5 area list.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        LoadChildArea5();
        upEventArea5.Update();
    }

    /// <summary>
    /// triggers clicking a button to refresh the secondary combo list based
    /// upon what the first changed to for the area select list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    protected void ddlChildTemplate_EventArea5_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Row 5 area change: reloads the row 5 definitions.
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        LoadChildDefinition5();
        upEventDefinition5.Update();
    }

    /// <summary>
    /// Load the row event area combo based upon the selection in row event type
    /// </summary>
    /// <remarks></remarks>
    private void LoadChildArea1()
    {
        // Looks up the areas for the type selected in row 1. A DataSet bound with no DataMember
        // supplies its first table, with text from VSEventArea and value from VSEventArea_ID. The
        // final DataBind replaces the list's items with the new set.
        DataSet myDataSet = new DataSet();

        myDataSet = myClassifications.ddlGetEventAreaBasedOnID(ddlChildTemplate_EventType1.SelectedValue);
        ddlChildTemplate_EventArea1.DataBind();
        ddlChildTemplate_EventArea1.DataSource = myDataSet;
        ddlChildTemplate_EventArea1.DataTextField = "VSEventArea";
        ddlChildTemplate_EventArea1.DataValueField = "VSEventArea_ID";
        ddlChildTemplate_EventArea1.DataBind();
    }

    /// <summary>
    /// load the event definition row based upon the selection in the 
    /// combo box of the event area and event type
    /// </summary>
    /// <remarks></remarks>
    private void LoadChildDefinition1()
    {
        DataSet myDataSet = new DataSet();

        // Both selected values pass through DataAccess.GetIntIsZeroReturnNull before the lookup,
        // so the definitions offered depend on the type and the area together.
        myDataSet = myClassifications.GetEventDefinitionBasedOnIDs(DataAccess.GetIntIsZeroReturnNull(ddlChildTemplate_EventType1.SelectedValue), DataAccess.GetIntIsZeroReturnNull(ddlChildTemplate_EventArea1.SelectedValue));
        ddlChildTemplate_EventDefinition1.DataBind();
        ddlChildTemplate_EventDefinition1.DataSource = myDataSet;
        ddlChildTemplate_EventDefinition1.DataTextField = "VSEventDefinition_Name";
        ddlChildTemplate_EventDefinition1.DataValueField = "VSEventDefinition_ID";
        ddlChildTemplate_EventDefinition1.DataBind();
    }

    /// <summary>
    /// Load the row event area combo based upon the selection in row event type
    /// </summary>
    /// <remarks></remarks>
    private void LoadChildArea2()
    {
        DataSet myDataSet = new DataSet();

        // Row 2 version of LoadChildArea1, keyed on ddlChildTemplate_EventType2.
        myDataSet = myClassifications.ddlGetEventAreaBasedOnID(ddlChildTemplate_EventType2.SelectedValue);
        ddlChildTemplate_EventArea2.DataBind();
        ddlChildTemplate_EventArea2.DataSource = myDataSet;
        ddlChildTemplate_EventArea2.DataTextField = "VSEventArea";
        ddlChildTemplate_EventArea2.DataValueField = "VSEventArea_ID";
        ddlChildTemplate_EventArea2.DataBind();
    }

    /// <summary>
    /// load the event definition row based upon the selection in the 
    /// combo box of the event area and event type
    /// </summary>
    /// <remarks></remarks>
    private void LoadChildDefinition2()
    {
        DataSet myDataSet = new DataSet();

        // Row 2 version of LoadChildDefinition1, keyed on the row 2 type and area.
        myDataSet = myClassifications.GetEventDefinitionBasedOnIDs(DataAccess.GetIntIsZeroReturnNull(ddlChildTemplate_EventType2.SelectedValue), DataAccess.GetIntIsZeroReturnNull(ddlChildTemplate_EventArea2.SelectedValue));
        ddlChildTemplate_EventDefinition2.DataBind();
        ddlChildTemplate_EventDefinition2.DataSource = myDataSet;
        ddlChildTemplate_EventDefinition2.DataTextField = "VSEventDefinition_Name";
        ddlChildTemplate_EventDefinition2.DataValueField = "VSEventDefinition_ID";
        ddlChildTemplate_EventDefinition2.DataBind();
    }

    /// <summary>
    /// Load the row event area combo based upon the selection in row event type
    /// </summary>
    /// <remarks></remarks>
    private void LoadChildArea3()
    {
        DataSet myDataSet = new DataSet();

        // Row 3 version of LoadChildArea1.
        myDataSet = myClassifications.ddlGetEventAreaBasedOnID(ddlChildTemplate_EventType3.SelectedValue);
        ddlChildTemplate_EventArea3.DataBind();
        ddlChildTemplate_EventArea3.DataSource = myDataSet;
        ddlChildTemplate_EventArea3.DataTextField = "VSEventArea";
        ddlChildTemplate_EventArea3.DataValueField = "VSEventArea_ID";
        ddlChildTemplate_EventArea3.DataBind();
    }

    /// <summary>
    /// load the event definition row based upon the selection in the 
    /// combo box of the event area and event type
    /// </summary>
    /// <remarks></remarks>
    private void LoadChildDefinition3()
    {
        DataSet myDataSet = new DataSet();

        // Row 3 version of LoadChildDefinition1.
        myDataSet = myClassifications.GetEventDefinitionBasedOnIDs(DataAccess.GetIntIsZeroReturnNull(ddlChildTemplate_EventType3.SelectedValue), DataAccess.GetIntIsZeroReturnNull(ddlChildTemplate_EventArea3.SelectedValue));
        ddlChildTemplate_EventDefinition3.DataBind();
        ddlChildTemplate_EventDefinition3.DataSource = myDataSet;
        ddlChildTemplate_EventDefinition3.DataTextField = "VSEventDefinition_Name";
        ddlChildTemplate_EventDefinition3.DataValueField = "VSEventDefinition_ID";
        ddlChildTemplate_EventDefinition3.DataBind();
    }

    /// <summary>
    /// Load the row event area combo based upon the selection in row event type
    /// </summary>
    /// <remarks></remarks>
    private void LoadChildArea4()
    {
        DataSet myDataSet = new DataSet();

        // Row 4 version of LoadChildArea1.
        myDataSet = myClassifications.ddlGetEventAreaBasedOnID(ddlChildTemplate_EventType4.SelectedValue);
        ddlChildTemplate_EventArea4.DataBind();
        ddlChildTemplate_EventArea4.DataSource = myDataSet;
        ddlChildTemplate_EventArea4.DataTextField = "VSEventArea";
        ddlChildTemplate_EventArea4.DataValueField = "VSEventArea_ID";
        ddlChildTemplate_EventArea4.DataBind();
    }

    /// <summary>
    /// load the event definition row based upon the selection in the 
    /// combo box of the event area and event type
    /// </summary>
    /// <remarks></remarks>
    private void LoadChildDefinition4()
    {
        DataSet myDataSet = new DataSet();

        // Row 4 version of LoadChildDefinition1.
        myDataSet = myClassifications.GetEventDefinitionBasedOnIDs(DataAccess.GetIntIsZeroReturnNull(ddlChildTemplate_EventType4.SelectedValue), DataAccess.GetIntIsZeroReturnNull(ddlChildTemplate_EventArea4.SelectedValue));
        ddlChildTemplate_EventDefinition4.DataBind();
        ddlChildTemplate_EventDefinition4.DataSource = myDataSet;
        ddlChildTemplate_EventDefinition4.DataTextField = "VSEventDefinition_Name";
        ddlChildTemplate_EventDefinition4.DataValueField = "VSEventDefinition_ID";
        ddlChildTemplate_EventDefinition4.DataBind();
    }

    /// <summary>
    /// Load the row event area combo based upon the selection in row event type
    /// </summary>
    /// <remarks></remarks>
    private void LoadChildArea5()
    {
        DataSet myDataSet = new DataSet();

        // Row 5 version of LoadChildArea1.
        myDataSet = myClassifications.ddlGetEventAreaBasedOnID(ddlChildTemplate_EventType5.SelectedValue);
        ddlChildTemplate_EventArea5.DataBind();
        ddlChildTemplate_EventArea5.DataSource = myDataSet;
        ddlChildTemplate_EventArea5.DataTextField = "VSEventArea";
        ddlChildTemplate_EventArea5.DataValueField = "VSEventArea_ID";
        ddlChildTemplate_EventArea5.DataBind();
    }

    /// <summary>
    /// load the event definition row based upon the selection in the 
    /// combo box of the event area and event type
    /// </summary>
    /// <remarks></remarks>
    private void LoadChildDefinition5()
    {
        DataSet myDataSet = new DataSet();

        // Row 5 version of LoadChildDefinition1.
        myDataSet = myClassifications.GetEventDefinitionBasedOnIDs(DataAccess.GetIntIsZeroReturnNull(ddlChildTemplate_EventType5.SelectedValue), DataAccess.GetIntIsZeroReturnNull(ddlChildTemplate_EventArea5.SelectedValue));
        ddlChildTemplate_EventDefinition5.DataBind();
        ddlChildTemplate_EventDefinition5.DataSource = myDataSet;
        ddlChildTemplate_EventDefinition5.DataTextField = "VSEventDefinition_Name";
        ddlChildTemplate_EventDefinition5.DataValueField = "VSEventDefinition_ID";
        ddlChildTemplate_EventDefinition5.DataBind();
    }

    #endregion

    /// <summary>
    /// Load the ticket template tab
    /// </summary>
    /// <remarks></remarks>
    private void LoadTicketTemplateTab()
    {
        // The template tab needs no setup beyond loading the grid.
        LoadTicketTemplates();
    }

    /// <summary>
    /// Load all the ticket templates based upon what was assigned to
    /// it.
    /// </summary>
    /// <remarks></remarks>
    private void LoadTicketTemplates()
    {
        grdTicketTemplates.Visible = true;
        // WITH(NOLOCK) lets SQL Server read without taking shared locks, so rows from writes that
        // are not yet committed can appear in the list.
        sqlTicketTemplates.SelectCommand = "select * from VSTicketTemplates WITH(NOLOCK) order by VSTicketTemplates_Description";
        sqlTicketTemplates.DataBind();
        grdTicketTemplates.DataBind();
        // Sort re-sorts the bound rows by VSTicketTemplates_Template, so the grid is shown in
        // template order rather than in the query's description order. GridView sorting through a
        // SqlDataSource needs the source in DataSet mode.
        grdTicketTemplates.Sort("VSTicketTemplates_Template", SortDirection.Ascending);
    }

    /// <summary>
    /// Starts a new template. The form is cleared first so that no values or hidden ID from an
    /// earlier edit carry over; then the editor replaces the grid.
    /// </summary>
    protected void btnCreateTicketTemplate_Click(object sender, EventArgs e)
    {
        //clear form
        clearTemplateControl();

        panelCreateTicketTemplate.Visible = true;
        grdTicketTemplates.Visible = false;
    }

    /// <summary>
    /// subroutine to clear the template control and set it back to its base start
    /// </summary>
    /// <remarks></remarks>
    private void clearTemplateControl()
    {
        // Resets the modals and empties the hidden template ID, so btnPopulateTicketTemplate_Click
        // skips loading. Both dropdowns go back to their first item.
        resetTemplateModals();

        hdnTicketTemplateID.Value = null;
        txtTemplateDescription.Text = "";

        ddlTemplateEventName.SelectedIndex = 0;
        txtTimeToResolve2.Text = "";
        ddlEventPriority.SelectedIndex = 0;

        // "Save" marks create mode; btnPopulateTicketTemplate_Click switches the same button to
        // "Update".
        btnTemplateSave.Text = "Save";

        // Fix clear button messing up user description
        updateTemplateEventNameWarning();
    }

    protected void btnPopulateTicketTemplate_Click(object sender, EventArgs e)
    {
        // Loads only when the hidden ID holds something. Convert.ToInt32 throws FormatException if
        // it holds non-numeric text.
        if (string.IsNullOrEmpty(hdnTicketTemplateID.Value) == false)
        {
            PopulateTicketTemplateDetails(Convert.ToInt32(hdnTicketTemplateID.Value));
        }

        // The switch to update mode, and the hiding of the grid and create button, happen even
        // when the hidden ID was empty.
        btnTemplateSave.Text = "Update";
        panelCreateTicketTemplate.Visible = true;
        grdTicketTemplates.Visible = false;
        btnCreateTicketTemplate.Visible = false;
    }

    private void PopulateTicketTemplateDetails(int templateid)
    {
        // Reads row 0 of GetTicketTemplate; this throws IndexOutOfRangeException when no template
        // has the given ID. Only the event, completion date and priority are shown on the form
        // afterwards.
        DataSet myDataSet = new clsTemplates().GetTicketTemplate(templateid);

        hdnTicketTemplateID.Value = templateid.ToString();
        txtTemplateDescription.Text = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_Description"].ToString();

        // Populate the individual elements of the template
        VSWebBE.VSTicketTemplatesDataTable templateTable = new VSWebBE.VSTicketTemplatesDataTable();
        VSWebBE.VSTicketTemplatesRow myRow = templateTable.NewVSTicketTemplatesRow();

        myRow.VSTicketTemplates_Template = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_Template"].ToString();
        myRow.VSTicketTemplates_Description = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_Description"].ToString();
        myRow.VSTicketTemplates_Event = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_Event"].ToString();
        myRow.VSTicketTemplates_ShortID = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_ShortID"].ToString();
        myRow.VSTicketTemplates_Summary = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_Summary"].ToString();
        myRow.VSTicketTemplates_InternalNotes = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_InternalNotes"].ToString();
        myRow.VSTicketTemplates_CompletionDate = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_CompletionDate"].ToString();
        myRow.VSTicketTemplates_Owner = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_Owner"].ToString();
        myRow.VSTicketTemplates_AssignedToType = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_AssignedToType"].ToString();
        myRow.VSTicketTemplates_AssignedTo = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_AssignedTo"].ToString();
        myRow.VSTicketTemplates_AddlEmails = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_AddlEmails"].ToString();
        myRow.VSTicketTemplates_Task = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_Task"].ToString();
        myRow.VSTicketTemplates_Owner = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_Owner"].ToString();
        myRow.VSTicketTemplates_Status = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_Status"].ToString();
        myRow.VSTicketTemplates_StatusComment = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_StatusComment"].ToString();
        myRow.VSTicketTemplates_ChildClosureOverride = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_ChildClosureOverride"].ToString();
        myRow.VSTicketTemplates_NextFollowUpHours = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_NextFollowUpHours"].ToString();
        myRow.VSTicketTemplates_NextFollowUpDate = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_NextFollowUpDate"].ToString();
        myRow.VSTicketTemplates_NotifyUser = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_NotifyUser"].ToString();
        myRow.VSTicketTemplates_TemplateToUse = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_TemplateToUse"].ToString();
        myRow.VSTicketTemplates_auto_email_disabled = DataAccess.GetForWebForms(myDataSet.Tables[0].Rows[0], "VSTicketTemplates_auto_email_disabled");
        myRow.VSTicketTemplates_email_from = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_email_from"].ToString();
        myRow.VSTicketTemplates_email_footer = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_email_footer"].ToString();
        // Assigned as a raw object through the indexer, so a database null stays DBNull here
        // instead of becoming an empty string as the ToString copies do.
        myRow["VSTicketTemplates_Ticketpriority"] = myDataSet.Tables[0].Rows[0]["VSTicketTemplates_Ticketpriority"];

        templateTable.AddVSTicketTemplatesRow(myRow);
        templateTable.AcceptChanges();

        // FindByText returns null when no item has the stored event text. IndexOf(null) then gives
        // -1, and SelectedIndex -1 clears the selection rather than throwing.
        ddlTemplateEventName.SelectedIndex = ddlTemplateEventName.Items.IndexOf(ddlTemplateEventName.Items.FindByText(templateTable.Rows[0]["VSTicketTemplates_Event"].ToString()));
        // Looking up a DataRow column by name falls back to a case-insensitive match, so
        // "VSTicketTemplates_Completiondate" finds VSTicketTemplates_CompletionDate.
        txtTimeToResolve2.Text = templateTable.Rows[0]["VSTicketTemplates_Completiondate"].ToString();
        // ToString of a DBNull gives an empty string. SelectedValue throws
        // ArgumentOutOfRangeException when the list has items but none with that value, so
        // ddlEventPriority must contain every stored priority.
        ddlEventPriority.SelectedValue = templateTable.Rows[0]["VSTicketTemplates_Ticketpriority"].ToString();

        btnSaveTemplate.Text = "Update";

        updateTemplateEventNameWarning();
    }

    protected void btnTemplateSave_Click(object sender, EventArgs e)
    {
        // Runs only when the posted hdnSaving flag is not "1"; btnTemplateWarningOK_Click sets it
        // back to "0".
        myClassifications.SetErrorLogger(ref myClassifications, "Administration", "System Settings Tab");

        updateTemplateEventNameWarning();

        if (hdnSaving.Value != "1")
        {
            Alert.Show("Saved Changes.");

            clsSelfService EmailTemplate = new clsSelfService();
            string[] questions = null;

            // Writes the email-template name, title, message and include-link checkbox through
            // SaveEmailTemplate, passing questions by ref starting from null.
            EmailTemplate.SaveEmailTemplate(ref questions, txtEmailTemplateName.Text, txtEmailTemplateTitle.Text, txtEmailTemplateMessage.Text, cbIncludeTicketLink.Checked);

            ddlEmailTemplates.DataBind();

            // Reset so that the next postback passes the hdnSaving check again.
            hdnSaving.Value = "0";
        }
    }

    /// <summary>
    /// Fills the self-service tab on the initial load: the username box, the header, the two asset
    /// radio lists, then the site list.
    /// </summary>
    private void LoadSelfServiceTab()
    {
        displayEncrypteedUsernameInTextbox();

        LoadHeader();
        LoadShowRetiredAssets();
        LoadDefaultAssetFilter();
        clsSecurity utilSecurity = new clsSecurity();

        VSWebBLLSecurity.clsSecurity myLoadACE = new VSWebBLLSecurity.clsSecurity();
        DataView myDataView = new DataView();

        // Sites come from GetSiteNames as a DataView, with VSSites_ID as the value and
        // VSSites_Name as the text.
        myDataView = myLoadACE.GetSiteNames();
        ddlSite.DataSource = myDataView;
        ddlSite.DataValueField = "VSSites_ID";
        ddlSite.DataTextField = "VSSites_Name";
        ddlSite.DataBind();
        // Convert.ToString turns a missing session entry into an empty string. SelectedValue
        // throws ArgumentOutOfRangeException if the list has items but none matches, so the
        // session's uaSiteID must be one of the listed sites.
        ddlSite.SelectedValue = Convert.ToString(Session["uaSiteID"]);

        // Receives ddlSite after its selection has been set above.
        LoadLocations(ddlSite, ddlLocation);
    }

    #endregion

    #region MISC_SUBROUTINES

    /// <summary>
    /// Hides the reassign, parent/child, template list and create-template panels in one call.
    /// </summary>
    private void UnloadAllPanels()
    {
        panelTicketReassign.Visible = false;
        panelTicketParentChild.Visible = false;
        panelTicketTemplates.Visible = false;
        panelCreateTicketTemplate.Visible = false;
    }
    #endregion

    #region TICKET_TIMERS

    // Build business hours tab grid
    private void LoadBusinessHoursTab()
    {
        // The order matters. hideAllRows unchecks every day and resets its controls.
        // loadBusinessHoursHeader then picks each day's controls from those checkboxes and refills
        // them from the stored hours. Only after that are the blackout dates bound.
        if (!IsPostBack)
        {
            businesshourheader.Visible = true;
        }

        hideAllRows();
        loadBusinessHoursHeader();

        loadBlackoutDates();
    }

    // Hide additional rows
    private void hideAllRows()
    {
        // Returns every weekday to an empty, disabled state. The checkbox is unchecked, the hour
        // boxes get "12" and the minute boxes "00", the a lists get "1", the b lists are cleared,
        // and rows 1 to 5 and remove buttons 1 to 4 are hidden. For Monday to Saturday the boxes
        // are chosen before the checkbox is cleared: a checked day resets its row-2 boxes, an
        // unchecked day its row-1 boxes.
        TextBox startTimeHourTextBox = cbxMondayEnabled.Checked == false ? txtMonFromHour1 : txtMonFromHour2;
        TextBox startTimeMonTextBox = cbxMondayEnabled.Checked == false ? txtMonFromMin1 : txtMonFromMin2;
        TextBox endTimeHourOneTextBox = cbxMondayEnabled.Checked == false ? txtMonToHour1 : txtMonToHour2;
        TextBox endTimeMinTextBox = cbxMondayEnabled.Checked == false ? txtMonToMin1 : txtMonToMin2;

        // Handle mondays first due to the potential override of the setting to build a separate row
        cbxMondayEnabled.Checked = false;
        startTimeHourTextBox.Text = "12";
        startTimeMonTextBox.Text = "00";
        // Selecting "1" needs an item with that value in each a list. Assigning null to
        // SelectedValue clears a b list's selection. slaSaveSettings_Click reads "1" as AM, so a
        // reset row reads 12:00 AM, the day-off value.
        rblMonAmPm1a.SelectedValue = "1";
        rblMonAmPm1b.SelectedValue = null;
        endTimeHourOneTextBox.Text = "12";
        endTimeMinTextBox.Text = "00";
        rblMonAmPm2a.SelectedValue = "1";

        rblMonAmPm2b.SelectedValue = null;

        // All five row containers and four remove buttons are hidden for each day.
        // loadBusinessHoursHeader shows them again from the stored data.
        businesshourmonday1.Visible = false;
        businesshourmonday2.Visible = false;
        businesshourmonday3.Visible = false;
        businesshourmonday4.Visible = false;
        businesshourmonday5.Visible = false;
        ibtnMonRemoveTimeSlot1.Visible = false;
        ibtnMonRemoveTimeSlot2.Visible = false;
        ibtnMonRemoveTimeSlot3.Visible = false;
        ibtnMonRemoveTimeSlot4.Visible = false;

        TextBox startTimeHourTuesTextBox = cbxTuesdayEnabled.Checked == false ? txtTuesFromHour1 : txtTuesFromHour2;
        TextBox startTimeTuesTextBox = cbxTuesdayEnabled.Checked == false ? txtTuesFromMin1 : txtTuesFromMin2;
        TextBox endTimeHourTwoTextBox = cbxTuesdayEnabled.Checked == false ? txtTuesToHour1 : txtTuesToHour2;
        TextBox endTimeTuesTextBox = cbxTuesdayEnabled.Checked == false ? txtTuesToMin1 : txtTuesToMin2;


        //Handle tuesdays second due to the potential override of the setting to build a separate row
        cbxTuesdayEnabled.Checked = false;
        startTimeHourTuesTextBox.Text = "12";
        startTimeTuesTextBox.Text = "00";
        rblTuesAmPm1a.SelectedValue = "1";
        rblTuesAmPm1b.SelectedValue = null;
        endTimeHourTwoTextBox.Text = "12";
        endTimeTuesTextBox.Text = "00";
        rblTuesAmPm2a.SelectedValue = "1";
        rblTuesAmPm2b.SelectedValue = null;
        businesshourtuesday1.Visible = false;
        businesshourtuesday2.Visible = false;
        businesshourtuesday3.Visible = false;
        businesshourtuesday4.Visible = false;
        businesshourtuesday5.Visible = false;
        ibtnTuesRemoveTimeSlot1.Visible = false;
        ibtnTuesRemoveTimeSlot2.Visible = false;
        ibtnTuesRemoveTimeSlot3.Visible = false;
        ibtnTuesRemoveTimeSlot4.Visible = false;


        TextBox startTimeHourWedTextBox = cbxWednesdayEnabled.Checked == false ? txtWedFromHour1 : txtWedFromHour2;
        TextBox startTimeWedTextBox = cbxWednesdayEnabled.Checked == false ? txtWedFromMin1 : txtWedFromMin2;
        TextBox endTimeHourThreeTextBox = cbxWednesdayEnabled.Checked == false ? txtWedToHour1 : txtWedToHour2;
        TextBox endTimeWedTextBox = cbxWednesdayEnabled.Checked == false ? txtWedToMin1 : txtWedToMin2;

        //Handle wednesday third due to the potential override of the setting to build a separate row
        cbxWednesdayEnabled.Checked = false;
        startTimeHourWedTextBox.Text = "12";
        startTimeWedTextBox.Text = "00";

        rblWedAmPm1a.SelectedValue = "1";
        rblWedAmPm1b.SelectedValue = null;
        endTimeHourThreeTextBox.Text = "12";
        endTimeWedTextBox.Text = "00";
        rblWedAmPm2a.SelectedValue = "1";
        rblWedAmPm2b.SelectedValue = null;
        businesshourwednesday1.Visible = false;
        businesshourwednesday2.Visible = false;
        businesshourwednesday3.Visible = false;
        businesshourwednesday4.Visible = false;
        businesshourwednesday5.Visible = false;
        ibtnWedRemoveTimeSlot1.Visible = false;
        ibtnWedRemoveTimeSlot2.Visible = false;
        ibtnWedRemoveTimeSlot3.Visible = false;
        ibtnWedRemoveTimeSlot4.Visible = false;


        TextBox startTimeHourThursTextBox = cbxThursdayEnabled.Checked == false ? txtThursFromHour1 : txtThursFromHour2;
        TextBox startTimeThursTextBox = cbxThursdayEnabled.Checked == false ? txtThursFromMin1 : txtThursFromMin2;
        TextBox endTimeHourFourTextBox = cbxThursdayEnabled.Checked == false ? txtThursToHour1 : txtThursToHour2;
        TextBox endTimeThursTextBox = cbxThursdayEnabled.Checked == false ? txtThursToMin1 : txtThursToMin2;


        //Handle Thursday fourth due to the potential override of the setting to build a separate row
        cbxThursdayEnabled.Checked = false;
        startTimeHourThursTextBox.Text = "12";
        startTimeThursTextBox.Text = "00";
        rblThursAmPm1a.SelectedValue = "1";
        rblThursAmPm1b.SelectedValue = null;
        endTimeHourFourTextBox.Text = "12";
        endTimeThursTextBox.Text = "00";
        rblThursAmPm2a.SelectedValue = "1";
        rblThursAmPm2b.SelectedValue = null;
        businesshourthursday1.Visible = false;
        businesshourthursday2.Visible = false;
        businesshourthursday3.Visible = false;
        businesshourthursday4.Visible = false;
        businesshourthursday5.Visible = false;
        ibtnThursRemoveTimeSlot1.Visible = false;
        ibtnThursRemoveTimeSlot2.Visible = false;
        ibtnThursRemoveTimeSlot3.Visible = false;
        ibtnThursRemoveTimeSlot4.Visible = false;

        TextBox startTimeHourFriTextBox = cbxFridayEnabled.Checked == false ? txtFriFromHour1 : txtFriFromHour2;
        TextBox startTimeFriTextBox = cbxFridayEnabled.Checked == false ? txtFriFromMin1 : txtFriFromMin2;
        TextBox endTimeHourFiveTextBox = cbxFridayEnabled.Checked == false ? txtFriToHour1 : txtFriToHour2;
        TextBox endTimeFriTextBox = cbxFridayEnabled.Checked == false ? txtFriToMin1 : txtFriToMin2;


        //Handle Friday fifth due to the potential override of the setting to build a separate row
        cbxFridayEnabled.Checked = false;
        startTimeHourFriTextBox.Text = "12";
        startTimeFriTextBox.Text = "00";
        rblFriAmPm1a.SelectedValue = "1";
        rblFriAmPm1b.SelectedValue = null;
        endTimeHourFiveTextBox.Text = "12";
        endTimeFriTextBox.Text = "00";
        rblFriAmPm2a.SelectedValue = "1";
        rblFriAmPm2b.SelectedValue = null;
        businesshourfriday1.Visible = false;
        businesshourfriday2.Visible = false;
        businesshourfriday3.Visible = false;
        businesshourfriday4.Visible = false;
        businesshourfriday5.Visible = false;
        ibtnFriRemoveTimeSlot1.Visible = false;
        ibtnFriRemoveTimeSlot2.Visible = false;
        ibtnFriRemoveTimeSlot3.Visible = false;
        ibtnFriRemoveTimeSlot4.Visible = false;

        TextBox startTimeHourSatTextBox = cbxSaturdayEnabled.Checked == false ? txtSatFromHour1 : txtSatFromHour2;
        TextBox startTimeSatTextBox = cbxSaturdayEnabled.Checked == false ? txtSatFromMin1 : txtSatFromMin2;
        TextBox endTimeHourSixTextBox = cbxSaturdayEnabled.Checked == false ? txtSatToHour1 : txtSatToHour2;
        TextBox endTimeSatTextBox = cbxSaturdayEnabled.Checked == false ? txtSatToMin1 : txtSatToMin2;


        //Handle Saturday by itself because it's missing the combobox for the dualling range
        cbxSaturdayEnabled.Checked = false;
        startTimeHourSatTextBox.Text = "12";
        startTimeSatTextBox.Text = "00";
        rblSatAmPm1a.SelectedValue = "1";
        rblSatAmPm1b.SelectedValue = null;
        endTimeHourSixTextBox.Text = "12";
        endTimeSatTextBox.Text = "00";
        rblSatAmPm2a.SelectedValue = "1";
        rblSatAmPm2b.SelectedValue = null;
        businesshoursaturday1.Visible = false;
        businesshoursaturday2.Visible = false;
        businesshoursaturday3.Visible = false;
        businesshoursaturday4.Visible = false;
        businesshoursaturday5.Visible = false;
        ibtnSatRemoveTimeSlot1.Visible = false;
        ibtnSatRemoveTimeSlot2.Visible = false;
        ibtnSatRemoveTimeSlot3.Visible = false;
        ibtnSatRemoveTimeSlot4.Visible = false;

        //Handle Sunday by itself because it's missing the combobox for the dualling range
        cbxSundayEnabled.Checked = false;
        // Sunday's controls are addressed directly, always the row-1 set, because no
        // checkbox-based choice between rows is made for it.
        txtSunFromHour1.Text = "12";
        txtSunFromMin1.Text = "00";
        rblSunAmPm1a.SelectedValue = "1";
        rblSunAmPm1b.SelectedValue = null;
        txtSunToHour1.Text = "12";
        txtSunToMin1.Text = "00";
        rblSunAmPm2a.SelectedValue = "1";
        rblSunAmPm2b.SelectedValue = null;
        businesshoursunday1.Visible = false;
        businesshoursunday2.Visible = false;
        businesshoursunday3.Visible = false;
        businesshoursunday4.Visible = false;
        businesshoursunday5.Visible = false;
        ibtnSunRemoveTimeSlot1.Visible = false;
        ibtnSunRemoveTimeSlot2.Visible = false;
        ibtnSunRemoveTimeSlot3.Visible = false;
        ibtnSunRemoveTimeSlot4.Visible = false;
    }

    #region TIMER_SETTINGS_ADDITIONAL_ROW_CONTROL

    // Go back from a certain position and loads all relevant data for the other rows
    // Should be called on "Save"
    private void loadAdditionalTimeSlots(string alteredRow)
    {
        // Rebuilds the extra timeslot rows of one weekday and saves each through
        // resaveBusinessTourslot. The key passed in, such as "startTimeHourTextBox" or
        // "startTimeHourWedTextBox", is turned by Replace into a hidden-field ID such as
        // hdnRowValMon2. A day's block runs only when that field exists and holds "true". Each day
        // keeps its own a/b/c separator state and its own pass counter for the whole call.
        var startMon = 'a';
        var startTues = 'a';
        var startWed = 'a';
        var startThurs = 'a';
        var startFri = 'a';

        var loopsMon = 1;
        var loopsTues = 1;
        var loopsWed = 1;
        var loopsThurs = 1;
        var loopsFri = 1;

        // Every pass counter is still 1 at this point, so containsTimeSlot is 0 whatever the key,
        // and the suffix appended below is 0 + 2 = 2.
        var containsTimeSlot = alteredRow == "startTimeHourTextBox" ? loopsMon - 1 : alteredRow == "startTimeHourTuesTextBox" ? loopsTues - 1 : alteredRow == "startTimeHourWedTextBox" ? loopsWed - 1 : alteredRow == "startTimeHourThursTextBox" ? loopsThurs - 1 : loopsFri - 1;

        // For the key "startTimeHourTextBox", the Replace yields "hdnRowValMon", giving
        // hdnRowValMon2, the flag for Monday's second row.
        HiddenField rowVal = (HiddenField)FindControl(alteredRow.Replace("startTimeHourTextBox", "hdnRowValMon") + (containsTimeSlot + 2) + "");
        if (rowVal != null && rowVal.Value == "true")
        {
            // Iterate 4 times (amount of timeslots) for each day of the week
            for (int i = 1; i < 5; i++)
            {
                // Four passes, with loopsMon going from 1 to 4. Pass 1 appends and saves nothing.
                // Passes 2 to 4 each build combinedStr and save it as rows mon2, mon3 and mon4.
                // Each pass reads its label from rblMonAmPm1b, 2a or 2b. A label equal to "PM"
                // sends the matching steps to their "12:00 AM" fallbacks.
                string label = loopsMon == 1 ? rblMonAmPm1a.SelectedValue : loopsMon == 2 ? rblMonAmPm1b.SelectedValue : loopsMon == 3 ? rblMonAmPm2a.SelectedValue : rblMonAmPm2b.SelectedValue;
                string combinedStr = null;

                // Do not start appending off things until there is at least one valid timeslot in the first active row
                // Monday START
                label = label == null ? " to" : label;
                // An AM/PM list value of "1" reads as AM; any other value, including no selection,
                // reads as PM.
                if (!string.IsNullOrEmpty(txtMonFromHour1.Text) && loopsMon != 1 && label != "PM")
                {
                    // startMon goes from a to b on the first part appended and from b to c
                    // afterwards, then stays at c. Only the part appended as it turns to b gets a
                    // trailing "|", so a day gets one separator across all passes, not one per
                    // pass.
                    startMon = startMon == 'a' ? 'b' : 'c';

                    // Worked example for pass 2, with FromHour1 "9", FromMin1 "00", rblMonAmPm1a
                    // "1", rblMonAmPm1b "0", ToHour1 "5" and ToMin1 "00". This step gives "9:00
                    // AM|", and the next block adds " 5:00 PM", making "9:00 AM| 5:00 PM" before
                    // the row-2 parts are appended.
                    combinedStr = txtMonFromHour1.Text + ":" + txtMonFromMin1.Text + " " + (rblMonAmPm1a.SelectedValue == "1" ? "AM" : "PM") + combinedStr + (startMon == 'b' ? "|" : null);
                }
                else if (loopsMon != 1)
                {
                    startMon = startMon == 'a' ? 'b' : 'c';

                    // With an empty start hour or a "PM" label, the start of the slot is written
                    // as "12:00 AM", still receiving the single "|" if it is the first part.
                    combinedStr = "12:00 AM" + combinedStr + (startMon == 'b' ? "|" : null);
                }

                // Second part of the pair: the row-1 end time. It is joined with a leading space
                // rather than a separator.
                if (rblMonAmPm1b.SelectedValue != null && loopsMon != 1 && label != "PM")
                {
                    startMon = startMon == 'a' ? 'b' : 'c';

                    combinedStr += " " + txtMonToHour1.Text + ":" + txtMonToMin1.Text + " " + (rblMonAmPm1b.SelectedValue == "1" ? "AM" : "PM") + (startMon == 'b' ? "|" : null);
                }
                else if (loopsMon != 1)
                {
                    startMon = startMon == 'a' ? 'b' : 'c';

                    combinedStr += " 12:00 AM" + (startMon == 'b' ? "|" : null);
                }
                // The END steps re-read the label, from rblMonAmPm2a on pass 1 and from
                // rblMonAmPm2b on every later pass.
                label = loopsMon == 1 ? rblMonAmPm2a.SelectedValue : rblMonAmPm2b.SelectedValue;

                // Monday END
                if (!string.IsNullOrEmpty(txtMonToHour1.Text) && label != "PM" && loopsMon != 1)
                {
                    // Inside the END branch, the 2a designator is appended right after the
                    // preceding text, then the row-2 end time with its own designator.
                    if (rblMonAmPm2a.SelectedValue != null)
                    {
                        startMon = startMon == 'a' ? 'b' : 'c';

                        combinedStr += (rblMonAmPm2a.SelectedValue == "1" ? "AM" : "PM") + (startMon == 'b' ? "|" : null);
                    }

                    combinedStr += " " + txtMonToHour2.Text + ":" + txtMonToMin2.Text + " " + (rblMonAmPm2b.SelectedValue == "1" ? "AM" : "PM");
                }
                else if (loopsMon != 1)
                {
                    combinedStr += " 12:00 AM";
                }

                // Get final timeslot
                if (rblMonAmPm2b.SelectedValue != null && loopsMon != 1)
                {
                    // The final designator from rblMonAmPm2b is appended with no space before it.
                    startMon = startMon == 'a' ? 'b' : 'c';

                    combinedStr += (rblMonAmPm2b.SelectedValue == "1" ? "AM" : "PM");
                }
                else if (loopsMon != 1)
                {
                    combinedStr += "12:00 AM";
                }

                // Save
                if (loopsMon != 1)
                    resaveBusinessTourslot(combinedStr, "mon" + loopsMon);
                // The counter moves on every pass, including pass 1, so the row names passed to
                // resaveBusinessTourslot end in 2, 3 and 4.
                loopsMon++;
            }
        }

        // Tuesday
        if ((HiddenField)FindControl(alteredRow.Replace("startTimeHourTues", "hdnRowValWed") + 2 + "") != null)
        {
            // The Tuesday block runs only when the generated ID names an existing hidden field
            // whose value is "true".
            rowVal = (HiddenField)FindControl(alteredRow.Replace("startTimeHourTues", "hdnRowValWed") + 2 + "");
            if (rowVal.Value == "true")
            {
                // Iterate 4 times (amount of timeslots) for each day of the week
                for (int i = 2; i < 6; i++)
                {
                    // Same construction as Monday, using the Tuesday controls. Its rows are passed
                    // on as "tuess2" to "tuess4".
                    string label = loopsTues == 1 ? rblTuesAmPm1a.SelectedValue : loopsTues == 2 ? rblTuesAmPm1b.SelectedValue : loopsTues == 3 ? rblTuesAmPm2a.SelectedValue : rblTuesAmPm2b.SelectedValue;
                    string combinedStr = null;

                    // Do not start appending off things until there is at least one valid timeslot in the first active row
                    // Tuesday START
                    label = label == null ? " to" : label;
                    if (!string.IsNullOrEmpty(txtTuesFromHour1.Text) && loopsTues != 1 && label != "PM")
                    {
                        startTues = startTues == 'a' ? 'b' : 'c';

                        combinedStr = txtTuesFromHour1.Text + ":" + txtTuesFromMin1.Text + " " + (rblTuesAmPm1a.SelectedValue == "1" ? "AM" : "PM") + combinedStr + (startTues == 'b' ? "|" : null);
                    }
                    else if (loopsTues != 1)
                    {
                        startTues = startTues == 'a' ? 'b' : 'c';

                        combinedStr = "12:00 AM" + combinedStr + (startTues == 'b' ? "|" : null);
                    }

                    if (rblTuesAmPm1b.SelectedValue != null && loopsTues != 1 && label != "PM")
                    {
                        startTues = startTues == 'a' ? 'b' : 'c';

                        combinedStr += " " + txtTuesToHour1.Text + ":" + txtTuesToMin1.Text + " " + (rblTuesAmPm1b.SelectedValue == "1" ? "AM" : "PM") + (startTues == 'b' ? "|" : null);
                    }
                    else if (loopsTues != 1)
                    {
                        startTues = startTues == 'a' ? 'b' : 'c';

                        combinedStr += " 12:00 AM" + (startTues == 'b' ? "|" : null);
                    }
                    label = loopsTues == 1 ? rblTuesAmPm2a.SelectedValue : rblTuesAmPm2b.SelectedValue;

                    // Tuesday END
                    if (!string.IsNullOrEmpty(txtTuesToHour1.Text) && label != "PM" && loopsTues != 1)
                    {
                        if (rblTuesAmPm2a.SelectedValue != null)
                        {
                            startTues = startTues == 'a' ? 'b' : 'c';

                            combinedStr += (rblTuesAmPm2a.SelectedValue == "1" ? "AM" : "PM") + (startTues == 'b' ? "|" : null);
                        }

                        combinedStr += " " + txtTuesToHour2.Text + ":" + txtTuesToMin2.Text + " " + (rblTuesAmPm2b.SelectedValue == "1" ? "AM" : "PM");
                    }
                    else if (loopsTues != 1)
                    {
                        combinedStr += " 12:00 AM";
                    }

                    // Get final timeslot
                    if (rblTuesAmPm2b.SelectedValue != null && loopsTues != 1)
                    {
                        startTues = startTues == 'a' ? 'b' : 'c';

                        combinedStr += (rblTuesAmPm2b.SelectedValue == "1" ? "AM" : "PM");
                    }
                    else if (loopsTues != 1)
                    {
                        combinedStr += "12:00 AM";
                    }

                    // Save
                    if (loopsTues != 1)
                        resaveBusinessTourslot(combinedStr, "tuess" + loopsTues);
                    loopsTues++;
                }
            }
        }

        // Wednesday
        rowVal = (HiddenField)FindControl(alteredRow.Replace("startTimeHourWedTextBox", "hdnRowValWed") + 2 + "");
        if (rowVal != null && rowVal.Value == "true")
        {
            // Iterate 4 times (amount of timeslots) for each day of the week
            for (int i = 3; i < 7; i++)
            {
                // Wednesday repeats the Monday steps with its own controls and saves rows wed2 to
                // wed4. The loop bounds differ per day (3 to 6 here), but every day makes four
                // passes.
                string label = loopsWed == 1 ? rblWedAmPm1a.SelectedValue : loopsWed == 2 ? rblWedAmPm1b.SelectedValue : loopsWed == 3 ? rblWedAmPm2a.SelectedValue : rblWedAmPm2b.SelectedValue;
                string combinedStr = null;

                // Do not start appending off things until there is at least one valid timeslot in the first active row
                // Wednesday START
                label = label == null ? " to" : label;
                if (!string.IsNullOrEmpty(txtWedFromHour1.Text) && loopsWed != 1 && label != "PM")
                {
                    startWed = startWed == 'a' ? 'b' : 'c';

                    combinedStr = txtWedFromHour1.Text + ":" + txtWedFromMin1.Text + " " + (rblWedAmPm1a.SelectedValue == "1" ? "AM" : "PM") + combinedStr + (startWed == 'b' ? "|" : null);
                }
                else if (loopsWed != 1)
                {
                    startWed = startWed == 'a' ? 'b' : 'c';

                    combinedStr = "12:00 AM" + combinedStr + (startWed == 'b' ? "|" : null);
                }

                if (rblWedAmPm1b.SelectedValue != null && loopsWed != 1 && label != "PM")
                {
                    startWed = startWed == 'a' ? 'b' : 'c';

                    combinedStr += " " + txtWedToHour1.Text + ":" + txtWedToMin1.Text + " " + (rblWedAmPm1b.SelectedValue == "1" ? "AM" : "PM") + (startWed == 'b' ? "|" : null);
                }
                else if (loopsWed != 1)
                {
                    startWed = startWed == 'a' ? 'b' : 'c';

                    combinedStr += " 12:00 AM" + (startWed == 'b' ? "|" : null);
                }
                label = loopsWed == 1 ? rblWedAmPm2a.SelectedValue : rblWedAmPm2b.SelectedValue;

                // Wednesday END
                if (!string.IsNullOrEmpty(txtWedToHour1.Text) && label != "PM" && loopsWed != 1)
                {
                    if (rblWedAmPm2a.SelectedValue != null)
                    {
                        startWed = startWed == 'a' ? 'b' : 'c';

                        combinedStr += (rblWedAmPm2a.SelectedValue == "1" ? "AM" : "PM") + (startWed == 'b' ? "|" : null);
                    }

                    combinedStr += " " + txtWedToHour2.Text + ":" + txtWedToMin2.Text + " " + (rblWedAmPm2b.SelectedValue == "1" ? "AM" : "PM");
                }
                else if (loopsWed != 1)
                {
                    combinedStr += " 12:00 AM";
                }

                // Get final timeslot
                if (rblWedAmPm2b.SelectedValue != null && loopsWed != 1)
                {
                    startWed = startWed == 'a' ? 'b' : 'c';

                    combinedStr += (rblWedAmPm2b.SelectedValue == "1" ? "AM" : "PM");
                }
                else if (loopsWed != 1)
                {
                    combinedStr += "12:00 AM";
                }

                // Save
                if (loopsWed != 1)
                    resaveBusinessTourslot(combinedStr, "wed" + loopsWed);
                loopsWed++;
            }
        }

        // Thursday
        rowVal = (HiddenField)FindControl(alteredRow.Replace("startTimeHourThursTextBox", "hdnRowValThurs") + 2 + "");
        if (rowVal != null && rowVal.Value == "true")
        {
            // Iterate 4 times (amount of timeslots) for each day of the week
            for (int i = 4; i < 8; i++)
            {
                // Thursday: four passes, with i from 4 to 7, and rows passed on under the prefix
                // "thursday".
                string label = loopsThurs == 1 ? rblThursAmPm1a.SelectedValue : loopsThurs == 2 ? rblThursAmPm1b.SelectedValue : loopsThurs == 3 ? rblThursAmPm2a.SelectedValue : rblThursAmPm2b.SelectedValue;
                string combinedStr = null;

                // Do not start appending off things until there is at least one valid timeslot in the first active row
                // Thursday START
                label = label == null ? " to" : label;
                if (!string.IsNullOrEmpty(txtThursFromHour1.Text) && loopsThurs != 1 && label != "PM")
                {
                    startThurs = startThurs == 'a' ? 'b' : 'c';

                    combinedStr = txtThursFromHour1.Text + ":" + txtThursFromMin1.Text + " " + (rblThursAmPm1a.SelectedValue == "1" ? "AM" : "PM") + combinedStr + (startThurs == 'b' ? "|" : null);
                }
                else if (loopsThurs != 1)
                {
                    startThurs = startThurs == 'a' ? 'b' : 'c';

                    combinedStr = "12:00 AM" + combinedStr + (startThurs == 'b' ? "|" : null);
                }

                if (rblThursAmPm1b.SelectedValue != null && loopsThurs != 1 && label != "PM")
                {
                    startThurs = startThurs == 'a' ? 'b' : 'c';

                    combinedStr += " " + txtThursToHour1.Text + ":" + txtThursToMin1.Text + " " + (rblThursAmPm1b.SelectedValue == "1" ? "AM" : "PM") + (startThurs == 'b' ? "|" : null);
                }
                else if (loopsThurs != 1)
                {
                    startThurs = startThurs == 'a' ? 'b' : 'c';

                    combinedStr += " 12:00 AM" + (startThurs == 'b' ? "|" : null);
                }
                label = loopsThurs == 1 ? rblThursAmPm2a.SelectedValue : rblThursAmPm2b.SelectedValue;

                // Thursday END
                if (!string.IsNullOrEmpty(txtThursToHour1.Text) && label != "PM" && loopsThurs != 1)
                {
                    if (rblThursAmPm2a.SelectedValue != null)
                    {
                        startThurs = startThurs == 'a' ? 'b' : 'c';

                        combinedStr += (rblThursAmPm2a.SelectedValue == "1" ? "AM" : "PM") + (startThurs == 'b' ? "|" : null);
                    }

                    combinedStr += " " + txtThursToHour2.Text + ":" + txtThursToMin2.Text + " " + (rblThursAmPm2b.SelectedValue == "1" ? "AM" : "PM");
                }
                else if (loopsThurs != 1)
                {
                    combinedStr += " 12:00 AM";
                }

                // Get final timeslot
                if (rblThursAmPm2b.SelectedValue != null && loopsThurs != 1)
                {
                    startThurs = startThurs == 'a' ? 'b' : 'c';

                    combinedStr += (rblThursAmPm2b.SelectedValue == "1" ? "AM" : "PM");
                }
                else if (loopsThurs != 1)
                {
                    combinedStr += "12:00 AM";
                }

                // Save
                if (loopsThurs != 1)
                    resaveBusinessTourslot(combinedStr, "thursday" + loopsThurs);
                loopsThurs++;
            }
        }

        // Friday
        rowVal = (HiddenField)FindControl(alteredRow.Replace("startTimeHourFriTextBox", "hdnRowValFri") + 2 + "");
        if (rowVal != null && rowVal.Value == "true")
        {
            // Iterate 4 times (amount of timeslots) for each day of the week
            for (int i = 5; i < 9; i++)
            {
                // Friday: four passes, with i from 5 to 8, and rows passed on as fri2 to fri4.
                string label = loopsFri == 1 ? rblFriAmPm1a.SelectedValue : loopsFri == 2 ? rblFriAmPm1b.SelectedValue : loopsFri == 3 ? rblFriAmPm2a.SelectedValue : rblFriAmPm2b.SelectedValue;
                string combinedStr = null;

                // Do not start appending off things until there is at least one valid timeslot in the first active row
                // Friday START
                label = label == null ? " to" : label;
                if (!string.IsNullOrEmpty(txtFriFromHour1.Text) && loopsFri != 1 && label != "PM")
                {
                    startFri = startFri == 'a' ? 'b' : 'c';

                    combinedStr = txtFriFromHour1.Text + ":" + txtFriFromMin1.Text + " " + (rblFriAmPm1a.SelectedValue == "1" ? "AM" : "PM") + combinedStr + (startFri == 'b' ? "|" : null);
                }
                else if (loopsFri != 1)
                {
                    startFri = startFri == 'a' ? 'b' : 'c';

                    combinedStr = "12:00 AM" + combinedStr + (startFri == 'b' ? "|" : null);
                }

                if (rblFriAmPm1b.SelectedValue != null && loopsFri != 1 && label != "PM")
                {
                    startFri = startFri == 'a' ? 'b' : 'c';

                    combinedStr += " " + txtFriToHour1.Text + ":" + txtFriToMin1.Text + " " + (rblFriAmPm1b.SelectedValue == "1" ? "AM" : "PM") + (startFri == 'b' ? "|" : null);
                }
                else if (loopsFri != 1)
                {
                    startFri = startFri == 'a' ? 'b' : 'c';

                    combinedStr += " 12:00 AM" + (startFri == 'b' ? "|" : null);
                }
                label = loopsFri == 1 ? rblFriAmPm2a.SelectedValue : rblFriAmPm2b.SelectedValue;

                // Friday END
                if (!string.IsNullOrEmpty(txtFriToHour1.Text) && label != "PM" && loopsFri != 1)
                {
                    if (rblFriAmPm2a.SelectedValue != null)
                    {
                        startFri = startFri == 'a' ? 'b' : 'c';

                        combinedStr += (rblFriAmPm2a.SelectedValue == "1" ? "AM" : "PM") + (startFri == 'b' ? "|" : null);
                    }

                    combinedStr += " " + txtFriToHour2.Text + ":" + txtFriToMin2.Text + " " + (rblFriAmPm2b.SelectedValue == "1" ? "AM" : "PM");
                }
                else if (loopsFri != 1)
                {
                    combinedStr += " 12:00 AM";
                }

                // Get final timeslot
                if (rblFriAmPm2b.SelectedValue != null && loopsFri != 1)
                {
                    startFri = startFri == 'a' ? 'b' : 'c';

                    combinedStr += (rblFriAmPm2b.SelectedValue == "1" ? "AM" : "PM");
                }
                else if (loopsFri != 1)
                {
                    combinedStr += "12:00 AM";
                }

                // Save
                if (loopsFri != 1)
                    resaveBusinessTourslot(combinedStr, "fri" + loopsFri);
                loopsFri++;
            }
        }
    }

    /// <summary>
    /// Go back from a certain position and loads all relevant data for the other rows
    /// Should be called on onLoad/load, NO SAVES!
    /// </summary>
    private void loadBusinessHoursHeader()
    {
        // Reads the stored weekly hours and refills, for each day, the row-1 controls, the
        // checkbox, the hidden row flags and the visibility of the extra rows. A start of exactly
        // "12:00 AM" means the day is off. Any other start is split on spaces and colons, and each
        // "|" in it marks one more row. Whenever the dataset is not null, it must have a first
        // table with at least one row.
        DataSet mmyDataSet = new clsSelfService().GetBusinessTimeSlotValues("1");
        // Controls are chosen from the checkbox as it is now. After hideAllRows every day is
        // unchecked, so the row-1 controls are used. startTimeMinTextBox holds the From-hour box
        // and startTimeHourTextBox the From-minute box, so the hour part is written into the first
        // and the minutes into the second.
        TextBox startTimeMinTextBox = cbxMondayEnabled.Checked == false ? txtMonFromHour1 : txtMonFromHour2;
        TextBox startTimeHourTextBox = cbxMondayEnabled.Checked == false ? txtMonFromMin1 : txtMonFromMin2;
        RadioButtonList startRblBox = cbxMondayEnabled.Checked == false ? rblMonAmPm1a : rblMonAmPm2a;
        TextBox endTimeHourOneTextBox = cbxMondayEnabled.Checked == false ? txtMonToHour1 : txtMonToHour2;
        TextBox endTimeMinTextBox = cbxMondayEnabled.Checked == false ? txtMonToMin1 : txtMonToMin2;
        RadioButtonList endRblBox = cbxMondayEnabled.Checked == false ? rblMonAmPm1b : rblMonAmPm2b;
        // alteredRow is only a seed for Replace. Replacing its whole text yields a control-ID
        // prefix, for example "mondayRow" becomes "hdnRowValMon", and a row number is then
        // appended.
        string alteredRow = "mondayRow";
        HiddenField rowVal;

        // Split on the string "|" with StringSplitOptions.None, so empty parts are kept and
        // counted.
        string[] stringSeparator = new string[] { "|" };
        string[] timeResults;

        // Monday's defaults are written on every call, postbacks included, before the stored
        // values are applied. Setting Text on a RadioButtonList selects the item with that value,
        // just as SelectedValue does.
        startTimeMinTextBox.Text = "00";
        startTimeHourTextBox.Text = "0";
        startRblBox.Text = "0";
        endTimeHourOneTextBox.Text = "0";
        endTimeMinTextBox.Text = "00";
        endRblBox.Text = "0";

        // hdnRowValMon1 must exist, because FindControl returns null for an unknown ID and the
        // next line uses the result directly. The flag starts as "false" and becomes "true" below
        // only for an enabled day.
        rowVal = (HiddenField)FindControl(alteredRow.Replace("mondayRow", "hdnRowValMon") + 1 + "");
        rowVal.Value = "false";

        // Mon
        if (mmyDataSet != null)
        {
            // DBNull.ToString gives "", so an empty or null MondayStart leaves the day unchecked
            // with the boxes at their defaults.
            if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString() != null && string.IsNullOrEmpty(mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString()) == false)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString().Trim() != "12:00 AM")
                {
                    // Any start other than the "12:00 AM" day-off value enables the day, marks row
                    // 1 as in use and shows it.
                    cbxMondayEnabled.Checked = true;
                    rowVal.Value = "true";
                    businesshourmonday1.Visible = true;
                }
                else
                {
                    cbxMondayEnabled.Checked = false;
                }

                // Parsing example: the start "9:30 AM" splits on the space into "9:30", then on
                // the colon into "9" and "30". A stored "9:00 AM|1:00 PM" still parses, because
                // its second space-separated token is "AM|1:00". The end time is trimmed before
                // splitting; the start time is not.
                startTimeMinTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString().Split(' ')[0].Split(':')[0] : "00";
                startTimeHourTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString().Split(' ')[0].Split(':')[1] : "00";
                // The second space-separated token decides the list value: text starting with "AM"
                // selects "1", and anything else selects "0".
                startRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
                endTimeHourOneTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayEnd"].ToString().Trim().Split(' ')[0].Split(':')[0] : "00";
                endTimeMinTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayEnd"].ToString().Trim().Split(' ')[0].Split(':')[1] : "00";
                endRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayEnd"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayEnd"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
            }
            else
            {
                cbxMondayEnabled.Checked = false;
            }

            // Do not fuck with the value
            if (!IsPostBack)
            {
                // Only on a non-postback load are the a lists set from which end holds the day-off
                // value. An end of "12:00 AM" puts rblMonAmPm2a on "1" and rblMonAmPm1a on "0"; a
                // start of "12:00 AM" does the reverse. Postbacks keep the user's choices.
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayEnd"].ToString().Trim() == "12:00 AM")
                {
                    rblMonAmPm2a.SelectedValue = "1";
                    rblMonAmPm1a.SelectedValue = "0";
                }
                else if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString().Trim() == "12:00 AM")
                {
                    rblMonAmPm2a.SelectedValue = "0";
                    rblMonAmPm1a.SelectedValue = "1";
                }
            }
        }

        // mondayRow is a page member, not a local. Each "|" in MondayStart adds a row. Example:
        // "9:00 AM|1:00 PM" has two parts, which gives one pass, mondayRow 2, hdnRowValMon2 set to
        // "true" and, on a non-postback load, businesshourmonday2 shown.
        mondayRow = 1;
        // A null dataset gives an empty array and no extra rows. Because the split keeps empty
        // parts, a trailing "|" still counts as a row.
        timeResults = mmyDataSet == null ? new string[0] : mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString().Split(stringSeparator, StringSplitOptions.None);
        int i;
        for (i = 1; i < timeResults.Length; i++)
        {
            mondayRow = mondayRow + 1;

            // Every extra hidden field must exist. If there are more "|" parts than hdnRowValMon
            // fields, this dereferences a null. The table row, by contrast, is checked for null
            // before use.
            rowVal = (HiddenField)FindControl(alteredRow.Replace("mondayRow", "hdnRowValMon") + mondayRow + "");
            rowVal.Value = "true";

            var mondayBusinessHourRow = (HtmlTableRow)FindControl(alteredRow.Replace("mondayRow", "businesshourmonday") + mondayRow + "");
            // An extra row is shown only on a non-postback load and only when the day is not off.
            if (!IsPostBack && mondayBusinessHourRow != null && mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_MondayStart"].ToString().Trim() != "12:00 AM")
            {
                mondayBusinessHourRow.Visible = true;
            }
        }

        // Tuesday repeats the Monday steps, but its defaults and the display of its row 1 are
        // applied only on a non-postback load, so postbacks keep the user's Tuesday entries.
        TextBox startTimeMinTuesTextBox = cbxTuesdayEnabled.Checked == false ? txtTuesFromHour1 : txtTuesFromHour2;
        TextBox startTimeHourTuesTextBox = cbxTuesdayEnabled.Checked == false ? txtTuesFromMin1 : txtTuesFromMin2;
        RadioButtonList startTuesRblBox = cbxTuesdayEnabled.Checked == false ? rblTuesAmPm1a : rblTuesAmPm2a;
        TextBox endTimeHourTwoTextBox = cbxTuesdayEnabled.Checked == false ? txtTuesToHour1 : txtTuesToHour2;
        TextBox endTimeTuesTextBox = cbxTuesdayEnabled.Checked == false ? txtTuesToMin1 : txtTuesToMin2;
        RadioButtonList endTuesRblBox = cbxTuesdayEnabled.Checked == false ? rblTuesAmPm1b : rblTuesAmPm2b;

        // Unlike Monday, these defaults are skipped on postbacks.
        if (!IsPostBack)
        {
            startTimeMinTuesTextBox.Text = "00";
            startTimeHourTuesTextBox.Text = "0";
            startTuesRblBox.SelectedValue = "0";
            endTimeHourTwoTextBox.Text = "0";
            endTimeTuesTextBox.Text = "00";
            endTuesRblBox.SelectedValue = "0";
        }

        // alteredRow still holds "mondayRow" here, so this Replace gives "hdnRowValTues" and the
        // ID hdnRowValTues1.
        rowVal = (HiddenField)FindControl(alteredRow.Replace("mondayRow", "hdnRowValTues") + 1 + "");
        rowVal.Value = "false";

        // Tues
        if (mmyDataSet != null)
        {
            if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString() != null && string.IsNullOrEmpty(mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString()) == false)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString().Trim() != "12:00 AM")
                {
                    cbxTuesdayEnabled.Checked = true;
                    rowVal.Value = "true";
                    // Row 1 is shown only on a non-postback load for Tuesday, while its hidden
                    // flag is still set on every call.
                    if (!IsPostBack)
                    {
                        businesshourtuesday1.Visible = true;
                    }
                }

                startTimeMinTuesTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString().Split(' ')[0].Split(':')[0] : "00";
                startTimeHourTuesTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString().Split(' ')[0].Split(':')[1] : "00";
                startTuesRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
                endTimeHourTwoTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayEnd"].ToString().Trim().Split(' ')[0].Split(':')[0] : "00";
                endTimeTuesTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayEnd"].ToString().Trim().Split(' ')[0].Split(':')[1] : "00";
                endTuesRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayEnd"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayEnd"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
            }
            else
            {
                cbxTuesdayEnabled.Checked = false;
            }


            // Do not fuck with the value
            if (!IsPostBack)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayEnd"].ToString().Trim() == "12:00 AM")
                {
                    rblTuesAmPm2a.SelectedValue = "1";
                    rblTuesAmPm1a.SelectedValue = "0";
                }
                else if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString().Trim() == "12:00 AM")
                {
                    rblTuesAmPm2a.SelectedValue = "0";
                    rblTuesAmPm1a.SelectedValue = "1";
                }
            }
        }


        // Reset tue value
        tuesdayRow = 1;
        // alteredRow is reseeded with "tuesdayRow" so that the Replace calls in the loop below
        // match it.
        timeResults = mmyDataSet == null ? new string[0] : mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString().Split(stringSeparator, StringSplitOptions.None);
        alteredRow = "tuesdayRow";
        for (i = 1; i < timeResults.Length; i++)
        {
            tuesdayRow = tuesdayRow + 1;

            rowVal = (HiddenField)FindControl(alteredRow.Replace("tuesdayRow", "hdnRowValTues") + tuesdayRow + "");
            rowVal.Value = "true";

            var tuesdayBusinessHourRow = (HtmlTableRow)FindControl(alteredRow.Replace("tuesdayRow", "businesshourtuesday") + tuesdayRow + "");
            if (!IsPostBack && tuesdayBusinessHourRow != null && mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_TuesdayStart"].ToString().Trim() != "12:00 AM")
            {
                tuesdayBusinessHourRow.Visible = true;
            }
        }

        // Wednesday follows the Tuesday pattern, including defaults and the display of row 1 only
        // on a non-postback load.
        TextBox startTimeMinWedTextBox = cbxWednesdayEnabled.Checked == false ? txtWedFromHour1 : txtWedFromHour2;
        TextBox startTimeHourWedTextBox = cbxWednesdayEnabled.Checked == false ? txtWedFromMin1 : txtWedFromMin2;
        RadioButtonList startWedRblBox = cbxWednesdayEnabled.Checked == false ? rblWedAmPm1a : rblWedAmPm2a;
        TextBox endTimeHourThreeTextBox = cbxWednesdayEnabled.Checked == false ? txtWedToHour1 : txtWedToHour2;
        TextBox endTimeWedTextBox = cbxWednesdayEnabled.Checked == false ? txtWedToMin1 : txtWedToMin2;
        RadioButtonList endWedRblBox = cbxWednesdayEnabled.Checked == false ? rblWedAmPm1b : rblWedAmPm2b;


        if (!IsPostBack)
        {
            startTimeMinWedTextBox.Text = "00";
            startTimeHourWedTextBox.Text = "0";
            startWedRblBox.SelectedValue = "0";
            endTimeHourThreeTextBox.Text = "0";
            endTimeWedTextBox.Text = "00";
            endWedRblBox.SelectedValue = "0";
        }

        // alteredRow now holds "tuesdayRow", which this Replace turns into "hdnRowValWed", giving
        // hdnRowValWed1.
        rowVal = (HiddenField)FindControl(alteredRow.Replace("tuesdayRow", "hdnRowValWed") + 1 + "");
        rowVal.Value = "false";

        //Wed
        if (mmyDataSet != null)
        {
            if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString() != null && string.IsNullOrEmpty(mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString()) == false)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString().Trim() != "12:00 AM")
                {
                    cbxWednesdayEnabled.Checked = true;
                    rowVal.Value = "true";
                    if (!IsPostBack)
                    {
                        businesshourwednesday1.Visible = true;
                    }
                }

                startTimeMinWedTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString().Split(' ')[0].Split(':')[0] : "00";
                startTimeHourWedTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString().Split(' ')[0].Split(':')[1] : "00";
                startWedRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
                endTimeHourThreeTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayEnd"].ToString().Trim().Split(' ')[0].Split(':')[0] : "00";
                endTimeWedTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayEnd"].ToString().Trim().Split(' ')[0].Split(':')[1] : "00";
                endWedRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayEnd"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayEnd"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
            }
            else
            {
                cbxWednesdayEnabled.Checked = false;
            }


            // Do not fuck with the value
            if (!IsPostBack)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayEnd"].ToString().Trim() == "12:00 AM")
                {
                    rblWedAmPm2a.SelectedValue = "1";
                    rblWedAmPm1a.SelectedValue = "0";
                }
                else if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString().Trim() == "12:00 AM")
                {
                    rblWedAmPm2a.SelectedValue = "0";
                    rblWedAmPm1a.SelectedValue = "1";
                }
            }
        }


        // Reset wed value
        wednesdayRow = 1;
        timeResults = mmyDataSet == null ? new string[0] : mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString().Split(stringSeparator, StringSplitOptions.None);
        alteredRow = "wednesdayRow";
        for (i = 1; i < timeResults.Length; i++)
        {
            wednesdayRow = wednesdayRow + 1;

            rowVal = (HiddenField)FindControl(alteredRow.Replace("wednesdayRow", "hdnRowValWed") + wednesdayRow + "");
            rowVal.Value = "true";

            var wednesdayBusinessHourRow = (HtmlTableRow)FindControl(alteredRow.Replace("wednesdayRow", "businesshourwednesday") + wednesdayRow + "");
            if (!IsPostBack && wednesdayBusinessHourRow != null && mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_WednesdayStart"].ToString().Trim() != "12:00 AM")
            {
                wednesdayBusinessHourRow.Visible = true;
            }
        }

        // From Thursday on, defaults are still written only on a non-postback load, but row 1 is
        // shown on every call when the day is enabled.
        TextBox startTimeMinThursTextBox = cbxThursdayEnabled.Checked == false ? txtThursFromHour1 : txtThursFromHour2;
        TextBox startTimeHourThursTextBox = cbxThursdayEnabled.Checked == false ? txtThursFromMin1 : txtThursFromMin2;
        RadioButtonList startThursRblBox = cbxThursdayEnabled.Checked == false ? rblThursAmPm1a : rblThursAmPm2a;
        TextBox endTimeHourFourTextBox = cbxThursdayEnabled.Checked == false ? txtThursToHour1 : txtThursToHour2;
        TextBox endTimeThursTextBox = cbxThursdayEnabled.Checked == false ? txtThursToMin1 : txtThursToMin2;
        RadioButtonList endThursRblBox = cbxThursdayEnabled.Checked == false ? rblThursAmPm1b : rblThursAmPm2b;

        if (!IsPostBack)
        {
            startTimeMinThursTextBox.Text = "00";
            startTimeHourThursTextBox.Text = "0";
            startThursRblBox.SelectedValue = "0";
            endTimeHourFourTextBox.Text = "0";
            endTimeThursTextBox.Text = "00";
            endThursRblBox.SelectedValue = "0";
        }

        // alteredRow holds "wednesdayRow", which becomes "hdnRowValThurs", giving hdnRowValThurs1.
        rowVal = (HiddenField)FindControl(alteredRow.Replace("wednesdayRow", "hdnRowValThurs") + 1 + "");
        rowVal.Value = "false";

        // Thurs
        if (mmyDataSet != null)
        {
            if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString() != null && string.IsNullOrEmpty(mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString()) == false)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString().Trim() != "12:00 AM")
                {
                    cbxThursdayEnabled.Checked = true;
                    rowVal.Value = "true";
                    businesshourthursday1.Visible = true;
                }

                startTimeMinThursTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString().Split(' ')[0].Split(':')[0] : "00";
                startTimeHourThursTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString().Split(' ')[0].Split(':')[1] : "00";
                startThursRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
                endTimeHourFourTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayEnd"].ToString().Trim().Split(' ')[0].Split(':')[0] : "00";
                endTimeThursTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayEnd"].ToString().Trim().Split(' ')[0].Split(':')[1] : "00";
                endThursRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayEnd"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayEnd"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
            }
            else
            {
                cbxThursdayEnabled.Checked = false;
            }


            // Do not fuck with the value
            if (!IsPostBack)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayEnd"].ToString().Trim() == "12:00 AM")
                {
                    rblThursAmPm2a.SelectedValue = "1";
                    rblThursAmPm1a.SelectedValue = "0";
                }
                else if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString().Trim() == "12:00 AM")
                {
                    rblThursAmPm2a.SelectedValue = "0";
                    rblThursAmPm1a.SelectedValue = "1";
                }
            }
        }


        // Reset thurs value
        thurdayRow = 1;
        timeResults = mmyDataSet == null ? new string[0] : mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString().Split(stringSeparator, StringSplitOptions.None);
        // The seed text must equal the first argument of the Replace calls below, here
        // "thurdayRow"; otherwise the generated ID would keep the seed text unchanged.
        alteredRow = "thurdayRow";
        for (i = 1; i < timeResults.Length; i++)
        {
            thurdayRow = thurdayRow + 1;

            rowVal = (HiddenField)FindControl(alteredRow.Replace("thurdayRow", "hdnRowValThurs") + thurdayRow + "");
            rowVal.Value = "true";

            var thurdayBusinessHourRow = (HtmlTableRow)FindControl(alteredRow.Replace("thurdayRow", "businesshourthursday") + thurdayRow + "");
            if (!IsPostBack && thurdayBusinessHourRow != null && mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_ThursdayStart"].ToString().Trim() != "12:00 AM")
            {
                thurdayBusinessHourRow.Visible = true;
            }
        }


        // Friday repeats the Thursday pattern with its own controls and its member fridayRow.
        TextBox startTimeMinFriTextBox = cbxFridayEnabled.Checked == false ? txtFriFromHour1 : txtFriFromHour2;
        TextBox startTimeHourFriTextBox = cbxFridayEnabled.Checked == false ? txtFriFromMin1 : txtFriFromMin2;
        RadioButtonList startFriRblBox = cbxFridayEnabled.Checked == false ? rblFriAmPm1a : rblFriAmPm2a;
        TextBox endTimeHourFiveTextBox = cbxFridayEnabled.Checked == false ? txtFriToHour1 : txtFriToHour2;
        TextBox endTimeFriTextBox = cbxFridayEnabled.Checked == false ? txtFriToMin1 : txtFriToMin2;
        RadioButtonList endFriRblBox = cbxFridayEnabled.Checked == false ? rblFriAmPm1b : rblFriAmPm2b;

        if (!IsPostBack)
        {
            startTimeMinFriTextBox.Text = "00";
            startTimeHourFriTextBox.Text = "0";
            startFriRblBox.SelectedValue = "0";
            endTimeHourFiveTextBox.Text = "0";
            endTimeFriTextBox.Text = "00";
            endFriRblBox.SelectedValue = "0";
        }

        // alteredRow holds "thurdayRow", which becomes "hdnRowValFri", giving hdnRowValFri1.
        rowVal = (HiddenField)FindControl(alteredRow.Replace("thurdayRow", "hdnRowValFri") + 1 + "");
        rowVal.Value = "false";

        // Fri
        if (mmyDataSet != null)
        {
            if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString() != null && string.IsNullOrEmpty(mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString()) == false)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString().Trim() != "12:00 AM")
                {
                    cbxFridayEnabled.Checked = true;
                    rowVal.Value = "true";
                    businesshourfriday1.Visible = true;
                }

                startTimeMinFriTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString().Split(' ')[0].Split(':')[0] : "00";
                startTimeHourFriTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString().Split(' ')[0].Split(':')[1] : "00";
                startFriRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
                endTimeHourFiveTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayEnd"].ToString().Trim().Split(' ')[0].Split(':')[0] : "00";
                endTimeFriTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayEnd"].ToString().Trim().Split(' ')[0].Split(':')[1] : "00";
                endFriRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayEnd"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayEnd"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
            }
            else
            {
                cbxFridayEnabled.Checked = false;
            }


            // Do not fuck with the value
            if (!IsPostBack)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayEnd"].ToString().Trim() == "12:00 AM")
                {
                    rblFriAmPm2a.SelectedValue = "1";
                    rblFriAmPm1a.SelectedValue = "0";
                }
                else if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString().Trim() == "12:00 AM")
                {
                    rblFriAmPm2a.SelectedValue = "0";
                    rblFriAmPm1a.SelectedValue = "1";
                }
            }
        }


        // Reset fri value
        fridayRow = 1;
        timeResults = mmyDataSet == null ? new string[0] : mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString().Split(stringSeparator, StringSplitOptions.None);
        alteredRow = "fridayRow";
        for (i = 1; i < timeResults.Length; i++)
        {
            fridayRow = fridayRow + 1;

            rowVal = (HiddenField)FindControl(alteredRow.Replace("fridayRow", "hdnRowValFri") + fridayRow + "");
            rowVal.Value = "true";

            var fridayBusinessHourRow = (HtmlTableRow)FindControl(alteredRow.Replace("fridayRow", "businesshourfriday") + fridayRow + "");
            if (!IsPostBack && fridayBusinessHourRow != null && mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_FridayStart"].ToString().Trim() != "12:00 AM")
            {
                fridayBusinessHourRow.Visible = true;
            }
        }

        // Saturday repeats the same pattern with the Sat controls and its member satRow.
        TextBox startTimeMinSatTextBox = cbxSaturdayEnabled.Checked == false ? txtSatFromHour1 : txtSatFromHour2;
        TextBox startTimeHourSatTextBox = cbxSaturdayEnabled.Checked == false ? txtSatFromMin1 : txtSatFromMin2;
        RadioButtonList startSatRblBox = cbxSaturdayEnabled.Checked == false ? rblSatAmPm1a : rblSatAmPm2a;
        TextBox endTimeHourSixTextBox = cbxSaturdayEnabled.Checked == false ? txtSatToHour1 : txtSatToHour2;
        TextBox endTimeSatTextBox = cbxSaturdayEnabled.Checked == false ? txtSatToMin1 : txtSatToMin2;
        RadioButtonList endSatRblBox = cbxSaturdayEnabled.Checked == false ? rblSatAmPm1b : rblSatAmPm2b;

        if (!IsPostBack)
        {
            startTimeMinSatTextBox.Text = "00";
            startTimeHourSatTextBox.Text = "0";
            startSatRblBox.SelectedValue = "0";
            endTimeHourSixTextBox.Text = "0";
            endTimeSatTextBox.Text = "00";
            endSatRblBox.SelectedValue = "0";
        }

        // alteredRow holds "fridayRow", which becomes "hdnRowValSat", giving hdnRowValSat1.
        rowVal = (HiddenField)FindControl(alteredRow.Replace("fridayRow", "hdnRowValSat") + 1 + "");
        rowVal.Value = "false";

        // Sat
        if (mmyDataSet != null)
        {
            if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString() != null && string.IsNullOrEmpty(mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString()) == false)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString().Trim() != "12:00 AM")
                {
                    cbxSaturdayEnabled.Checked = true;
                    rowVal.Value = "true";
                    businesshoursaturday1.Visible = true;
                }

                startTimeMinSatTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString().Split(' ')[0].Split(':')[0] : "00";
                startTimeHourSatTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString().Split(' ')[0].Split(':')[1] : "00";
                startSatRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
                endTimeHourSixTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayEnd"].ToString().Trim().Split(' ')[0].Split(':')[0] : "00";
                endTimeSatTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayEnd"].ToString().Trim().Split(' ')[0].Split(':')[1] : "00";
                endSatRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayEnd"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayEnd"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
            }
            else
            {
                cbxSaturdayEnabled.Checked = false;
            }


            // Do not fuck with the value
            if (!IsPostBack)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayEnd"].ToString().Trim() == "12:00 AM")
                {
                    rblSatAmPm2a.SelectedValue = "1";
                    rblSatAmPm1a.SelectedValue = "0";
                }
                else if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString().Trim() == "12:00 AM")
                {
                    rblSatAmPm2a.SelectedValue = "0";
                    rblSatAmPm1a.SelectedValue = "1";
                }
            }
        }


        // Reset sat value
        satRow = 1;
        timeResults = mmyDataSet == null ? new string[0] : mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString().Split(stringSeparator, StringSplitOptions.None);
        alteredRow = "satRow";
        for (i = 1; i < timeResults.Length; i++)
        {
            satRow = satRow + 1;

            rowVal = (HiddenField)FindControl(alteredRow.Replace("satRow", "hdnRowValSat") + satRow + "");
            rowVal.Value = "true";

            var satBusinessHourRow = (HtmlTableRow)FindControl(alteredRow.Replace("satRow", "businesshoursaturday") + satRow + "");
            if (!IsPostBack && satBusinessHourRow != null && mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SaturdayStart"].ToString().Trim() != "12:00 AM")
            {
                satBusinessHourRow.Visible = true;
            }
        }

        // Sunday has no hdnRowValSun1 reset, and its enabled branch sets no row-1 flag. Only its
        // extra rows, from hdnRowValSun2 onwards, get flags in the loop below.
        TextBox startTimeMinSunTextBox = cbxSundayEnabled.Checked == false ? txtSunFromHour1 : txtSunFromHour2;
        TextBox startTimeHourSunTextBox = cbxSundayEnabled.Checked == false ? txtSunFromMin1 : txtSunFromMin2;
        RadioButtonList startSunRblBox = cbxSundayEnabled.Checked == false ? rblSunAmPm1a : rblSunAmPm2a;
        TextBox endTimeHourSevenTextBox = cbxSundayEnabled.Checked == false ? txtSunToHour1 : txtSunToHour2;
        TextBox endTimeSunTextBox = cbxSundayEnabled.Checked == false ? txtSunToMin1 : txtSunToMin2;
        RadioButtonList endSunRblBox = cbxSundayEnabled.Checked == false ? rblSunAmPm1b : rblSunAmPm2b;

        if (!IsPostBack)
        {
            startTimeMinSunTextBox.Text = "00";
            startTimeHourSunTextBox.Text = "0";
            startSunRblBox.SelectedValue = "0";
            endTimeHourSevenTextBox.Text = "0";
            endTimeSunTextBox.Text = "00";
            endSunRblBox.SelectedValue = "0";
        }


        // Sun
        if (mmyDataSet != null)
        {
            if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString() != null && string.IsNullOrEmpty(mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString()) == false)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString().Trim() != "12:00 AM")
                {
                    cbxSundayEnabled.Checked = true;
                    businesshoursunday1.Visible = true;
                }

                startTimeMinSunTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString().Split(' ')[0].Split(':')[0] : "00";
                startTimeHourSunTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString().Split(' ')[0].Split(':')[1] : "00";
                startSunRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
                endTimeHourSevenTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayEnd"].ToString().Trim().Split(' ')[0].Split(':')[0] : "00";
                endTimeSunTextBox.Text = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayEnd"].ToString().Trim() != "12:00 AM" ? mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayEnd"].ToString().Trim().Split(' ')[0].Split(':')[1] : "00";
                endSunRblBox.SelectedValue = mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayEnd"].ToString().Trim() != "12:00 AM" ? (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayEnd"].ToString().Trim().Split(' ')[1].StartsWith("AM") ? "1" : "0") : "0";
            }
            else
            {
                cbxSundayEnabled.Checked = false;
            }


            // Do not fuck with the value
            if (!IsPostBack)
            {
                if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayEnd"].ToString().Trim() == "12:00 AM")
                {
                    rblSunAmPm2a.SelectedValue = "1";
                    rblSunAmPm1a.SelectedValue = "0";
                }
                else if (mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString().Trim() == "12:00 AM")
                {
                    rblSunAmPm2a.SelectedValue = "0";
                    rblSunAmPm1a.SelectedValue = "1";
                }
            }
        }

        // The Sunday loop reseeds alteredRow with "sundayRow" and flags hdnRowValSun2 upwards, one
        // row for each "|" in SundayStart.
        sundayRow = 1;
        timeResults = mmyDataSet == null ? new string[0] : mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString().Split(stringSeparator, StringSplitOptions.None);
        alteredRow = "sundayRow";
        for (i = 1; i < timeResults.Length; i++)
        {
            sundayRow = sundayRow + 1;

            rowVal = (HiddenField)FindControl(alteredRow.Replace("sundayRow", "hdnRowValSun") + sundayRow + "");
            rowVal.Value = "true";

            var sundayBusinessHourRow = (HtmlTableRow)FindControl(alteredRow.Replace("sundayRow", "businesshoursunday") + sundayRow + "");
            if (!IsPostBack && sundayBusinessHourRow != null && mmyDataSet.Tables[0].Rows[0]["VSBusinessHourTimeSlot_SundayStart"].ToString().Trim() != "12:00 AM")
            {
                sundayBusinessHourRow.Visible = true;
            }
        }
    }

    // Save things on button press
    protected void slaSaveSettings_Click(object sender, EventArgs e)
    {
        // Saves row 1 of every weekday as fourteen "h:mm AM/PM" strings, a start and an end per
        // day from Monday to Sunday. It then rebuilds the extra rows of each day whose second-row
        // flag is "true". An unchecked day is written as "12:00 AM" at both ends, which
        // loadBusinessHoursHeader reads as a day off.
        clsSelfService mySelfServiceOptions = new clsSelfService();

        // Mon
        string[] stringSeparators = new string[] { "|" };
        string[] monday;

        // Each string is hour + ":" + minute + " " + designator. Example: "8", "30" and
        // rblMonAmPm1a "1" give "8:30 AM"; "4", "45" and rblMonAmPm1b "0" give "4:45 PM".
        var startTimeMon = txtMonFromHour1.Text + ":" + txtMonFromMin1.Text + " " + (rblMonAmPm1a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeMon = txtMonToHour1.Text + ":" + txtMonToMin1.Text + " " + (rblMonAmPm1b.SelectedValue == "1" ? "AM" : "PM");
        var startTimeMon2 = txtMonFromHour2.Text + ":" + txtMonFromMin2.Text + " " + (rblMonAmPm2a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeMon2 = txtMonToHour2.Text + ":" + txtMonToMin2.Text + " " + (rblMonAmPm2b.SelectedValue == "1" ? "AM" : "PM");

        String formattedStartMon;
        string formattedEndMon;

        if (cbxMondayEnabled.Checked)
        {
            formattedStartMon = rblMonAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeMon;
            formattedEndMon = rblMonAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeMon;

            monday = new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 };

            // Keep the times in view state (page fields last one request) to restore them on reset, but not input to the VSWebClsSelfService
            ViewState["mondayStart"] = mondayStart = Convert.ToDateTime(formattedStartMon);
            // Both ViewState entries are DateTime values, parsed with the current culture onto
            // today's date. A blank hour box yields text such as ":30 AM", which
            // Convert.ToDateTime rejects with FormatException. slaResetSettings_Click reads these
            // entries back.
            ViewState["mondayEnd"] = mondayEnd = Convert.ToDateTime(formattedEndMon);
        }
        else
        {
            formattedStartMon = "12:00 AM";
            formattedEndMon = "12:00 AM";

            monday = new string[1] { "12:00 AM" };
        }

        // Tues
        string[] tuesday;
        string formattedEndTues;
        string formattedStartTues;

        if (cbxTuesdayEnabled.Checked)
        {
            var startTime = txtTuesFromHour1.Text + ":" + txtTuesFromMin1.Text + " " + (rblTuesAmPm1a.SelectedValue == "1" ? "AM" : "PM");
            var endTime = txtTuesToHour1.Text + ":" + txtTuesToMin1.Text + " " + (rblTuesAmPm1b.SelectedValue == "1" ? "AM" : "PM");
            var startTime2 = txtTuesFromHour2.Text + ":" + txtTuesFromMin2.Text + " " + (rblTuesAmPm2a.SelectedValue == "1" ? "AM" : "PM");
            var endTime2 = txtTuesToHour2.Text + ":" + txtTuesToMin2.Text + " " + (rblTuesAmPm2b.SelectedValue == "1" ? "AM" : "PM");

            formattedStartTues = rblTuesAmPm1a.SelectedValue == null ? "12:00 AM" : startTime;
            formattedEndTues = rblTuesAmPm1b.SelectedValue == null ? "12:00 AM" : endTime;

            tuesday = new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 };

            // Keep the times in view state (page fields last one request) to restore them on reset, but not input to the VSWebClsSelfService
            ViewState["tuesdayStart"] = tuesdayStart = Convert.ToDateTime(formattedStartTues);
            ViewState["tuesdayEnd"] = tuesdayEnd = Convert.ToDateTime(formattedEndTues);
        }
        else
        {
            formattedStartTues = "12:00 AM";
            formattedEndTues = "12:00 AM";

            tuesday = new string[1] { "12:00 AM" };
        }

        // Wed
        string[] wednesday;
        // These first values are replaced inside the enabled branch below. They only matter when
        // the box is unchecked, where both are "12:00 AM".
        var formattedEndWed = cbxWednesdayEnabled.Checked ? rblWedAmPm1b.SelectedValue == null ? "12:00 AM" : txtWedToHour1.Text + ":" + txtWedToMin1.Text + " " + rblWedAmPm1b.SelectedValue : "12:00 AM";
        var formattedStartWed = cbxWednesdayEnabled.Checked ? rblWedAmPm1a.SelectedValue == null ? "12:00 AM" : txtWedFromHour1.Text + ":" + txtWedFromMin1.Text + " " + rblWedAmPm1a.SelectedValue : "12:00 AM";

        if (cbxWednesdayEnabled.Checked)
        {
            var startTimeWed = txtWedFromHour1.Text + ":" + txtWedFromMin1.Text + " " + (rblWedAmPm1a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeWed = txtWedToHour1.Text + ":" + txtWedToMin1.Text + " " + (rblWedAmPm1b.SelectedValue == "1" ? "AM" : "PM");
            var startTimeWed2 = txtWedFromHour2.Text + ":" + txtWedFromMin2.Text + " " + (rblWedAmPm2a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeWed2 = txtWedToHour2.Text + ":" + txtWedToMin2.Text + " " + (rblWedAmPm2b.SelectedValue == "1" ? "AM" : "PM");

            formattedStartWed = rblWedAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeWed;
            formattedEndWed = rblWedAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeWed;

            wednesday = new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 };

            // Keep the times in view state (page fields last one request) to restore them on reset, but not input to the VSWebClsSelfService
            ViewState["wednesdayStart"] = wednesdayStart = Convert.ToDateTime(formattedStartWed);
            ViewState["wednesdayEnd"] = wednesdayEnd = Convert.ToDateTime(formattedEndWed);
        }
        else
        {
            wednesday = new string[1] { "12:00 AM" };
        }

        // Thurs
        string[] thursday;
        string formattedStartThurs;
        string formattedEndThurs;

        if (cbxThursdayEnabled.Checked)
        {
            var startTimeThurs = txtThursFromHour1.Text + ":" + txtThursFromMin1.Text + " " + (rblThursAmPm1a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeThurs = txtThursToHour1.Text + ":" + txtThursToMin1.Text + " " + (rblThursAmPm1b.SelectedValue == "1" ? "AM" : "PM");
            var startTimeThurs2 = txtThursFromHour2.Text + ":" + txtThursFromMin2.Text + " " + (rblThursAmPm2a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeThurs2 = txtThursToHour2.Text + ":" + txtThursToMin2.Text + " " + (rblThursAmPm2b.SelectedValue == "1" ? "AM" : "PM");

            formattedStartThurs = rblThursAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeThurs;
            formattedEndThurs = rblThursAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeThurs;

            thursday = new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 };

            // Keep the times in view state (page fields last one request) to restore them on reset, but not input to the VSWebClsSelfService
            ViewState["thursdayStart"] = thursdayStart = Convert.ToDateTime(formattedStartThurs);
            ViewState["thursdayEnd"] = thursdayEnd = Convert.ToDateTime(formattedEndThurs);
        }
        else
        {
            formattedStartThurs = "12:00 AM";
            formattedEndThurs = "12:00 AM";

            thursday = new string[1] { "12:00 AM" };
        }

        // Fri
        string[] friday;
        string formattedEndFri;
        string formattedStartFri;

        if (cbxFridayEnabled.Checked)
        {
            var startTimeFri = txtFriFromHour1.Text + ":" + txtFriFromMin1.Text + " " + (rblFriAmPm1a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeFri = txtFriToHour1.Text + ":" + txtFriToMin1.Text + " " + (rblFriAmPm1b.SelectedValue == "1" ? "AM" : "PM");
            var startTimeFri2 = txtFriFromHour2.Text + ":" + txtFriFromMin2.Text + " " + (rblFriAmPm2a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeFri2 = txtFriToHour2.Text + ":" + txtFriToMin2.Text + " " + (rblFriAmPm2b.SelectedValue == "1" ? "AM" : "PM");

            formattedStartFri = rblFriAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeFri;
            formattedEndFri = rblFriAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeFri;

            friday = new string[5] { startTimeFri, startTimeFri2, endTimeFri, startTimeFri2, endTimeFri2 };

            // Keep the times in view state (page fields last one request) to restore them on reset, but not input to the VSWebClsSelfService
            ViewState["fridayStart"] = fridayStart = Convert.ToDateTime(formattedStartFri);
            ViewState["fridayEnd"] = fridayEnd = Convert.ToDateTime(formattedEndFri);
        }
        else
        {
            formattedStartFri = "12:00 AM";
            formattedEndFri = "12:00 AM";

            friday = new string[1] { "12:00 AM" };
        }

        // Sat
        var startTimeSat = txtSatFromHour1.Text + ":" + txtSatFromMin1.Text + " " + (rblSatAmPm1a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeSat = txtSatToHour1.Text + ":" + txtSatToMin1.Text + " " + (rblSatAmPm1b.SelectedValue == "1" ? "AM" : "PM");
        var startTimeSat2 = txtSatFromHour2.Text + ":" + txtSatFromMin2.Text + " " + (rblSatAmPm2a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeSat2 = txtSatToHour2.Text + ":" + txtSatToMin2.Text + " " + (rblSatAmPm2b.SelectedValue == "1" ? "AM" : "PM");
        var formattedEndSat = cbxSaturdayEnabled.Checked ? rblSatAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeSat : "12:00 AM";
        var formattedStartSat = cbxSaturdayEnabled.Checked ? rblSatAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeSat : "12:00 AM";
        // Saturday and Sunday are kept in ViewState as strings rather than DateTime values.
        // slaResetSettings_Click parses either kind with Convert.ToDateTime.
        ViewState["saturdayStart"] = formattedStartSat;
        ViewState["saturdayEnd"] = formattedEndSat;

        var saturday = cbxSaturdayEnabled.Checked ? new string[5] { startTimeSat, startTimeSat2, endTimeSat, startTimeSat2, endTimeSat2 } : new string[1] { "12:00 AM" };

        // Sun
        var startTimeSun = txtSunFromHour1.Text + ":" + txtSunFromMin1.Text + " " + (rblSunAmPm1a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeSun = txtSunToHour1.Text + ":" + txtSunToMin1.Text + " " + (rblSunAmPm1b.SelectedValue == "1" ? "AM" : "PM");
        var startTimeSun2 = txtSunFromHour2.Text + ":" + txtSunFromMin2.Text + " " + (rblSunAmPm2a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeSun2 = txtSunToHour2.Text + ":" + txtSunToMin2.Text + " " + (rblSunAmPm2b.SelectedValue == "1" ? "AM" : "PM");
        var formattedEndSun = cbxSundayEnabled.Checked ? rblSunAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeSun : "12:00 AM";
        var formattedStartSun = cbxSundayEnabled.Checked ? rblSunAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeSun : "12:00 AM";
        ViewState["sundayStart"] = formattedStartSun;
        ViewState["sundayEnd"] = formattedEndSun;

        var sunday = cbxSundayEnabled.Checked ? new string[5] { startTimeSun, startTimeSun2, endTimeSun, startTimeSun2, endTimeSun2 } : new string[1] { "12:00 AM" };

        // The fourteen-argument overload writes row 1 of all days in one call before any extra row
        // is saved. loadAdditionalTimeSlots then saves the joined strings through the
        // single-string overload.
        mySelfServiceOptions.SaveBusinessHourTimeSlot(formattedStartMon, formattedEndMon, formattedStartTues, formattedEndTues, formattedStartWed,
            formattedEndWed, formattedStartThurs, formattedEndThurs, formattedStartFri, formattedEndFri,
            formattedStartSat, formattedEndSat, formattedStartSun, formattedEndSun
        );

        // Edit additional row settings
        if (((HiddenField)FindControl("hdnRowValMon2")).Value == "true")
        {
            // Each day's second-row flag must exist, because the cast result is dereferenced
            // directly. The Monday key turns into hdnRowValMon2 inside loadAdditionalTimeSlots,
            // the same flag tested here.
            loadAdditionalTimeSlots("startTimeHourTextBox");
        }

        if (((HiddenField)FindControl("hdnRowValTues2")).Value == "true")
        {
            loadAdditionalTimeSlots("startTimeHourTuesTextBox");
        }

        if (((HiddenField)FindControl("hdnRowValWed2")).Value == "true")
        {
            loadAdditionalTimeSlots("startTimeHourWedTextBox");
        }

        if (((HiddenField)FindControl("hdnRowValThurs2")).Value == "true")
        {
            loadAdditionalTimeSlots("startTimeHourThursTextBox");
        }

        if (((HiddenField)FindControl("hdnRowValFri2")).Value == "true")
        {
            loadAdditionalTimeSlots("startTimeHourFriTextBox");
        }
    }

    // Save entry to database based upon where an additional timeslot was created
    private void resaveBusinessTourslot(string combinedStr, string row)
    {
        // Mon
        string[] stringSeparator = new string[] { "|" };
        // Recomputes every day's row-1 start and end strings. When combinedStr is given, it saves
        // start, extra-slot text and end for the day named by row, joined by "|". Example: row
        // "mon2", start "9:00 AM", combinedStr "9:00 AM| 5:00 PM" and end "6:00 PM" give "9:00
        // AM|9:00 AM| 5:00 PM|6:00 PM". With a null combinedStr it uses the fourteen-argument save
        // instead.
        string[] monday;

        var startTimeMon = txtMonFromHour1.Text + ":" + txtMonFromMin1.Text + " " + (rblMonAmPm1a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeMon = txtMonToHour1.Text + ":" + txtMonToMin1.Text + " " + (rblMonAmPm1b.SelectedValue == "1" ? "AM" : "PM");
        var startTimeMon2 = txtMonFromHour2.Text + ":" + txtMonFromMin2.Text + " " + (rblMonAmPm2a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeMon2 = txtMonToHour2.Text + ":" + txtMonToMin2.Text + " " + (rblMonAmPm2b.SelectedValue == "1" ? "AM" : "PM");

        String formattedStartMon = null;
        string formattedEndMon = null;

        if (cbxMondayEnabled.Checked)
        {
            // The inner assignment stores the value it also yields, so the outer assignment only
            // repeats it. For a row belonging to another day, the plain startTimeMon is used.
            formattedStartMon = row == "mon1" || row == "mon2" ? formattedStartMon = rblMonAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeMon : startTimeMon;
            formattedEndMon = row == "mon1" || row == "mon2" ? formattedEndMon = rblMonAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeMon : endTimeMon;

            monday = row == "mon1" ? new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 } : row == "mon2" ? new string[] { startTimeMon2, endTimeMon2 } : new string[] { startTimeMon, endTimeMon };
        }
        else if (row == "mon1" || row == "mon2")
        {
            // For an unchecked Monday, only rows mon1 and mon2 get the "12:00 AM" pair. Any other
            // row leaves both Monday strings null.
            formattedStartMon = "12:00 AM";
            formattedEndMon = "12:00 AM";

            monday = new string[1] { "12:00 AM" };
        }
        else
        {
            monday = null;
        }

        // Tues
        string[] tuesday;
        string formattedEndTues = null;
        string formattedStartTues = null;

        if (cbxTuesdayEnabled.Checked)
        {
            var startTime = txtTuesFromHour1.Text + ":" + txtTuesFromMin1.Text + " " + (rblTuesAmPm1a.SelectedValue == "1" ? "AM" : "PM");
            var endTime = txtTuesToHour1.Text + ":" + txtTuesToMin1.Text + " " + (rblTuesAmPm1b.SelectedValue == "1" ? "AM" : "PM");
            var startTime2 = txtTuesFromHour2.Text + ":" + txtTuesFromMin2.Text + " " + (rblTuesAmPm2a.SelectedValue == "1" ? "AM" : "PM");
            var endTime2 = txtTuesToHour2.Text + ":" + txtTuesToMin2.Text + " " + (rblTuesAmPm2b.SelectedValue == "1" ? "AM" : "PM");

            // Tuesday follows the Monday rule for rows tues1 and tues2; for any other row the
            // plain Tuesday strings are used.
            formattedStartTues = row == "tues1" || row == "tues2" ? formattedStartTues = rblTuesAmPm1a.SelectedValue == null ? "12:00 AM" : startTime : startTime;
            formattedEndTues = row == "tues1" || row == "tues2" ? formattedEndTues = rblTuesAmPm1b.SelectedValue == null ? "12:00 AM" : endTime : endTime;

            tuesday = row == "tues1" ? new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 } : row == "tues2" ? new string[] { startTimeMon2, endTimeMon2 } : new string[] { startTimeMon, endTimeMon };
        }
        else if (row == "tues1" || row == "tues2")
        {
            formattedStartTues = "12:00 AM";
            formattedEndTues = "12:00 AM";

            tuesday = new string[1] { "12:00 AM" };
        }
        else
        {
            tuesday = null;
        }

        // Wed
        string[] wednesday;
        // Wednesday starts from "12:00 AM" when unchecked and is not overwritten in the unchecked
        // branches. Unlike Monday, Tuesday, Thursday and Friday, it therefore never passes null to
        // the save.
        var formattedEndWed = cbxWednesdayEnabled.Checked ? rblWedAmPm1b.SelectedValue == null ? "12:00 AM" : txtWedToHour1.Text + ":" + txtWedToMin1.Text + " " + rblWedAmPm1b.SelectedValue : "12:00 AM";
        var formattedStartWed = cbxWednesdayEnabled.Checked ? rblWedAmPm1a.SelectedValue == null ? "12:00 AM" : txtWedFromHour1.Text + ":" + txtWedFromMin1.Text + " " + rblWedAmPm1a.SelectedValue : "12:00 AM";

        if (cbxWednesdayEnabled.Checked)
        {
            var startTimeWed = txtWedFromHour1.Text + ":" + txtWedFromMin1.Text + " " + (rblWedAmPm1a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeWed = txtWedToHour1.Text + ":" + txtWedToMin1.Text + " " + (rblWedAmPm1b.SelectedValue == "1" ? "AM" : "PM");
            var startTimeWed2 = txtWedFromHour2.Text + ":" + txtWedFromMin2.Text + " " + (rblWedAmPm2a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeWed2 = txtWedToHour2.Text + ":" + txtWedToMin2.Text + " " + (rblWedAmPm2b.SelectedValue == "1" ? "AM" : "PM");

            // For a checked Wednesday, both row choices give the row-1 strings built just above.
            formattedStartWed = row == "wed1" || row == "wed2" ? formattedStartWed = rblWedAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeWed : startTimeWed;
            formattedEndWed = row == "wed1" || row == "wed2" ? formattedEndWed = rblWedAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeWed : endTimeWed;

            wednesday = row == "wed1" ? new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 } : row == "wed2" ? new string[] { startTimeMon2, endTimeMon2 } : new string[] { startTimeWed, endTimeWed };
        }
        else if (row == "wed1" || row == "wed2")
        {
            wednesday = new string[1] { "12:00 AM" };
        }
        else
        {
            wednesday = null;
        }

        // Thurs
        string[] thursday;
        string formattedStartThurs = null;
        string formattedEndThurs = null;

        if (cbxThursdayEnabled.Checked)
        {
            var startTimeThurs = txtThursFromHour1.Text + ":" + txtThursFromMin1.Text + " " + (rblThursAmPm1a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeThurs = txtThursToHour1.Text + ":" + txtThursToMin1.Text + " " + (rblThursAmPm1b.SelectedValue == "1" ? "AM" : "PM");
            var startTimeThurs2 = txtThursFromHour2.Text + ":" + txtThursFromMin2.Text + " " + (rblThursAmPm2a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeThurs2 = txtThursToHour2.Text + ":" + txtThursToMin2.Text + " " + (rblThursAmPm2b.SelectedValue == "1" ? "AM" : "PM");

            formattedStartThurs = row == "thurs1" || row == "thurs2" ? formattedStartThurs = rblThursAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeThurs : startTimeThurs;
            formattedEndThurs = row == "thurs1" || row == "thurs2" ? formattedEndThurs = rblThursAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeThurs : endTimeThurs;

            thursday = row == "thurs1" ? new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 } : row == "thurs2" ? new string[] { startTimeMon2, endTimeMon2 } : new string[] { startTimeThurs, endTimeThurs };
        }
        else if (row == "thurs1" || row == "thurs2")
        {
            formattedStartThurs = "12:00 AM";
            formattedEndThurs = "12:00 AM";

            thursday = new string[1] { "12:00 AM" };
        }
        else
        {
            thursday = null;
        }

        // Fri
        string[] friday;
        string formattedEndFri = null;
        string formattedStartFri = null;

        if (cbxFridayEnabled.Checked)
        {
            var startTimeFri = txtFriFromHour1.Text + ":" + txtFriFromMin1.Text + " " + (rblFriAmPm1a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeFri = txtFriToHour1.Text + ":" + txtFriToMin1.Text + " " + (rblFriAmPm1b.SelectedValue == "1" ? "AM" : "PM");
            var startTimeFri2 = txtFriFromHour2.Text + ":" + txtFriFromMin2.Text + " " + (rblFriAmPm2a.SelectedValue == "1" ? "AM" : "PM");
            var endTimeFri2 = txtFriToHour2.Text + ":" + txtFriToMin2.Text + " " + (rblFriAmPm2b.SelectedValue == "1" ? "AM" : "PM");

            // Friday's conditionals have no inner assignment, but they yield the same kind of
            // value as the other weekdays.
            formattedStartFri = row == "fri1" || row == "fri2" ? rblFriAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeFri : startTimeFri;
            formattedEndFri = row == "fri1" || row == "fri2" ? rblFriAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeFri : endTimeFri;

            friday = row == "fri1" ? new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 } : row == "fri2" ? new string[] { startTimeMon2, endTimeMon2 } : new string[] { startTimeFri, endTimeFri };
        }
        else if (row == "fri1" || row == "fri2")
        {
            formattedStartFri = "12:00 AM";
            formattedEndFri = "12:00 AM";

            friday = new string[1] { "12:00 AM" };
        }
        else
        {
            friday = null;
        }

        // Sat
        var startTimeSat = txtSatFromHour1.Text + ":" + txtSatFromMin1.Text + " " + (rblSatAmPm1a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeSat = txtSatToHour1.Text + ":" + txtSatToMin1.Text + " " + (rblSatAmPm1b.SelectedValue == "1" ? "AM" : "PM");
        var startTimeSat2 = txtSatFromHour2.Text + ":" + txtSatFromMin2.Text + " " + (rblSatAmPm2a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeSat2 = txtSatToHour2.Text + ":" + txtSatToMin2.Text + " " + (rblSatAmPm2b.SelectedValue == "1" ? "AM" : "PM");
        // When Saturday is unchecked and the row belongs to another day, Saturday falls back to
        // its row-1 strings, not to null; Sunday below does the same.
        var formattedEndSat = cbxSaturdayEnabled.Checked ? rblSatAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeSat : row == "sat1" || row == "sat2" ? "12:00 AM" : endTimeSat;
        var formattedStartSat = cbxSaturdayEnabled.Checked ? rblSatAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeSat : row == "sat1" || row == "sat2" ? "12:00 AM" : startTimeSat;

        var saturday = cbxSaturdayEnabled.Checked ? row == "sat1" ? new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 } : row == "sat2" ? new string[] { startTimeMon2, endTimeMon2 } : new string[] { startTimeSat, endTimeSat } : row == "sat1" || row == "sat2" ? new string[1] { "12:00 AM" } : null;

        // Sun
        var startTimeSun = txtSunFromHour1.Text + ":" + txtSunFromMin1.Text + " " + (rblSunAmPm1a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeSun = txtSunToHour1.Text + ":" + txtSunToMin1.Text + " " + (rblSunAmPm1b.SelectedValue == "1" ? "AM" : "PM");
        var startTimeSun2 = txtSunFromHour2.Text + ":" + txtSunFromMin2.Text + " " + (rblSunAmPm2a.SelectedValue == "1" ? "AM" : "PM");
        var endTimeSun2 = txtSunToHour2.Text + ":" + txtSunToMin2.Text + " " + (rblSunAmPm2b.SelectedValue == "1" ? "AM" : "PM");
        var formattedEndSun = cbxSundayEnabled.Checked ? rblSunAmPm1b.SelectedValue == null ? "12:00 AM" : endTimeSun : row == "sun1" || row == "sun2" ? "12:00 AM" : endTimeSun;
        var formattedStartSun = cbxSundayEnabled.Checked ? rblSunAmPm1a.SelectedValue == null ? "12:00 AM" : startTimeSun : row == "sun1" || row == "sun2" ? "12:00 AM" : startTimeSun;

        var sunday = cbxSundayEnabled.Checked ? row == "sun1" ? new string[5] { startTimeMon, startTimeMon2, endTimeMon, startTimeMon2, endTimeMon2 } : row == "sun2" ? new string[] { startTimeMon2, endTimeMon2 } : new string[] { startTimeSun, endTimeSun } : row == "sun1" || row == "sun2" ? new string[1] { "12:00 AM" } : null;

        clsSelfService mySelfServiceOptions = new clsSelfService();

        // tempStr joins start, extra slots and end with "|" only for the row names listed in the
        // switch. The fourteen-argument save is used only when combinedStr is null.
        if (combinedStr != null)
        {
            string tempStr = null;
            switch (row)
            {
                case "mon1":
                case "mon2":
                    tempStr = formattedStartMon + "|" + combinedStr + "|" + formattedEndMon;
                    break;
                case "tues1":
                case "tues2":
                    tempStr = formattedStartTues + "|" + combinedStr + "|" + formattedEndTues;
                    break;
                case "wed1":
                case "wed2":
                    tempStr = formattedStartWed + "|" + combinedStr + "|" + formattedEndWed;
                    break;
                case "thurs1":
                case "thurs2":
                    tempStr = formattedStartThurs + "|" + combinedStr + "|" + formattedEndThurs;
                    break;
                case "fri1":
                case "fri2":
                    tempStr = formattedStartFri + "|" + combinedStr + "|" + formattedEndFri;
                    break;
                case "sat1":
                case "sat2":
                    tempStr = formattedStartSat + "|" + combinedStr + "|" + formattedEndSat;
                    break;
                case "sun1":
                case "sun2":
                    tempStr = formattedStartSun + "|" + combinedStr + "|" + formattedEndSun;
                    break;
            }

            mySelfServiceOptions.SaveBusinessHourTimeSlot(tempStr);
        }
        else
        {
            mySelfServiceOptions.SaveBusinessHourTimeSlot(formattedStartMon, formattedEndMon, formattedStartTues, formattedEndTues, formattedStartWed,
                formattedEndWed, formattedStartThurs, formattedEndThurs, formattedStartFri, formattedEndFri,
                formattedStartSat, formattedEndSat, formattedStartSun, formattedEndSun
            );
        }
    }

    // Go back to default values
    protected void slaResetSettings_Click(object sender, EventArgs e)
    {
        // Mon
        var formattedStartMon = cbxMondayEnabled.Checked ? rblMonAmPm1a.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["mondayStart"]).ToString("hh:mm tt") : "12:00 AM";
        // Writes back the row-1 times last kept in ViewState by slaSaveSettings_Click, reformatted
        // with "hh:mm tt"; with English designators a saved 9:05 AM becomes "09:05 AM". An entry
        // never saved on this page is null, which Convert.ToDateTime turns into DateTime.MinValue,
        // formatted as "12:00 AM", the day-off value. Unchecked days are also written as "12:00
        // AM".
        var formattedEndMon = cbxMondayEnabled.Checked ? rblMonAmPm1b.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["mondayEnd"]).ToString("hh:mm tt") : "12:00 AM";

        // Tues
        var formattedEndTues = cbxTuesdayEnabled.Checked ? rblTuesAmPm1b.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["tuesdayEnd"]).ToString("hh:mm tt") : "12:00 AM";
        var formattedStartTues = cbxTuesdayEnabled.Checked ? rblTuesAmPm1a.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["tuesdayStart"]).ToString("hh:mm tt") : "12:00 AM";

        // Wed
        var formattedEndWed = cbxWednesdayEnabled.Checked ? rblWedAmPm1b.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["wednesdayEnd"]).ToString("hh:mm tt") : "12:00 AM";
        var formattedStartWed = cbxWednesdayEnabled.Checked ? rblWedAmPm1a.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["wednesdayStart"]).ToString("hh:mm tt") : "12:00 AM";

        // Thurs
        var formattedStartThurs = cbxThursdayEnabled.Checked ? rblThursAmPm1a.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["thursdayStart"]).ToString("hh:mm tt") : "12:00 AM";
        var formattedEndThurs = cbxThursdayEnabled.Checked ? rblThursAmPm1b.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["thursdayEnd"]).ToString("hh:mm tt") : "12:00 AM";

        // Fri
        var formattedEndFri = cbxFridayEnabled.Checked ? rblFriAmPm1b.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["fridayEnd"]).ToString("hh:mm tt") : "12:00 AM";
        var formattedStartFri = cbxFridayEnabled.Checked ? rblFriAmPm1a.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["fridayStart"]).ToString("hh:mm tt") : "12:00 AM";

        // Sat
        var formattedEndSat = cbxSaturdayEnabled.Checked ? rblSatAmPm1b.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["saturdayEnd"]).ToString("hh:mm tt") : "12:00 AM";
        var formattedStartSat = cbxSaturdayEnabled.Checked ? rblSatAmPm1a.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["saturdayStart"]).ToString("hh:mm tt") : "12:00 AM";

        // Sun
        var formattedEndSun = cbxSundayEnabled.Checked ? rblSunAmPm1b.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["sundayEnd"]).ToString("hh:mm tt") : "12:00 AM";
        var formattedStartSun = cbxSundayEnabled.Checked ? rblSunAmPm1a.SelectedValue == null ? "12:00 AM" : Convert.ToDateTime(ViewState["sundayStart"]).ToString("hh:mm tt") : "12:00 AM";

        clsSelfService mySelfServiceOptions = new clsSelfService();
        mySelfServiceOptions.SaveBusinessHourTimeSlot(formattedStartMon, formattedEndMon, formattedStartTues, formattedEndTues, formattedStartWed,
            formattedEndWed, formattedStartThurs, formattedEndThurs, formattedStartFri, formattedEndFri,
            formattedStartSat, formattedEndSat, formattedStartSun, formattedEndSun
        );

        // hideAllRows then unchecks every day and resets the controls to their blank state.
        // loadBusinessHoursHeader, which refills them, runs only on a non-postback load.
        hideAllRows();
    }

    #region BLACKOUT_DATES

    /// <summary>
    /// Called on the initial load and after each add or delete, so the grid is rebound from the
    /// database each time.
    /// </summary>
    private void loadBlackoutDates()
    {
        clsSelfService selfService = new clsSelfService();
        DataSet myDataSet = new DataSet();

        myDataSet = new clsSelfService().GetBlackoutDate(null);

        // A DataSet source with no DataMember binds its first table.
        gvBlackoutDatesDisplay.DataSource = myDataSet;
        gvBlackoutDatesDisplay.DataBind();
    }

    private void BlackoutDateClearFields()
    {
        // Empties the three inputs so that the next blackout entry starts blank.
        txtBOStartDate.Text = "";
        txtBOEndDate.Text = "";
        txtBONotes.Text = "";
    }

    protected void btnAddEntry_Click(object sender, EventArgs e)
    {
        // The dates go to InsertBlackoutDate exactly as typed; nothing here parses or validates
        // them.
        clsSelfService selfService = new clsSelfService();
        string boStartDate = txtBOStartDate.Text;
        string boEndDate = txtBOEndDate.Text;

        // After the insert, the inputs are cleared, the grid is reloaded and displayBOAdd(false)
        // is called, in that order.
        selfService.InsertBlackoutDate(boStartDate, boEndDate, txtBONotes.Text);
        BlackoutDateClearFields();
        loadBlackoutDates();
        displayBOAdd(false);
    }

    protected void gvBlackoutDatesDisplay_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows carry an ID and a delete button; header and footer rows are skipped.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cells[1] must hold a numeric ID, since Convert.ToInt32 throws on anything else.
            // Cells[2] must contain a control with ID imDelete, or the next line dereferences
            // null.
            int myID = Convert.ToInt32(e.Row.Cells[1].Text);
            // Use the Cells collection of the GridViewRow object to find the delete button.
            ImageButton imDel = (ImageButton)e.Row.Cells[2].FindControl("imDelete");

            // If the user cancels, confirm returns false and the postback stops, so RowDeleting
            // runs only after confirmation.
            imDel.OnClientClick = "return confirm('Are you sure you want to delete the entry for business hour exclusion?');";
        }
    }

    protected void gvBlackoutDatesDisplay_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        clsSelfService selfService = new clsSelfService();
        // The ID is read back from the row's second cell, the same cell RowDataBound reads, rather
        // than from DataKeys. The grid is rebound from the database afterwards.
        GridViewRow grdRow = gvBlackoutDatesDisplay.Rows[e.RowIndex];
        int packID = Convert.ToInt32(grdRow.Cells[1].Text);
        selfService.DeleteBlackoutDate(packID);
        loadBlackoutDates();
    }

    #endregion
    #endregion

    # region SELF-SERVICE_SETTINGS_TAB
    protected void btnApplySelfService_Click(object sender, EventArgs e)
    {
        // C# evaluates arguments left to right, so UpdateLogosettings runs before the hidden logo
        // name and the other values are read. The settings and the colour options are two separate
        // saves, and the alert follows both.
        new clsSelfService().SaveSelfServiceSettings(UpdateLogosettings(), hdnLogoFileName.Value, rdoShowRetiredAssets.SelectedValue, rdoDefaultAssetFilter.SelectedValue, "default",
         txtselfserviceHeader.Text, "", "", 0, "default",  "", "", 0
        );

        clsSelfService mySelfServiceOptions = new clsSelfService();

        mySelfServiceOptions.SaveFontOptions(txtBodyBackgroundColor.Text, txtBodyForeColor.Text, txtLogoPanelBackgroundColor.Text, txtLogoPanelForeColor.Text, 
             txtMainPanelBackgroundColor.Text, txtMainPanelForeColor.Text, txtWizardPanelBackgroundColor.Text, txtWizardPanelForeColor.Text
        );

        // Reloaded after both saves so the custom-text controls show what was just stored.
        LoadSelfServiceCustomText();

        Alert.Show("Saved Changes.");
    }

    // Clear the custom theme data back to its defaults
    protected void btnClearSelfServiceCustomText_Click(object sender, EventArgs e)
    {
        // Writes fixed default values for every self-service setting in one call.
        new clsSelfService().SaveSelfServiceSettings(1,
        "http://www.helpdesk.example/img/logo.png", "1", "2", "default",
         "default", "", "", 0, "default", "auto", "", 0
        );

        // The controls are reloaded from the defaults just written, then the branding modal is
        // shown through its ModalPopupExtender.
        LoadSelfServiceCustomText();

        lblChangesSaved.Text = "Cleared Custom Settings.";
        mpeBrandingChangesSaved.Show();
    }
    #endregion

    #region EMAIL_TEMPLATE_SETTINGS
    private void loadTemplateDropdownlist()
    {
        clsQueries myQueries = new clsQueries();
        DataSet myDataSet;

        // The items are cleared before binding. The placeholder row is inserted into the in-memory
        // table only, at position 0, so the list opens on "Select an Email Template" with value
        // -1.
        ddlEmailTemplates.Items.Clear();
        myDataSet = myQueries.GetEmailTemplates();

        DataRow topicItem = myDataSet.Tables[0].NewRow();
        topicItem["VSEmail_TemplateID"] = -1;
        topicItem["VSEmail_TemplateName"] = "Select an Email Template";
        myDataSet.Tables[0].Rows.InsertAt(topicItem, 0);

        // Text comes from VSEmail_TemplateName and value from VSEmail_TemplateID; these are the
        // two columns the placeholder row fills.
        ddlEmailTemplates.DataSource = myDataSet.Tables[0];
        ddlEmailTemplates.DataTextField = "VSEmail_TemplateName";
        ddlEmailTemplates.DataValueField = "VSEmail_TemplateID";
        ddlEmailTemplates.DataBind();
    }
    #endregion
    #endregion

    #region SHOW_MODAL_POPUP

    protected void btnTemplateWarningOK_Click(object sender, EventArgs e)
    {
        // Hides the event-exists modal and resets the template modals.
        mpeEventExists.Hide();

        // Reset modal
        resetTemplateModals();

        // Setting "0" lets btnTemplateSave_Click, which skips when the flag is "1", act again on
        // the next save.
        hdnSaving.Value = "0";
    }

    protected void btnCannotCreateEmailTemplateOk_Click(object sender, EventArgs e)
    {
        // Only closes the email-template-exists popup; no state is changed.
        modal_Popup_EmailTemplateExists.Hide();
    }
    #endregion

}
