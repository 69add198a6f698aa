/*
 * Builds part of the administration page's control tree: a wizard step for choosing site, location
 * and room number, a second step where the user says whether the issue is for themselves or for
 * someone else and enters that person's contact details, and a set of captions and value labels
 * for a later summary step. Each builder method creates a control, stores it in the matching
 * protected field, sets its properties and returns it. Parent builders call child builders in the
 * order the controls must render, with literal markup in between. The two update panels build
 * their content lazily through template delegates, so controls inside them exist only once the
 * panel instantiates its template.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Administration : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.Label lblWizardLocation;
    
    /// <summary>
    /// Location picker inside UpdatePanel2. The field stays null until UpdatePanel2 builds its
    /// template content, so code that runs earlier in the page lifecycle must not assume it is set.
    /// </summary>
    protected System.Web.UI.WebControls.DropDownList ddlLocation;
    
    /// <summary>
    /// Panel that wraps the location list so it can be refreshed by a partial postback when the
    /// site selection changes.
    /// </summary>
    protected System.Web.UI.UpdatePanel UpdatePanel2;
    
    protected System.Web.UI.WebControls.Label lblWizardRoomNumber;
    
    protected System.Web.UI.WebControls.TextBox txtRoomNumber;
    
    protected System.Web.UI.WebControls.WizardStep WizardStep1;
    
    protected System.Web.UI.WebControls.Label lblWizardIssueAssign;
    
    protected System.Web.UI.WebControls.Label lblWizardIssueAssignSummary;
    
    protected System.Web.UI.WebControls.Label lblrdMyself;
    
    /// <summary>
    /// This radio button and rdNotMyself share a group name, so the browser lets only one of them
    /// be checked at a time.
    /// </summary>
    protected System.Web.UI.WebControls.RadioButton rdMyself;
    
    protected System.Web.UI.WebControls.Label lblrdNotMyself;
    
    protected System.Web.UI.WebControls.RadioButton rdNotMyself;
    
    protected System.Web.UI.WebControls.Label lblWizardIssueCustomerName;
    
    protected System.Web.UI.WebControls.TextBox txtIssueCustomer;
    
    protected System.Web.UI.WebControls.Label lblbtnFindAssignedPerson;
    
    protected System.Web.UI.WebControls.Label lblWizardsIssueCustomerEmail;
    
    protected System.Web.UI.WebControls.TextBox txtIssueCustomerEmail;
    
    protected System.Web.UI.WebControls.Label lblWizardsIssueCustomerPhone;
    
    protected System.Web.UI.WebControls.TextBox txtIssueCustomerPhone;
    
    /// <summary>
    /// Layout table for the contact fields of the step where the issue is assigned. Each of its
    /// rows has three columns.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTable Table1;
    
    /// <summary>
    /// Panel holding all of the assignment step's content, so that step can be redrawn without a
    /// full page reload.
    /// </summary>
    protected System.Web.UI.UpdatePanel upIssueAssign;
    
    protected System.Web.UI.WebControls.WizardStep WizardStep1a;
    
    protected System.Web.UI.WebControls.Label lblWizardIssueType;
    
    protected System.Web.UI.WebControls.Label lblWizardStep2SiteName;
    
    protected System.Web.UI.WebControls.Label lblStep2SiteName;
    
    protected System.Web.UI.WebControls.Label lblWizardStep2Location;
    
    protected System.Web.UI.WebControls.Label lblStep2Location;
    
    protected System.Web.UI.WebControls.Label lblWizardStep2RoomNumber;
    
    protected System.Web.UI.WebControls.Label lblWizardStep2RoomNumberValue;
    
    protected System.Web.UI.WebControls.Label lblWizardProblemType;
    
    protected System.Web.UI.WebControls.DropDownList ddlWizardEventList;
    
    /// <summary>
    /// Caption for the location list. The field is assigned before any property is set, so the page
    /// holds the same instance that gets configured.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblWizardLocation() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardLocation = label;
        // The theme skin is applied before the explicit settings below, so the ID, CSS class and
        // association set here win over any value the skin supplies.
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardLocation";
        label.CssClass = "editableDiv";
        // Makes the label render as an HTML label pointing at the list's client ID. The string
        // must stay equal to the ID given in BuildControlddlLocation, or the association breaks.
        label.AssociatedControlID = "ddlLocation";
        return label;
    }
    
    /// <summary>
    /// Creates the location dropdown. It starts disabled, takes its display text from a data field
    /// named Location, and posts back as soon as the selection changes.
    /// </summary>
    private System.Web.UI.WebControls.DropDownList BuildControlddlLocation() {
        System.Web.UI.WebControls.DropDownList list = new System.Web.UI.WebControls.DropDownList();
        ddlLocation = list;
        list.TemplateControl = this;
        list.ApplyStyleSheetSkin(this);
        list.ID = "ddlLocation";
        // With this setting, bound items are added after any existing items instead of replacing
        // them. Binding twice without clearing Items therefore lists each location twice.
        list.AppendDataBoundItems = true;
        // Starts disabled. Something has to enable it, for example once a site has been chosen,
        // before the user can pick from it.
        list.Enabled = false;
        // The bound data source must expose a field called Location, or data binding throws.
        list.DataTextField = "Location";
        // Renders as a fixed width of 188 pixels.
        list.Width = new System.Web.UI.WebControls.Unit(188d, System.Web.UI.WebControls.UnitType.Pixel);
        // The list sits inside UpdatePanel2, so a selection change raises an asynchronous partial
        // postback that refreshes only that panel, not a full page post.
        list.AutoPostBack = true;
        return list;
    }
    
    /// <summary>
    /// Template method for UpdatePanel2. It runs when the panel instantiates its ContentTemplate,
    /// not when UpdatePanel2 itself is created, and adds the dropdown between two whitespace
    /// literals.
    /// </summary>
    private void BuildControlUpdatePanel2Content(System.Web.UI.Control container) {
        System.Web.UI.IParserAccessor parser = container;
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        parser.AddParsedSubObject(BuildControlddlLocation());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
    }
    
    /// <summary>
    /// The trigger finds its control by the ID string ddlSite, so a change to that control's ID has
    /// to be made here too. Otherwise the trigger cannot resolve its control.
    /// </summary>
    private System.Web.UI.AsyncPostBackTrigger BuildControlSiteTrigger() {
        return new System.Web.UI.AsyncPostBackTrigger { ControlID = "ddlSite" };
    }
    
    private void BuildControlUpdatePanel2Triggers(System.Web.UI.UpdatePanelTriggerCollection triggers) {
        triggers.Add(BuildControlSiteTrigger());
    }
    
    /// <summary>
    /// Builds the location panel. Its content is supplied as a delegate that is invoked later, and
    /// the panel listens to the site dropdown as an external trigger.
    /// </summary>
    private System.Web.UI.UpdatePanel BuildControlUpdatePanel2() {
        System.Web.UI.UpdatePanel panel = new System.Web.UI.UpdatePanel();
        UpdatePanel2 = panel;
        panel.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(BuildControlUpdatePanel2Content));
        panel.ID = "UpdatePanel2";
        // In Conditional mode the panel is redrawn only when one of its own controls posts back,
        // when the ddlSite trigger fires, or when Update() is called explicitly. Other partial
        // postbacks leave it as it was.
        panel.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
        BuildControlUpdatePanel2Triggers(panel.Triggers);
        return panel;
    }
    
    private System.Web.UI.WebControls.Label BuildControllblWizardRoomNumber() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardRoomNumber = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardRoomNumber";
        label.CssClass = "editableDiv";
        return label;
    }
    
    private System.Web.UI.WebControls.TextBox BuildControltxtRoomNumber() {
        System.Web.UI.WebControls.TextBox textBox = new System.Web.UI.WebControls.TextBox();
        txtRoomNumber = textBox;
        textBox.ApplyStyleSheetSkin(this);
        textBox.ID = "txtRoomNumber";
        return textBox;
    }
    
    /// <summary>
    /// Builds the first wizard step: header and intro labels, then site, location and room number
    /// fields laid out in a table. Each AddParsedSubObject call appends a child, so the call order
    /// is the render order.
    /// </summary>
    private System.Web.UI.WebControls.WizardStep BuildControlWizardStep1() {
        System.Web.UI.WebControls.WizardStep step = new System.Web.UI.WebControls.WizardStep();
        WizardStep1 = step;
        step.ID = "WizardStep1";
        System.Web.UI.IParserAccessor parser = step;
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        parser.AddParsedSubObject(BuildControllblWizardHeader());
        // Literal markup between controls is kept as child literals, so moving a control means
        // moving its surrounding literals with it.
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        <br />\r\n                                        "));
        parser.AddParsedSubObject(BuildControllblWizardIntro1());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        <br />\r\n                                        "));
        parser.AddParsedSubObject(BuildControllblWizardIntro2());
        // Adds a block of literal markup taken from the page's string resource rather than an
        // inline string. It carries the table markup that surrounds the site caption.
        parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(44522, 337, true));
        parser.AddParsedSubObject(BuildControllblWizardSiteName());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <br />\r\n                                                    "));
        parser.AddParsedSubObject(BuildControlddlSite());
        // Closes the site cell and opens the half-width cell that holds the location caption and
        // the location panel.
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 50%;\">\r\n                                                    "));
        // The location caption sits outside UpdatePanel2, so it does not change when the panel
        // refreshes.
        parser.AddParsedSubObject(BuildControllblWizardLocation());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <br />\r\n                                                    "));
        // The panel is added here, but its dropdown is built only when the panel instantiates its
        // template.
        parser.AddParsedSubObject(BuildControlUpdatePanel2());
        parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(44859, 384, true));
        parser.AddParsedSubObject(BuildControllblWizardRoomNumber());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <br />\r\n                                                    "));
        parser.AddParsedSubObject(BuildControltxtRoomNumber());
        parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(45243, 303, true));
        // WizardStep0_Activate runs each time this step becomes the active wizard step, including
        // when the user comes back to it.
        step.Activate += new System.EventHandler(WizardStep0_Activate);
        return step;
    }
    
    /// <summary>
    /// Bold heading label for the assignment step. Like the other labels in that step's template,
    /// it is bound to this page as its template control.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblWizardIssueAssign() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardIssueAssign = label;
        label.TemplateControl = this;
        label.ApplyStyleSheetSkin(this);
        // Bold is set in code after the skin is applied, so it stays in force even if the skin
        // sets a different font weight.
        label.Font.Bold = true;
        label.ID = "lblWizardIssueAssign";
        label.CssClass = "editableDiv";
        return label;
    }
    
    private System.Web.UI.WebControls.Label BuildControllblWizardIssueAssignSummary() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardIssueAssignSummary = label;
        label.TemplateControl = this;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardIssueAssignSummary";
        label.CssClass = "editableDiv";
        return label;
    }
    
    /// <summary>
    /// Caption shown next to the rdMyself radio button.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblrdMyself() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblrdMyself = label;
        label.TemplateControl = this;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblrdMyself";
        label.CssClass = "editableDiv";
        return label;
    }
    
    private System.Web.UI.WebControls.RadioButton BuildControlrdMyself() {
        System.Web.UI.WebControls.RadioButton radio = new System.Web.UI.WebControls.RadioButton();
        rdMyself = radio;
        radio.TemplateControl = this;
        radio.ApplyStyleSheetSkin(this);
        radio.ID = "rdMyself";
        // A shared group name makes the radio buttons render with the same HTML name, which is
        // what makes them mutually exclusive in the browser.
        radio.GroupName = "owner";
        return radio;
    }
    
    private System.Web.UI.WebControls.Label BuildControllblrdNotMyself() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblrdNotMyself = label;
        label.TemplateControl = this;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblrdNotMyself";
        label.CssClass = "editableDiv";
        return label;
    }
    
    /// <summary>
    /// Second option of the owner group. Exactly one of rdMyself and rdNotMyself can be checked
    /// after the user makes a choice, but neither is checked by default.
    /// </summary>
    private System.Web.UI.WebControls.RadioButton BuildControlrdNotMyself() {
        System.Web.UI.WebControls.RadioButton radio = new System.Web.UI.WebControls.RadioButton();
        rdNotMyself = radio;
        radio.TemplateControl = this;
        radio.ApplyStyleSheetSkin(this);
        radio.ID = "rdNotMyself";
        radio.GroupName = "owner";
        return radio;
    }
    
    private System.Web.UI.WebControls.Label BuildControllblWizardIssueCustomerName() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardIssueCustomerName = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardIssueCustomerName";
        label.CssClass = "editableDiv";
        return label;
    }
    
    /// <summary>
    /// Wraps one control in a new td cell, placing indentation literals before and after it. Each
    /// call creates a fresh cell, so no cell is shared between rows.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell BuildControlCellWith(System.Web.UI.Control content) {
        System.Web.UI.HtmlControls.HtmlTableCell cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor parser = cell;
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        parser.AddParsedSubObject(content);
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return cell;
    }
    
    /// <summary>
    /// Name field for the person the issue is assigned to. It is created disabled, so the user
    /// cannot type in it until server code enables it.
    /// </summary>
    private System.Web.UI.WebControls.TextBox BuildControltxtIssueCustomer() {
        System.Web.UI.WebControls.TextBox textBox = new System.Web.UI.WebControls.TextBox();
        txtIssueCustomer = textBox;
        textBox.ApplyStyleSheetSkin(this);
        textBox.ID = "txtIssueCustomer";
        textBox.Width = new System.Web.UI.WebControls.Unit(255d, System.Web.UI.WebControls.UnitType.Pixel);
        // Browsers do not post disabled inputs, so while this field is disabled its server-side
        // value comes from what the server set and view state, not from the user.
        textBox.Enabled = false;
        return textBox;
    }
    
    /// <summary>
    /// Label styled as a button, with CSS classes btn and editableDiv. It takes the third column of
    /// the name row.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblbtnFindAssignedPerson() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblbtnFindAssignedPerson = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblbtnFindAssignedPerson";
        label.CssClass = "btn editableDiv";
        return label;
    }
    
    /// <summary>
    /// The name row has three cells in this order: caption, text box, and the button-styled label.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow BuildControlCustomerNameRow() {
        System.Web.UI.HtmlControls.HtmlTableRow row = new System.Web.UI.HtmlControls.HtmlTableRow();
        row.Cells.Add(BuildControlCellWith(BuildControllblWizardIssueCustomerName()));
        row.Cells.Add(BuildControlCellWith(BuildControltxtIssueCustomer()));
        row.Cells.Add(BuildControlCellWith(BuildControllblbtnFindAssignedPerson()));
        return row;
    }
    
    /// <summary>
    /// Spacer row: a cell spanning two columns plus one normal cell, giving three columns so the
    /// table stays aligned with the three-cell rows around it.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow BuildControlSpacerRow() {
        System.Web.UI.HtmlControls.HtmlTableRow row = new System.Web.UI.HtmlControls.HtmlTableRow();
        System.Web.UI.HtmlControls.HtmlTableCell wideCell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        // ColSpan 2 plus the second cell equals the three columns used by the name, email and
        // phone rows. Changing this count misaligns the table.
        wideCell.ColSpan = 2;
        ((System.Web.UI.IParserAccessor)wideCell).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        row.Cells.Add(wideCell);
        System.Web.UI.HtmlControls.HtmlTableCell cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IParserAccessor)cell).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        row.Cells.Add(cell);
        return row;
    }
    
    private System.Web.UI.WebControls.Label BuildControllblWizardsIssueCustomerEmail() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardsIssueCustomerEmail = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardsIssueCustomerEmail";
        label.CssClass = "editableDiv";
        return label;
    }
    
    /// <summary>
    /// Email entry for the person the issue is for. Unlike the name field it is enabled from the
    /// start and takes direct user input.
    /// </summary>
    private System.Web.UI.WebControls.TextBox BuildControltxtIssueCustomerEmail() {
        System.Web.UI.WebControls.TextBox textBox = new System.Web.UI.WebControls.TextBox();
        txtIssueCustomerEmail = textBox;
        textBox.ApplyStyleSheetSkin(this);
        textBox.ID = "txtIssueCustomerEmail";
        textBox.Width = new System.Web.UI.WebControls.Unit(255d, System.Web.UI.WebControls.UnitType.Pixel);
        return textBox;
    }
    
    /// <summary>
    /// The empty third cell pads the row to three columns to match the name row, which uses that
    /// column for the button-styled label.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow BuildControlCustomerEmailRow() {
        System.Web.UI.HtmlControls.HtmlTableRow row = new System.Web.UI.HtmlControls.HtmlTableRow();
        row.Cells.Add(BuildControlCellWith(BuildControllblWizardsIssueCustomerEmail()));
        row.Cells.Add(BuildControlCellWith(BuildControltxtIssueCustomerEmail()));
        row.Cells.Add(new System.Web.UI.HtmlControls.HtmlTableCell("td"));
        return row;
    }
    
    private System.Web.UI.WebControls.Label BuildControllblWizardsIssueCustomerPhone() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardsIssueCustomerPhone = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardsIssueCustomerPhone";
        label.CssClass = "editableDiv";
        return label;
    }
    
    /// <summary>
    /// Phone entry, 255 pixels wide like the name and email boxes, so the three inputs line up in
    /// the second column.
    /// </summary>
    private System.Web.UI.WebControls.TextBox BuildControltxtIssueCustomerPhone() {
        System.Web.UI.WebControls.TextBox textBox = new System.Web.UI.WebControls.TextBox();
        txtIssueCustomerPhone = textBox;
        textBox.ApplyStyleSheetSkin(this);
        textBox.ID = "txtIssueCustomerPhone";
        textBox.Width = new System.Web.UI.WebControls.Unit(255d, System.Web.UI.WebControls.UnitType.Pixel);
        return textBox;
    }
    
    /// <summary>
    /// Same three-column layout as the email row, with an empty trailing cell.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow BuildControlCustomerPhoneRow() {
        System.Web.UI.HtmlControls.HtmlTableRow row = new System.Web.UI.HtmlControls.HtmlTableRow();
        row.Cells.Add(BuildControlCellWith(BuildControllblWizardsIssueCustomerPhone()));
        row.Cells.Add(BuildControlCellWith(BuildControltxtIssueCustomerPhone()));
        row.Cells.Add(new System.Web.UI.HtmlControls.HtmlTableCell("td"));
        return row;
    }
    
    /// <summary>
    /// Assembles the contact table with its rows in this order: name, spacer, email, phone. The row
    /// order set here is the order shown on screen.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTable BuildControlTable1() {
        System.Web.UI.HtmlControls.HtmlTable table = new System.Web.UI.HtmlControls.HtmlTable();
        Table1 = table;
        table.TemplateControl = this;
        table.ID = "Table1";
        table.Rows.Add(BuildControlCustomerNameRow());
        table.Rows.Add(BuildControlSpacerRow());
        table.Rows.Add(BuildControlCustomerEmailRow());
        table.Rows.Add(BuildControlCustomerPhoneRow());
        return table;
    }
    
    /// <summary>
    /// Template method for upIssueAssign. It lays out the heading, summary, the two owner radio
    /// buttons with their captions, and the contact table, in that order, separated by line-break
    /// literals.
    /// </summary>
    private void BuildControlupIssueAssignContent(System.Web.UI.Control container) {
        System.Web.UI.IParserAccessor parser = container;
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        parser.AddParsedSubObject(BuildControllblWizardIssueAssign());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                <br />\r\n                                                <br />\r\n\r\n                                                "));
        parser.AddParsedSubObject(BuildControllblWizardIssueAssignSummary());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                <br />\r\n                                                <br />\r\n\r\n                                                "));
        parser.AddParsedSubObject(BuildControllblrdMyself());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        parser.AddParsedSubObject(BuildControlrdMyself());
        // A non-breaking space keeps the two radio options apart on the same line.
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                &nbsp;\r\n\r\n                                                "));
        parser.AddParsedSubObject(BuildControllblrdNotMyself());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        parser.AddParsedSubObject(BuildControlrdNotMyself());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                <br />\r\n                                                <br />\r\n\r\n                                                "));
        parser.AddParsedSubObject(BuildControlTable1());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
    }
    
    /// <summary>
    /// Builds the assignment panel. Its content comes from BuildControlupIssueAssignContent when
    /// the template is instantiated.
    /// </summary>
    private System.Web.UI.UpdatePanel BuildControlupIssueAssign() {
        System.Web.UI.UpdatePanel panel = new System.Web.UI.UpdatePanel();
        upIssueAssign = panel;
        panel.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(BuildControlupIssueAssignContent));
        panel.ID = "upIssueAssign";
        // Conditional mode with no external triggers: only postbacks from controls inside the
        // panel, or an explicit Update() call, redraw it.
        panel.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
        return panel;
    }
    
    /// <summary>
    /// Builds the assignment wizard step, which holds just the assignment panel between indentation
    /// literals.
    /// </summary>
    private System.Web.UI.WebControls.WizardStep BuildControlWizardStep1a() {
        System.Web.UI.WebControls.WizardStep step = new System.Web.UI.WebControls.WizardStep();
        WizardStep1a = step;
        step.ID = "WizardStep1a";
        System.Web.UI.IParserAccessor parser = step;
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        parser.AddParsedSubObject(BuildControlupIssueAssign());
        parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        // WizardStep0a_Activate runs whenever this step becomes active. It is the hook for
        // preparing the panel's content, such as the radio state or contact fields.
        step.Activate += new System.EventHandler(WizardStep0a_Activate);
        return step;
    }
    
    /// <summary>
    /// Bold heading for the issue type section.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblWizardIssueType() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardIssueType = label;
        label.ApplyStyleSheetSkin(this);
        label.Font.Bold = true;
        label.ID = "lblWizardIssueType";
        label.CssClass = "editableDiv";
        return label;
    }
    
    /// <summary>
    /// Bold caption for the site name. The value itself goes into lblStep2SiteName.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblWizardStep2SiteName() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardStep2SiteName = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardStep2SiteName";
        label.Font.Bold = true;
        return label;
    }
    
    /// <summary>
    /// Value label for the site name. It has no caption text or style of its own, so its text has
    /// to be set in code.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblStep2SiteName() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblStep2SiteName = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblStep2SiteName";
        return label;
    }
    
    /// <summary>
    /// Bold caption paired with lblStep2Location, which shows the location value.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblWizardStep2Location() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardStep2Location = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardStep2Location";
        label.Font.Bold = true;
        return label;
    }
    
    private System.Web.UI.WebControls.Label BuildControllblStep2Location() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblStep2Location = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblStep2Location";
        return label;
    }
    
    /// <summary>
    /// Bold caption paired with lblWizardStep2RoomNumberValue.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblWizardStep2RoomNumber() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardStep2RoomNumber = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardStep2RoomNumber";
        label.Font.Bold = true;
        return label;
    }
    
    /// <summary>
    /// Value label for the room number, meant to show what was entered in txtRoomNumber. Its text
    /// has to be copied over in code.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblWizardStep2RoomNumberValue() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardStep2RoomNumberValue = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardStep2RoomNumberValue";
        return label;
    }
    
    /// <summary>
    /// Caption for the problem or event type selection.
    /// </summary>
    private System.Web.UI.WebControls.Label BuildControllblWizardProblemType() {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        lblWizardProblemType = label;
        label.ApplyStyleSheetSkin(this);
        label.ID = "lblWizardProblemType";
        label.CssClass = "editableDiv";
        return label;
    }
    
    /// <summary>
    /// Event list with only skin and ID set. Its items, data binding and postback behaviour all
    /// have to be supplied elsewhere, and it does not post back on selection change.
    /// </summary>
    private System.Web.UI.WebControls.DropDownList BuildControlddlWizardEventList() {
        System.Web.UI.WebControls.DropDownList list = new System.Web.UI.WebControls.DropDownList();
        ddlWizardEventList = list;
        list.ApplyStyleSheetSkin(this);
        list.ID = "ddlWizardEventList";
        return list;
    }
}
