/*
 * Builds numbered child-template rows for the administration page and fills their cascading event
 * lists. CreateNewRows gives every control in a row an ID ending in the row number, and
 * FillDropDownListControl uses that same number to find a row's trigger list and the list one
 * level below it. The levels run event type, then event area, then event definition. Each level's
 * selection goes, with the session's client ID, to ManageAdministration, and the DataSet it
 * returns is bound into the next list. BindUpdatePanel separately fills an event-type list with a
 * placeholder followed by bound rows.
 */
#region NameSpaces

using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Mail;
using UtilityManager;
using System.Web.UI.HtmlControls;
using System.Web.Security;

#endregion

public partial class Administration : SecurePage
{
    /// <summary>
    /// Adds the "------" item with value "0" first, and AppendDataBoundItems keeps it ahead of the
    /// bound rows instead of letting DataBind clear it. Text and value both come from the
    /// "EventType" column. The argument must really be a ParentChildEventView, or the cast throws
    /// InvalidCastException; the same object is handed back.
    /// </summary>
    private UpdatePanel BindUpdatePanel(UpdatePanel parentObject, object ddlDataSource)
    {
        ((ParentChildEventView)parentObject).ddlEventType.Items.Add(new ListItem("------", "0"));
        ((ParentChildEventView)parentObject).ddlEventType.AppendDataBoundItems = true;
        ((ParentChildEventView)parentObject).ddlEventType.DataTextField = "EventType";
        ((ParentChildEventView)parentObject).ddlEventType.DataValueField = "EventType";
        ((ParentChildEventView)parentObject).ddlEventType.DataSource = ddlDataSource;
        ((ParentChildEventView)parentObject).ddlEventType.DataBind();

        return (UpdatePanel)parentObject;
    }

    private HtmlTableRow CreateNewRows(int NumberOfRows)
    {
        // Rows are numbered from 1, and that number is the suffix of every control ID in the row.
        // This keeps the IDs unique and lets FillDropDownListControl find row i's lists by
        // appending i.
        for (int i = 1; i <= NumberOfRows; i++)
        {
            HtmlTableRow tr1 = new HtmlTableRow();
            tr1.ID = "childtemplaterow" + i.ToString();
            tr1.TemplateControl = this;
            tr1.Attributes.Add("class", "hdnchildTemplateRow");

            HtmlTableCell tdSl = new HtmlTableCell("td");
            tdSl.Controls.Add(new LiteralControl(i.ToString()));
            tr1.Cells.Add(tdSl);

            HtmlTableCell tdRemove = new HtmlTableCell("td");
            Button btnRemoveChildTemplate = new Button();
            btnRemoveChildTemplate.ID = "btnRemoveChildTemplate" + i.ToString();
            btnRemoveChildTemplate.Text = " - ";
            // The script's return value decides whether the button still submits: if
            // removeChildRow returns false, no postback is made.
            btnRemoveChildTemplate.OnClientClick = "return removeChildRow(" + i + ");";
            btnRemoveChildTemplate.CssClass = "removeChildTemplateRow";
            btnRemoveChildTemplate.ApplyStyleSheetSkin(this.Page);
            tdRemove.Controls.Add(btnRemoveChildTemplate);
            tr1.Cells.Add(tdRemove);

            HtmlTableCell tdEventType = new HtmlTableCell("td");
            ParentChildEventView childPanel = new ParentChildEventView();
            childPanel.ID = "upEventType" + i.ToString();
            
            DropDownList ddlChildTemplate_EventType = new DropDownList();
            ddlChildTemplate_EventType.ID = "ddlChildTemplate_EventType" + i.ToString();

            ddlChildTemplate_EventType.TemplateControl = this;
            ddlChildTemplate_EventType.ApplyStyleSheetSkin(this.Page);
            ddlChildTemplate_EventType.CssClass = "templateDDL";
            // Changing the selection posts back at once and raises this handler, which every row
            // created here shares.
            ddlChildTemplate_EventType.AutoPostBack = true;
            ddlChildTemplate_EventType.SelectedIndexChanged += new EventHandler(this.ddlChildTemplate_EventType_SelectedIndexChanged);
            childPanel.ddlEventType = ddlChildTemplate_EventType;
            tdEventType.Controls.Add(childPanel);
            tr1.Cells.Add(tdEventType);

            HtmlTableCell tdSummary = new HtmlTableCell("td");
            TextBox txtChildTemplate_Summary_childTemplate = new TextBox();
            txtChildTemplate_Summary_childTemplate.ApplyStyleSheetSkin(this.Page);
            txtChildTemplate_Summary_childTemplate.ID = "txtChildTemplate_Summary" + i.ToString();
            txtChildTemplate_Summary_childTemplate.CssClass = "templateTextbox";
            tdSummary.Controls.Add(txtChildTemplate_Summary_childTemplate);
            tr1.Cells.Add(tdSummary);

            HtmlTableCell tdWarning = new HtmlTableCell("td");
            Label lblWarningRow1 = new Label();
            lblWarningRow1.ApplyStyleSheetSkin(this.Page);
            lblWarningRow1.CssClass = "hideWarning";
            lblWarningRow1.Text = "*";
            // Warning labels are numbered from 36, so row 1 gets Label36 and row 3 gets Label38,
            // the same numbering the fixed rows in the layout builder use.
            lblWarningRow1.ID = "Label" + (36 + (i - 1)).ToString();
            tdWarning.Controls.Add(lblWarningRow1);
            tr1.Cells.Add(tdWarning);

            // Starts the cascade at the event-type level for this row, with i as the ID suffix.
            FillDropDownListControl(TriggerTarget.ddlEventType, "1", i.ToString());

            childtemplaterow.Controls.Add(tr1);
        }

        return childtemplaterow;
    }

