/*
 * Builds, in code, the rows of a child-template table on the administration page. Each row holds a
 * row number, a remove button, three conditional update panels wrapping drop-downs, a summary text
 * box and a warning asterisk, and every row gets the same CSS class. Small factory helpers create
 * each control with the page skin and a CSS class. Each built control is also stored in a page
 * field so that event handlers and other members can reach it. The drop-downs are created inside
 * update-panel templates, so their fields are set only once a panel instantiates its template.
 */
using App.Shared;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using App.BusinessLogic;
using System.Web.UI.WebControls.Expressions;
using System.Data.SqlClient;

public partial class Administration : SecurePage
{
    private HtmlTableRow BuildChildTemplateRow3()
    {
        // The row is stored in its field before being returned, so other members can reach it by
        // field as well as through the control tree.
        childtemplaterow3 = BuildChildTemplateRow("childtemplaterow3",
            BuildChildTemplateRow3NumberCell(),
            BuildChildTemplateRow3RemoveCell(),
            BuildCell(upEventType3 = BuildConditionalPanel("upEventType3", BuildChildTemplateEventType3)),
            BuildCell(upEventArea3 = BuildConditionalPanel("upEventArea3",
                () => ddlChildTemplate_EventArea3 = BuildTemplateDropDown("ddlChildTemplate_EventArea3", true, ddlChildTemplate_EventArea3_SelectedIndexChanged))),
            BuildCell(upEventDefinition3 = BuildConditionalPanel("upEventDefinition3",
                () => ddlChildTemplate_EventDefinition3 = BuildTemplateDropDown("ddlChildTemplate_EventDefinition3", true, null))),
            BuildCell(txtChildTemplate_Summary3 = BuildTemplateTextBox("txtChildTemplate_Summary3")),
            BuildCell(Label39 = BuildWarningLabel("Label39")));
        return childtemplaterow3;
    }

    private HtmlTableRow BuildChildTemplateRow4()
    {
        childtemplaterow4 = BuildChildTemplateRow("childtemplaterow4",
            BuildCell(new LiteralControl("4")),
            BuildCell(btnRemoveChildTemplate4 = BuildRemoveButton("btnRemoveChildTemplate4", 4)),
            BuildCell(upEventType4 = BuildConditionalPanel("upEventType4",
                () => ddlChildTemplate_EventType4 = BuildTemplateDropDown("ddlChildTemplate_EventType4", false, ddlChildTemplate_EventType4_SelectedIndexChanged))),
            BuildCell(upEventArea4 = BuildConditionalPanel("upEventArea4",
                () => ddlChildTemplate_EventArea4 = BuildTemplateDropDown("ddlChildTemplate_EventArea4", true, ddlChildTemplate_EventArea4_SelectedIndexChanged))),
            BuildCell(upEventDefinition4 = BuildConditionalPanel("upEventDefinition4",
                () => ddlChildTemplate_EventDefinition4 = BuildTemplateDropDown("ddlChildTemplate_EventDefinition4", true, null))),
            BuildCell(txtChildTemplate_Summary4 = BuildTemplateTextBox("txtChildTemplate_Summary4")),
            BuildCell(Label47 = BuildWarningLabel("Label47")));
        return childtemplaterow4;
    }

    private HtmlTableCell BuildChildTemplateRow5NumberCell()
    {
        return BuildCell(new LiteralControl("5"));
    }

    private HtmlTableCell BuildChildTemplateRow5RemoveCell()
    {
        // The button is kept in a field so code outside the row can find it.
        btnRemoveChildTemplate5 = BuildRemoveButton("btnRemoveChildTemplate5", 5);
        return BuildCell(btnRemoveChildTemplate5);
    }

    private HtmlTableCell BuildChildTemplateRow5EventTypeCell()
    {
        upEventType5 = BuildConditionalPanel("upEventType5",
            () => ddlChildTemplate_EventType5 = BuildTemplateDropDown("ddlChildTemplate_EventType5", false, ddlChildTemplate_EventType5_SelectedIndexChanged));
        return BuildCell(upEventType5);
    }

    private HtmlTableCell BuildChildTemplateRow5EventAreaCell()
    {
        upEventArea5 = BuildConditionalPanel("upEventArea5",
            () => ddlChildTemplate_EventArea5 = BuildTemplateDropDown("ddlChildTemplate_EventArea5", true, ddlChildTemplate_EventArea5_SelectedIndexChanged));
        return BuildCell(upEventArea5);
    }

    private HtmlTableRow BuildChildTemplateRow(string id, params HtmlTableCell[] cells)
    {
        HtmlTableRow row = new HtmlTableRow();
        row.TemplateControl = this;
        row.Attributes["class"] = "hdnchildTemplateRow";
        row.ID = id;
        // Cells are added in argument order, so the order callers pass them in fixes the column
        // order.
        foreach (HtmlTableCell cell in cells)
        {
            row.Cells.Add(cell);
        }
        return row;
    }

    private static HtmlTableCell BuildCell(Control content)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Controls.Add(content);
        return cell;
    }

    private static UpdatePanel BuildConditionalPanel(string id, Func<Control> createContent)
    {
        UpdatePanel panel = new UpdatePanel();
        // The delegate runs whenever the template is instantiated into the panel's container. The
        // lambdas passed in therefore reassign their drop-down field to the newest instance each
        // time.
        panel.ContentTemplate = new CompiledTemplateBuilder(container => container.Controls.Add(createContent()));
        panel.ID = id;
        // With Conditional mode, a panel refreshes only when its own triggers fire or Update is
        // called, not on every asynchronous postback.
        panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return panel;
    }

    private DropDownList BuildTemplateDropDown(string id, bool withPlaceholder, EventHandler selectedIndexChanged)
    {
        DropDownList ddl = new DropDownList();
        ddl.TemplateControl = this;
        ddl.ApplyStyleSheetSkin(this);
        ddl.ID = id;
        ddl.CssClass = "templateDDL";
        // A null handler means the list neither posts back nor subscribes, as with the definition
        // drop-downs. Any non-null handler turns on both.
        if (selectedIndexChanged != null)
        {
            ddl.AutoPostBack = true;
        }
        if (withPlaceholder)
        {
            // The placeholder is added first, so it sits at index 0 with value "0", ahead of any
            // items loaded later.
            ddl.Items.Add(new ListItem("------", "0"));
        }
        if (selectedIndexChanged != null)
        {
            ddl.SelectedIndexChanged += selectedIndexChanged;
        }
        return ddl;
    }

    private TextBox BuildTemplateTextBox(string id)
    {
        TextBox textBox = new TextBox();
        textBox.ApplyStyleSheetSkin(this);
        textBox.ID = id;
        textBox.CssClass = "templateTextbox";
        return textBox;
    }

    private Label BuildWarningLabel(string id)
    {
        Label label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        // The asterisk is created under the hideWarning class, so its visibility depends on that
        // class until the class is changed.
        label.CssClass = "hideWarning";
        label.Text = "*";
        return label;
    }

    private Button BuildRemoveButton(string id, int rowNumber)
    {
        Button button = new Button();
        button.ApplyStyleSheetSkin(this);
        button.CssClass = "removeChildTemplateRow";
        button.ID = id;
        button.Text = " - ";
        // The row number is inlined into the script, so row 4 yields "return removeChildRow(4);".
        // If the function returns false, the button's postback is cancelled.
        button.OnClientClick = "return removeChildRow(" + rowNumber + ");";
        return button;
    }
}
