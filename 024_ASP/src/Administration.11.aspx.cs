/*
 * Handles the compliance-template and dashboard parts of the Administration page. Create and the
 * grid's EditTemplate command load the add/edit popup, either with defaults or with a stored row.
 * TemplateIDLabel carries the current template ID from the edit step to Apply. Apply then deletes
 * the template when the remove confirmation is showing, updates it when the ID is non-zero, or
 * inserts it otherwise. Saves run through SqlUpdateDriverForAdmin and then queue a compliance
 * baseline job. The rest toggles dependent inputs from radio buttons and generates, downloads or
 * deletes dashboards, with each action gated by the demo's admin-access restriction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Collections.Generic;


public partial class Administration : BasePage
{
    /// <summary>
    /// Prepares the popup for a new template, using threshold defaults from hidden fields and a
    /// plain Apply button.
    /// </summary>
    protected void btnCreateTemplate_Click(object sender, EventArgs e)
    {
        SetTrustedDomainControls();

        // Only the location "is" radio starts checked. Function and OS have neither radio checked,
        // which CreateUpdateTemplate saves as the textbox value with an empty relation unless the
        // user picks one.
        rdoFuncContains.Checked = false;
        rdoFuncIs.Checked = false;
        rdoOSContains.Checked = false;
        rdoOSIs.Checked = false;
        rdoLocContains.Checked = false;
        rdoLocIs.Checked = true;
        ddlTemplateFunction.Enabled = true;
        txtTemplateFunction.Enabled = false;
        ddlTemplateOS.Enabled = true;
        txtTemplateOS.Enabled = false;
        ddlTemplateLocation.Enabled = true;
        txtTemplateLocation.Enabled = false;

        // Default thresholds come from hidden fields in the master page's content placeholder. If
        // a field is not found, FindControl returns null and reading Value below throws.
        HiddenField hdnCputhreshold = (HiddenField)MasterPageContentPlaceHolder.FindControl("hdnComplianceTemplateCpuThreshold");
        HiddenField hdnDiskSpaceThreshold = (HiddenField)MasterPageContentPlaceHolder.FindControl("hdnComplianceTemplateDiskSpaceThreshold");
        HiddenField hdnMemorySpaceThreshold = (HiddenField)MasterPageContentPlaceHolder.FindControl("hdnComplianceTemplateMemorySpaceThreshold");

        txtTemplateCpu.Text = hdnCputhreshold.Value;
        txtTemplateDiskSpace.Text = hdnDiskSpaceThreshold.Value;
        txtTemplateMemory.Text = hdnMemorySpaceThreshold.Value;

        //set button visibility
        btnTemplateApply.Visible = true;
        // A new template has nothing to remove, so only Apply is shown.
        btnTemplateApply.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Compliance_BtnApply"));
        btnTemplateRemove.Visible = false;

        //set labels
        lblTemplatePopupError.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Compliance_CreateNewComplicanceTemplate"));

        //popup modal
        modalPopup_AddEditTemplate.Show();
    }
    protected void btnTemplateCancel_Click(object sender, EventArgs e)
    {
        //If user clicked "Remove" then UpdatePanelConfirmRemoveTemplate will be visible and we need to hide it.
        UpdatePanelConfirmRemoveTemplate.Visible = false;
    }
    protected void btnTemplateRemove_Click(object sender, EventArgs e)
    {
        //open popup window with confirmation to remove
        UpdatePanelConfirmRemoveTemplate.Visible = true;
    }
    /// <summary>
    /// Single entry point for popup actions. Delete, update or insert is chosen from the
    /// confirmation panel's visibility, the name and TemplateIDLabel. The block at the end then
    /// decides whether the popup stays open with a message or the page returns to the templates
    /// tab.
    /// </summary>
    protected void btnTemplateApply_Click(object sender, EventArgs e)
    {
        // This panel is visible only after Remove was clicked and before Cancel, so Apply here
        // means "confirm removal".
        if (UpdatePanelConfirmRemoveTemplate.Visible)
        {
            // Restricted users leave with the popup state unchanged.
            if (!CheckClickRestrictions())
            {
                return;
            }

            //Remove current ComplianceTemplate from the database but first get current ID value
            int templateId = Convert.ToInt32(TemplateIDLabel.Text);

            // Removing the template alters how it is displayed in the grid
            // This can cause GridView.EditIndex to throw off a DataBinding issue
            // This function calls the function to force reconfiguration of GridView rowstyles from the original markup code
            GetGridViewToOriginalState(GvTemplates);

            // templateId is an int, so the concatenated command contains only a number. A
            // non-numeric label would already have thrown in Convert.ToInt32.
            SqlDS_AllComplianceTemplates.DeleteCommand = "DELETE FROM [ComplianceTemplate] WHERE [Template_ID] = " + templateId;

            try
            {
                SqlDS_AllComplianceTemplates.Delete();
            }
            catch (Exception ex)
            {
                // On failure the error is reported, shown in the popup, and the popup is reopened.
                // The early return skips the tab switch below.
                MasterGeneric.ReportError("Administration", ex.Source.ToString(), ex.Message.ToString(), ex.StackTrace.ToString());
                TemplateAddEditPopupErrorLabel.Text = ex.Message.ToString();
                modalPopup_AddEditTemplate.Show();
                return;
            }

            //set visible false
            UpdatePanelConfirmRemoveTemplate.Visible = false;
            // Clearing the error lets the final block below treat the delete as a success and
            // switch to the templates tab.
            TemplateAddEditPopupErrorLabel.Text = "";

            //refresh GridView
            GvTemplates.DataBind();
        }
        else if (txtTemplateName.Text == "")
        {
            // Nothing is saved; the empty-name message is shown below.
        }
        else if (Convert.ToInt32(TemplateIDLabel.Text) != 0)
        {
            // A non-zero ID was loaded by GvTemplates_RowCommand, so the existing row is updated.
            CreateUpdateTemplate(false);
        }
        else
        {
            CreateUpdateTemplate(true);
        }

        // An empty name is never saved and keeps the popup open with a message; otherwise a
        // successful action clears the error and returns to the templates tab.
        if (txtTemplateName.Text == "")
        {
            // This also runs after a successful delete when the name box is empty, which keeps the
            // popup open with the empty-name message.
            TemplateAddEditPopupErrorLabel.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Compliance_NameEmpty"));
            modalPopup_AddEditTemplate.Show();
        }
        else if (TemplateAddEditPopupErrorLabel.Text == "")
        {
            TemplateAddEditPopupErrorLabel.Text = "";
            // Moves to the compliance-template tab by converting the enum member to its tab index.
            AjaxControlToolkit.TabContainer tabContainer = (AjaxControlToolkit.TabContainer)AdminTabContainer;
            tabContainer.ActiveTabIndex = Convert.ToInt32(AdminPageTab.ComplianceTemplate);
        }
    }
    /// <summary>
    /// Builds all template columns from the popup controls into SQL parameters and runs INSERT or
    /// UPDATE through SqlUpdateDriverForAdmin. On success it clears the grid selection and queues a
    /// compliance baseline job. On failure it reports the error, shows it in the popup and returns
    /// before the job is queued.
    /// </summary>
    protected void CreateUpdateTemplate(bool insert)
    {
        // When restricted, nothing is saved and the error label is not touched.
        if (this.CurrentDemo.Restrictions.RestrictAlertAuditComplyAdminAccess)
        {
            base.ShowRestrictedActionError();
            return;
        }

        //create update query based on the rule set
        CreateWhereQuery();

        //configure sql string
        int templateID = Convert.ToInt32(TemplateIDLabel.Text);
        string templateName = txtTemplateName.Text;
        // Checkbox states are stored as the strings "True" or "False", the result of
        // bool.ToString().
        string diskSpaceC = cbTemplateDiskSpace.Checked.ToString();
        string diskSpace = txtTemplateDiskSpace.Text;
        string cpuC = cbTemplateCpu.Checked.ToString();
        string cpu = txtTemplateCpu.Text;
        string memC = cbTemplateMemory.Checked.ToString();
        string mem = txtTemplateMemory.Text;
        string locC = cbTemplateLocation.Checked.ToString();

        string locV;
        // The value comes from the dropdown only when "is" is checked; otherwise it comes from the
        // textbox. The relation below is "equals" for "is", "contains" for "contains", and "" when
        // neither is checked. For example, with neither radio checked and "Lab" typed in the box,
        // the saved value is "Lab" with relation "".
        if (rdoLocIs.Checked)
        {
            locV = ddlTemplateLocation.Text;
        }
        else
        {
            locV = txtTemplateLocation.Text;
        }
        
        string locR = "";
        if (rdoLocIs.Checked)
        {
            locR = "equals";
        }
        else if (rdoLocContains.Checked)
        {
            locR = "contains";
        }
        else
        {
            locR = "";
        }

        // Function and OS use the same value-and-relation rule as location.
        string funcC = cbTemplateFunction.Checked.ToString();

        string funcV;
        if(rdoFuncIs.Checked)
        {
            funcV = ddlTemplateFunction.Text;
        }
        else
        {
            funcV = txtTemplateFunction.Text;
        }
        
        string funcR = "";
        if (rdoFuncIs.Checked)
        {
            funcR = "equals";
        }
        else if (rdoFuncContains.Checked)
        {
            funcR = "contains";
        }
        else
        {
            funcR = "";
        }

        string osC = cbTemplateOS.Checked.ToString();

        string osV;
        if (rdoOSIs.Checked)
        {
            osV = ddlTemplateOS.Text;
        }
        else
        {
            osV = txtTemplateOS.Text;
        }
        
        string osR = "";
        if (rdoOSIs.Checked)
        {
            osR = "equals";
        }
        else if (rdoOSContains.Checked)
        {
            osR = "contains";
        }
        else
        {
            osR = "";
        }

        // "1=1" is saved when there is no where clause. GvTemplates_RowCommand treats that exact
        // text as "no custom query" when it loads a template.
        string customQueryWhere = WhereQueryLabel.Text;
        
        //check to see if there is a where clause passed in, if not place a default 1=1 in
        if (customQueryWhere == "") 
        {
            customQueryWhere = "1=1";
        }

        // The insert uses these 17 parameters. The update adds @Template_ID, making 18.
        List<SqlParameter> templateParameters = new List<SqlParameter>
        {
            new SqlParameter("@Name", templateName),
            new SqlParameter("@DiskSpaceCheck", diskSpaceC),
            new SqlParameter("@DiskSpace", diskSpace),
            new SqlParameter("@CpuCheck", cpuC),
            new SqlParameter("@Cpu", cpu),
            new SqlParameter("@MemCheck", memC),
            new SqlParameter("@Mem", mem),
            new SqlParameter("@LocCheck", locC),
            new SqlParameter("@LocValue", locV),
            new SqlParameter("@LocRelation", locR),
            new SqlParameter("@FuncCheck", funcC),
            new SqlParameter("@FuncValue", funcV),
            new SqlParameter("@FuncRelation", funcR),
            new SqlParameter("@OSCheck", osC),
            new SqlParameter("@OSValue", osV),
            new SqlParameter("@OSRelation", osR),
            new SqlParameter("@CustomQueryWhere", customQueryWhere)
        };

        //insert or update the query
        if (insert)
        {
            string sql = "INSERT INTO [ComplianceTemplate] (Name, DiskSpaceCheck, DiskSpace, CpuCheck, Cpu, MemCheck, Mem, LocCheck, LocValue, LocRelation, FuncCheck, FuncValue, FuncRelation, OSCheck, OSValue, OSRelation, CustomQueryWhere) " +
                "VALUES(@Name, @DiskSpaceCheck, @DiskSpace, @CpuCheck, @Cpu, @MemCheck, @Mem, @LocCheck, @LocValue, @LocRelation, @FuncCheck, @FuncValue, @FuncRelation, @OSCheck, @OSValue, @OSRelation, @CustomQueryWhere)";
            try
            {
                // After a successful insert the page-size dropdown goes back to its first option.
                SqlUpdateDriverForAdmin(sql, templateParameters.ToArray());
                TemplateAddEditPopupErrorLabel.Text = "";

                ddlGvTemplatesSize.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MasterGeneric.ReportError("Administration", ex.Source.ToString(), ex.Message.ToString(), ex.StackTrace.ToString());
                TemplateAddEditPopupErrorLabel.Text = ex.Message.ToString();
                modalPopup_AddEditTemplate.Show();
                return;
            }
            // Moves to the grid's last page, based on the PageCount the grid has before it
            // rebinds. For example, PageCount 3 gives PageIndex 2, and PageCount 0 gives
            // Math.Max(0, -1) = 0.
            GvTemplates.PageIndex = Math.Max(0, Convert.ToInt32(GvTemplates.PageCount) - 1);

            // Runs only after an insert.
            GetDefaultComplianceThresholds();
        }
        else
        {
            int oldTemplateID = Convert.ToInt32(TemplateIDLabel.Text);

            // Updating the Compliance Template alters how it is displayed in the grid
            // This can cause GridView.EditIndex to throw off a DataBinding issue
            // This function calls the function to force reconfiguration of GridView rowstyles from the original markup code
            GetGridViewToOriginalState(GvTemplates);

            string sql = "UPDATE [ComplianceTemplate] SET Name = @Name, DiskSpaceCheck = @DiskSpaceCheck, DiskSpace = @DiskSpace, CpuCheck = @CpuCheck, " +
                "Cpu = @Cpu, MemCheck = @MemCheck, Mem = @Mem, LocCheck = @LocCheck, LocValue = @LocValue, LocRelation = @LocRelation, " +
                "FuncCheck = @FuncCheck, FuncValue = @FuncValue, FuncRelation = @FuncRelation, OSCheck = @OSCheck, OSValue = @OSValue, OSRelation = @OSRelation, " +
                "CustomQueryWhere = @CustomQueryWhere WHERE [Template_ID] = @Template_ID";
            // The ID read from TemplateIDLabel selects which row is updated.
            templateParameters.Add(new SqlParameter("@Template_ID", oldTemplateID));
            try
            {
                SqlUpdateDriverForAdmin(sql, templateParameters.ToArray());
                TemplateAddEditPopupErrorLabel.Text = "";
                TemplateAddEditPopupErrorLabel.Text = "";
            }
            catch (Exception ex)
            {
                MasterGeneric.ReportError("Administration", ex.Source.ToString(), ex.Message.ToString(), ex.StackTrace.ToString());
                TemplateAddEditPopupErrorLabel.Text = ex.Message.ToString();
                modalPopup_AddEditTemplate.Show();
                return;
            }
        }

        // Clears the grid selection so no row stays highlighted after the save.
        GvTemplates.SelectedIndex = -1;

        //Update on Demo
        SqlBaseline tmpBaseline = null;
        string tmpSiteName = null;

        // Looks up the site collection for the client polling IP address. When it exists and has
        // an index baseline, that baseline and the site name are passed; otherwise both are passed
        // as null.
        SyslogMessageCollectionConfiguration messageCollectionConfiguration = new SyslogMessageCollectionConfiguration(this.CurrentDemo);
        SiteCollectionConfiguration siteCollection = messageCollectionConfiguration.FindSiteCollectionConfiguration(messageCollectionConfiguration.ClientPollingIpAddress);
        if (siteCollection != null && siteCollection.IndexBaselineSql != null)
        {
            tmpBaseline = siteCollection.IndexBaselineSql;
            tmpSiteName = siteCollection.SiteName;
        }

        // The compliance baseline job is queued after every successful insert or update.
        SqlRuleSet.BaselineController.AddToBackgroundQueue(tmpSiteName, tmpBaseline, BaselineType.Compliance, 0);
    }
    /// <summary>
    /// Runs one non-query command on the syamdbConnectionString database, with optional parameters.
    /// A null array adds no parameters.
    /// </summary>
    private void SqlUpdateDriverForAdmin(string sql, params SqlParameter[] parameters)
    {
        SqlConnection cnn = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);
        SqlCommand sqlCmd = new SqlCommand(sql, cnn);
        if (parameters != null)
        {
            sqlCmd.Parameters.AddRange(parameters);
        }
        try
        {
            cnn.Open();
            sqlCmd.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            MasterGeneric.ReportError("Administration", ex.Source.ToString(), ex.Message.ToString(), ex.StackTrace.ToString());
            // The caller receives a new Exception that carries only the message. Callers that
            // catch it also call ReportError, so a failure is reported twice.
            throw new Exception(ex.Message.ToString());
        }
        finally
        {
            // The connection is closed on both success and failure.
            if (cnn != null)
            {
                cnn.Close();
            }
        }
    }
    /// <summary>
    /// Handles EditTemplate. It loads the chosen template into the popup controls, stores its ID in
    /// TemplateIDLabel for btnTemplateApply_Click, and shows the popup in update mode. Restricted
    /// users are stopped before anything changes.
    /// </summary>
    protected void GvTemplates_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "EditTemplate")
        {
            if (this.CurrentDemo.Restrictions.RestrictAlertAuditComplyAdminAccess)
            {
                base.ShowRestrictedActionError();
                return;
            }

            // The row index is read from the ImageButton's custom "RowIndex" attribute, not from
            // the command argument.
            int rowIndex = Convert.ToInt32(((ImageButton)e.CommandSource).Attributes["RowIndex"]);
            TemplateIDLabel.Visible = false;
            // Clears any where-clause state before the selected template's clause is loaded below.
            ClearWhereQuery();

            // Remove the styling from any previously selected rows.
			// Ensures only the active selected row is highlighted.
            foreach (GridViewRow gvr in GvTemplates.Rows)
            {
                gvr.RowState = DataControlRowState.Normal;
            }
             
            // Get the current datarow that is selected. A row's DataItem is set only while the grid
            // binds, so on this postback the row is read from the grid's data source by its key.
            DataView templates = (DataView)SqlDS_AllComplianceTemplates.Select(DataSourceSelectArguments.Empty);
            // Filters on the grid's data key for that row. templates[0] needs at least one
            // matching row and throws if the filter matches none.
            templates.RowFilter = "Template_ID = " + GvTemplates.DataKeys[rowIndex].Value;
            DataRowView dataRow = templates[0];
            TemplateIDLabel.Text = Convert.ToString(dataRow["Template_ID"]);

            GvTemplates.SelectedIndex = rowIndex;


            // A DBNull flag leaves the checkbox unchecked; the same rule applies to the CPU,
            // memory, location, function and OS flags.
            if (System.DBNull.Value != dataRow["DiskSpaceCheck"])
            {
                cbTemplateDiskSpace.Checked = Convert.ToBoolean(dataRow["DiskSpaceCheck"]);
            }
            else
            {
                cbTemplateDiskSpace.Checked = false;
            }
            // Convert.ToString turns a DBNull value into an empty string, so a missing threshold
            // shows as a blank box.
            txtTemplateDiskSpace.Text = Convert.ToString(dataRow["DiskSpace"]);

            if (System.DBNull.Value != dataRow["CpuCheck"])
            {
                cbTemplateCpu.Checked = Convert.ToBoolean(dataRow["CpuCheck"]);
            }
            else
            {
                cbTemplateCpu.Checked = false;
            }
            txtTemplateCpu.Text = Convert.ToString(dataRow["Cpu"]);

            if (System.DBNull.Value != dataRow["MemCheck"])
            {
                cbTemplateMemory.Checked = Convert.ToBoolean(dataRow["MemCheck"]);
            }
            else
            {
                cbTemplateMemory.Checked = false;
            }
            txtTemplateMemory.Text = Convert.ToString(dataRow["Mem"]);

            if (System.DBNull.Value != dataRow["LocCheck"])
            {
                cbTemplateLocation.Checked = Convert.ToBoolean(dataRow["LocCheck"]);
            }
            else
            {
                cbTemplateLocation.Checked = false;
            }
            // Mirrors the save rule. "equals" selects the dropdown value, trimmed. "contains" puts
            // the value in the enabled textbox. Any other relation, including "", checks neither
            // radio but still tries the value in the dropdown. The function and OS blocks below
            // follow the same three cases.
            if (Convert.ToString(dataRow["LocRelation"]) == "equals")
            {
                rdoLocIs.Checked = true;
                rdoLocContains.Checked = false;
                ddlTemplateLocation.Enabled = true;
                ddlTemplateLocation.SelectedValue = "";
                ddlTemplateLocation.SelectedValue = dataRow["LocValue"].ToString().Trim();

                txtTemplateLocation.Enabled = false;
                txtTemplateLocation.Text = "";
            }
            else if (Convert.ToString(dataRow["LocRelation"]) == "contains")
            {
                rdoLocIs.Checked = false;
                rdoLocContains.Checked = true;
                ddlTemplateLocation.Enabled = false;
                ddlTemplateLocation.SelectedValue = "";

                txtTemplateLocation.Enabled = true;
                txtTemplateLocation.Text = Convert.ToString(dataRow["LocValue"]);
            }
            else
            {
                rdoLocIs.Checked = false;
                rdoLocContains.Checked = false;
                ddlTemplateLocation.Enabled = true;
                ddlTemplateLocation.SelectedValue = "";
                ddlTemplateLocation.SelectedValue = dataRow["LocValue"].ToString().Trim();

                txtTemplateLocation.Enabled = false;
                txtTemplateLocation.Text = "";
            }

            if (System.DBNull.Value != dataRow["FuncCheck"])
            {
                cbTemplateFunction.Checked = Convert.ToBoolean(dataRow["FuncCheck"]);
            }
            else
            {
                cbTemplateFunction.Checked = false;
            }
            if (Convert.ToString(dataRow["FuncRelation"]) == "equals")
            {
                rdoFuncIs.Checked = true;
                rdoFuncContains.Checked = false;
                
                ddlTemplateFunction.Enabled = true;
                ddlTemplateFunction.SelectedValue = "";
                ddlTemplateFunction.SelectedValue = dataRow["FuncValue"].ToString().Trim();

                txtTemplateFunction.Enabled = false;
                txtTemplateFunction.Text = "";
            }
            else if (Convert.ToString(dataRow["FuncRelation"]) == "contains")
            {
                rdoFuncIs.Checked = false;
                rdoFuncContains.Checked = true;

                ddlTemplateFunction.Enabled = false;
                ddlTemplateFunction.SelectedValue = "";

                txtTemplateFunction.Enabled = true;
                txtTemplateFunction.Text = Convert.ToString(dataRow["FuncValue"]);
            }
            else
            {
                rdoFuncIs.Checked = false;
                rdoFuncContains.Checked = false;

                ddlTemplateFunction.Enabled = true;
                ddlTemplateFunction.SelectedValue = "";
                ddlTemplateFunction.SelectedValue = dataRow["FuncValue"].ToString().Trim();

                txtTemplateFunction.Enabled = false;
                txtTemplateFunction.Text = "";
            }

            if (System.DBNull.Value != dataRow["OSCheck"])
            {
                cbTemplateOS.Checked = Convert.ToBoolean(dataRow["OSCheck"]);
            }
            else
            {
                cbTemplateOS.Checked = false;
            }
            if (Convert.ToString(dataRow["OSRelation"]) == "equals")
            {
                rdoOSIs.Checked = true;
                rdoOSContains.Checked = false;

                ddlTemplateOS.Enabled = true;
                ddlTemplateOS.SelectedValue = "";
                ddlTemplateOS.SelectedValue = dataRow["OSValue"].ToString().Trim();

                txtTemplateOS.Enabled = false;
                txtTemplateOS.Text = "";
            }
            else if (Convert.ToString(dataRow["OSRelation"]) == "contains")
            {
                rdoOSIs.Checked = false;
                rdoOSContains.Checked = true;
                
                ddlTemplateOS.Enabled = false;
                ddlTemplateOS.SelectedValue = "";

                txtTemplateOS.Enabled = true;
                txtTemplateOS.Text = Convert.ToString(dataRow["OSValue"]);
            }
            else
            {
                rdoOSIs.Checked = false;
                rdoOSContains.Checked = false;

                ddlTemplateOS.Enabled = true;
                ddlTemplateOS.SelectedValue = "";
                ddlTemplateOS.SelectedValue = dataRow["OSValue"].ToString().Trim();

                txtTemplateOS.Enabled = false;
                txtTemplateOS.Text = "";
            }

            // A custom clause other than "1=1" is rebuilt into form rows. Its row count is one
            // more than CountWords returns. The query update panel is refreshed so the rows appear
            // in the partial postback.
            if (System.DBNull.Value != dataRow["CustomQueryWhere"])
            {
                string querydb = dataRow["CustomQueryWhere"].ToString().Trim();
                if (querydb != "1=1")
                {
                    WhereQueryLabel.Text = querydb;
                    int count = (CountWords(querydb) + 1);
                    WhereQuery[] whereQuery = CreateWhere(count, querydb);
                    Update_Query_Form(whereQuery);
                    UpdatePanelWhereQuery.Update();
                }
            }

            // The name is filled last; btnTemplateApply_Click uses it to tell an empty name from a
            // real save.
            txtTemplateName.Text = Convert.ToString(dataRow["Name"]);

            //set button
            btnTemplateApply.Visible = true;
            // In edit mode Apply reads as Update, and Remove is shown so that a delete can be
            // confirmed.
            btnTemplateApply.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Compliance_BtnUpdate"));
            btnTemplateRemove.Visible = true;

            //set labels
            lblTemplatePopupError.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Compliance_UpdateComplianceTemplate"));

            //popup modal
            modalPopup_AddEditTemplate.Show();
        }
    }
    /// <summary>
    /// Looks for a where-query row that matches wd on element, condition, value, operators and
    /// trailer. When one matches, it clears the form, sets andOr from the trailer, resets that
    /// row's Element dropdown and nulls wd's fields, leaving wd in the list. When none matches, wd
    /// is removed from SortingWhereQueries.
    /// </summary>
    protected void clearWhereRows(sortingWhereQuery wd)
    {
        bool update = true;

        // When the count is 0, no rows are built and wd goes straight to removal.
        int count = (CountWords(wd.charAt));
        if (count != 0)
        {
            WhereQuery[] whereQuery = CreateWhere(count, wd.charAt);
            Update_Query_Form(whereQuery);
            foreach (var row in whereQuery)
            {
                 if (row.element == wd.element)
                 {
                     if (row.condition == wd.condition)
                     {
                         if (row.value == wd.value)
                         {
                             if (row.operators == wd.operators)
                             {
                                 if (row.trailer == wd.trailer)
                                 {
                                    clearForm();

                                    // Only a trailer of exactly "AND" selects the first andOr
                                    // option; any other trailer selects the second.
                                    if (wd.trailer == "AND")
                                    {
                                        andOr.SelectedIndex = 0;
                                    }

                                    else
                                    {
                                        andOr.SelectedIndex = 1;
                                    }

                                    // Row numbers 1 to 7 map to Element to Element7. Any other
                                    // number resets no dropdown.
                                    int i = Convert.ToInt32(row.rownum);
                                    if (i == 1)
                                    {
                                        Element.SelectedIndex = 0;
                                    }
                                    if (i == 2)
                                    {
                                        Element2.SelectedIndex = 0;
                                    }
                                    if (i == 3)
                                    {
                                        Element3.SelectedIndex = 0;
                                    }
                                    if (i == 4)
                                    {
                                        Element4.SelectedIndex = 0;
                                    }
                                    if (i == 5)
                                    {
                                        Element5.SelectedIndex = 0;
                                    }
                                    if (i == 6)
                                    {
                                        Element6.SelectedIndex = 0;
                                    }
                                    if (i == 7)
                                    {
                                        Element7.SelectedIndex = 0;
                                    }

                                    // All six fields become null in one chained assignment.
                                    // Because update becomes false, wd is not removed at the end.
                                    wd.element =
wd.condition =
wd.value =
wd.operators =
wd.trailer =
wd.charAt = null;
                                     update = false;
                                }
                             }
                         }
                     }
                 }     
            }
        }

        if (update)
        {
            SortingWhereQueries.Remove(wd);
        }
    }
    /// <summary>
    /// Restricted users get the restricted page title, and both create controls are hidden and
    /// disabled before the page loads.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {

        //check to see if current user is allowed to configure Template
        if (this.CurrentDemo.Restrictions.RestrictAlertAuditComplyAdminAccess)
        {

            Page.Title = GetGlobalResourceObject("SMResources", "RestrictedPageTitle").ToString();

            createTemplate.Visible = false;
            createTemplate.Enabled = false;

            btnCreateTemplate.Visible = false;
            btnCreateTemplate.Enabled = false;
        }
    }

    /// <summary>
    /// Shows the restriction error and returns false when the demo restricts admin access. Every
    /// action that calls it proceeds only on true.
    /// </summary>
    private Boolean CheckClickRestrictions()
    {
        if (this.CurrentDemo.Restrictions.RestrictAlertAuditComplyAdminAccess)
        {   
            base.ShowRestrictedActionError();
            return false;
        }

        return true;
    }

    /// <summary>
    /// Creates the dashboard, then re-filters the dashboards grid so the new one shows in this
    /// response.
    /// </summary>
    protected void btnGenDashboard_Click(object sender, EventArgs e)
    {
        if (CheckClickRestrictions())
        {
            createDashboard();
            FilterDashboardResults();
        }
    }

    /// <summary>
    /// Builds the dashboard report XML for the selected sites and template, transforms it into a
    /// PDF file keyed by session ID, and streams that file as a "Dashboard.pdf" attachment.
    /// </summary>
    protected void btnGenPdf_Click(object sender, EventArgs e)
    {
        if (CheckClickRestrictions())
        {
            XmlDocument report = getDashboardReport(lbReportSites, ddlReportTemplate.SelectedValue, ddlReportTemplate.SelectedItem.Text, MasterGeneric.lblTimeZone.Text, true);
            string pdfPath = compReport.transformFormatGenPDF(report, Server.MapPath("~/Data/template_Cr_Pdf-unsecure.xsl"), Session.SessionID.ToString().Trim());
            FileInfo fileInfo = new FileInfo(pdfPath);
            Response.Clear();
            Response.ClearHeaders();
            Response.ClearContent();
            // The length is taken from the file on disk, so it matches the bytes TransmitFile
            // sends.
            Response.AppendHeader("Content-Length", fileInfo.Length.ToString());
            Response.ContentType = "application/pdf";
            Response.AppendHeader("Content-Disposition", "attachment; filename=Dashboard.pdf");
            Response.TransmitFile(@pdfPath);
            Response.Flush();

            // The session's files are removed after the flush and before Response.End, because End
            // stops the request and no code after it would run.
            removeFilesFromMemory(Session.SessionID.ToString().Trim());
            Response.End();
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The site list is filled only on the first request, so postbacks do not rebuild it.
        if (!IsPostBack)
        {
            refreshReportSites();
        }
    }
    /// <summary>
    /// Enables the dropdown for an "is" radio and the textbox for a "contains" radio in the same
    /// criterion. Any other sender ID changes nothing.
    /// </summary>
    protected void rdoBtns_CheckedChanged(object sender, EventArgs e)
    {
        RadioButton rb = (RadioButton)sender;
        switch (rb.ID)
        {
            case "rdoFuncIs":
                ddlTemplateFunction.Enabled = true;
                txtTemplateFunction.Enabled = false;
                break;
            case "rdoFuncContains":
                ddlTemplateFunction.Enabled = false;
                txtTemplateFunction.Enabled = true;
                break;
            case "rdoOSIs":
                ddlTemplateOS.Enabled = true;
                txtTemplateOS.Enabled = false;
                break;
            case "rdoOSContains":
                ddlTemplateOS.Enabled = false;
                txtTemplateOS.Enabled = true;
                break;
            case "rdoLocIs":
                ddlTemplateLocation.Enabled = true;
                txtTemplateLocation.Enabled = false;
                break;
            case "rdoLocContains":
                ddlTemplateLocation.Enabled = false;
                txtTemplateLocation.Enabled = true;
                break;
        }
    }
    /// <summary>
    /// Runs only for the ping, HTTP and SSL lists, and only when AlwaysActiveCheck returns true,
    /// which first resets all six items. The clicked item is then disabled and greyed, and every
    /// other item is enabled in black; all items end unselected.
    /// </summary>
    protected void BulletedPing_Click(object sender, BulletedListEventArgs e)
    {
        //manage which list is which
        if (sender == BulletedListPing || sender == BulletedListHttp || sender == BulletedListSsl)
        {
            //test manual radio
            BulletedList thisBtn;
            if (AlwaysActiveCheck())
            {
                thisBtn = ((BulletedList)sender);
                if (thisBtn == BulletedListPing || thisBtn == BulletedListHttp || thisBtn == BulletedListSsl)
                {
                    int item = 0;

                    foreach (ListItem li in thisBtn.Items)
                    {
                        // For example, clicking index 1 in a two-item list enables item 0 in black
                        // and disables item 1 in grey.
                        if (e.Index == item)
                        {
                            li.Enabled = false;
                            li.Attributes.Add("Style", "color:grey;");
                            li.Selected = false;
                        }
                        else
                        {
                            //set on
                            li.Enabled = true;
                            li.Attributes.Add("Style", "color:Black;");
                            li.Selected = false;
                        }
                        item++;
                    }
                }
            }
        }
    }

    /// <summary>
    /// When "always active" is checked, it enables, unselects and blackens the first two items of
    /// the ping, HTTP and SSL lists and returns true. Otherwise it changes nothing and returns
    /// false. Each list must have at least two items.
    /// </summary>
    protected bool AlwaysActiveCheck()
    {
        if (RadioButtonAlwaysActive.Checked)
        {
            BulletedListPing.Items[0].Selected = false;
            BulletedListPing.Items[0].Enabled = true;
            BulletedListPing.Items[0].Attributes.Add("Style", "color:Black;");

            BulletedListPing.Items[1].Selected = false;
            BulletedListPing.Items[1].Enabled = true;
            BulletedListPing.Items[1].Attributes.Add("Style", "color:Black;");

            BulletedListHttp.Items[0].Selected = false;
            BulletedListHttp.Items[0].Enabled = true;
            BulletedListHttp.Items[0].Attributes.Add("Style", "color:Black;");

            BulletedListHttp.Items[1].Selected = false;
            BulletedListHttp.Items[1].Enabled = true;
            BulletedListHttp.Items[1].Attributes.Add("Style", "color:Black;");

            BulletedListSsl.Items[0].Selected = false;
            BulletedListSsl.Items[0].Enabled = true;
            BulletedListSsl.Items[0].Attributes.Add("Style", "color:Black;");

            BulletedListSsl.Items[1].Selected = false;
            BulletedListSsl.Items[1].Enabled = true;
            BulletedListSsl.Items[1].Attributes.Add("Style", "color:Black;");

            return true;
        }
        else
        { 
            return false;
        }
    }

    /// <summary>
    /// Handles three radio pairs: schedule mode, the HTTP codes panel and the SSL codes panel. Each
    /// is matched by comparing the sender to the page fields.
    /// </summary>
    protected void RadioButton_CheckedChanged(object sender, EventArgs e)
    {

        //manage radio changes
        RadioButton thisBtn;

        if (sender == RadioButtonAlwaysActive || sender == RadioButtonSchedulePing)
        {
            bool result = false;
            thisBtn = ((RadioButton)sender);
            // Only the always-active radio runs AlwaysActiveCheck. For the schedule radio, result
            // stays false.
            if (thisBtn == RadioButtonAlwaysActive)
            {
                result = AlwaysActiveCheck();
            }

            if (!result)
            {
                RadioButtonAlwaysActive.Checked = false;
            }
            RadioButtonSchedulePing.Checked = true;
        }
        if (sender == RadioButtonDisableHttp || sender == RadioButtonEnableHttp)
        {
            thisBtn = ((RadioButton)sender);
            // The HTTP codes panel is enabled only when the sender is the enable radio and it is
            // checked; every other case disables it. Update() re-renders the parameters panel in
            // the partial postback. The SSL block below follows the same rule.
            if (thisBtn == RadioButtonEnableHttp && thisBtn.Checked == true)
            {
                PanelHttpListAllowableCodes.Enabled = true;
              
    
                UpdatePanelDashboardParams.Update();
              
            }
            else
            {
                PanelHttpListAllowableCodes.Enabled = false;
                
                UpdatePanelDashboardParams.Update();
                   
            }
        }
        if (sender == RadioButtonDisableSsl || sender == RadioButtonEnableSsl)
        {

            thisBtn = ((RadioButton)sender);
            if (thisBtn == RadioButtonEnableSsl && thisBtn.Checked == true)
            {
                PanelSslListAllowableCodes.Enabled = true;
  
                UpdatePanelDashboardParams.Update();
             
            }
            else
            {
                PanelSslListAllowableCodes.Enabled = false;

                UpdatePanelDashboardParams.Update();
         
            }
        }




    }
    /// <summary>
    /// Deletes the dashboard whose name came from the row's CommandArgument, set during data
    /// binding, then re-filters the grid. For restricted users the command does nothing and no
    /// error is shown.
    /// </summary>
    protected void GvDashboards_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "DeleteDashboard" && !this.CurrentDemo.Restrictions.RestrictAlertAuditComplyAdminAccess)
        {
            string dashboardName = e.CommandArgument.ToString();
            Dashboards dashboards = new Dashboards(this.CurrentDemo);
            dashboards.DeleteDashboardByName(dashboardName);

            FilterDashboardResults();
        }
    }
    /// <summary>
    /// The grid is re-filtered on every render, which makes paging and deletes take effect even
    /// though PageIndexChanging only sets the page index.
    /// </summary>
    protected void GvDashboards_PreRender(object sender, EventArgs e)
    {
        FilterDashboardResults();
    }
}