    /// <summary>
    /// Loads the list one level below PointOfReference for the row whose IDs end in Count. Both
    /// lists are found by ID, so a row that was never created yields null and is skipped. After
    /// binding, when _ValueToAppend is true, the method calls itself for the level TargetEndLevels
    /// gives, and it stops at the definition level. PKey is only passed along.
    /// </summary>
    public void FillDropDownListControl(TriggerTarget PointOfReference, string PKey, string Count)
    {
        //USING DATASET
        DataSet dsResults = new DataSet();

        //DETERMINE TRIGGER//TARGET
        DropDownList TriggerList = new DropDownList();
        DropDownList TargetList = new DropDownList();

        //DEFINE ELEMENTS%%MUST FOLLOW THE STANDARD SEQUENCE%% ENUM%%EventType,EventArea,EventDefinition;

        switch (PointOfReference)
        {
            case TriggerTarget.ddlEventType:
                //GIVEN AND UPDATE
                TriggerList = (DropDownList)ddlChildTemplate_EventType.FindControl("ddlChildTemplate_EventType" + Count);
                TargetList = (DropDownList)ddlChildTemplate_EventArea.FindControl("ddlChildTemplate_EventArea" + Count);

                // Reads the selected type, so a list that is missing or has no selection is skipped.
                // The lookup is scoped to the client in session.
                if (TriggerList != null && TriggerList.SelectedItem != null)
                    dsResults = ManageAdministration.ListAdminEventAreaByEventType(TriggerList.SelectedItem.Value, (string)Session["LoginClientId"]);
                break;

            case TriggerTarget.ddlEventArea:
                //GIVEN AND UPDATE
                TriggerList = (DropDownList)ddlChildTemplate_EventArea.FindControl("ddlChildTemplate_EventArea" + Count);
                TargetList = (DropDownList)ddlChildTemplate_EventDefinition.FindControl("ddlChildTemplate_EventDefinition" + Count);

                if (TriggerList != null && TriggerList.SelectedItem != null)
                    dsResults = ManageAdministration.ListAdminEventDefinitionByEventArea(TriggerList.SelectedItem.Value, (string)Session["LoginClientId"]);
                break;

            // The definition list has nothing below it, so dsResults stays an empty DataSet with
            // no tables and the bind step below is skipped.
            case TriggerTarget.ddlEventDefinition:
                //FINAL STEP

                break;

            default:
                break;
        }

        //BIND TARGET%%COLUMN NAMED AS THE LEVEL, AS BindUpdatePanel BINDS EventType
        if (TargetList != null && dsResults != null && dsResults.Tables.Count > 0)
        {
            // For example, with PointOfReference set to ddlEventType, the area list binds its text
            // and value to the "EventArea" column; at the area level the "EventDefinition" column
            // is bound.
            TargetList.DataTextField = TargetList.DataValueField = PointOfReference == TriggerTarget.ddlEventType ? "EventArea" : "EventDefinition";
            TargetList.DataSource = dsResults;
            TargetList.DataBind();
        }

        //PROCESS%%SHARED%
        if (PointOfReference != TriggerTarget.ddlEventDefinition)
        {
            //INVOKE NEXT METHOD
            if (_ValueToAppend == true)
            {
                FillDropDownListControl(TargetEndLevels(PointOfReference), PKey, Count);
            }
        }
    }
}
