/*
 * Builds part of a self-service page's control tree: an issue-assignment wizard step and a second
 * partial-update panel, several bold and plain labels, and an area drop-down seeded with a
 * placeholder. The assignment step's panel holds prompt labels, two radio buttons, a hidden error
 * label and a three-column table of disabled customer name, email and phone boxes, with hidden
 * search results and buttons. Builders for named controls create the control, store it in its page
 * field, apply the theme skin, set properties, attach handlers where needed and return it. The
 * numbered builders create unnamed rows and cells, or fill a collection or template container.
 * Children are added through AddParsedSubObject, with LiteralControl markup between them, so the
 * order of calls fixes the rendered order.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Drawing;
using System.Net.Mail;
using System.Globalization;
using System.Web.Mail;
using System.DirectoryServices;


namespace ASP {
public partial class selfservice_aspx : global::SelfService, System.Web.IHttpHandler
{
    /// <summary>
    /// Creates the red error label for an unassigned person. It starts with Visible false, so no
    /// HTML is emitted for it until server code sets Visible to true.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControlhdnLblIssueAssignedPersonMissing() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        // The field is set before any property, so page code works on this same instance. The next
        // line makes this page its TemplateControl, because the label is created inside the
        // upIssueAssign template rather than directly under the page.
        this.hdnLblIssueAssignedPersonMissing = __ctrl;
        ((Label)(__ctrl)).TemplateControl = this;

        // The theme skin is applied first, so the ID, visibility, style and text set below
        // override any values the skin gave those properties; the same order holds in every
        // builder here.
        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "hdnLblIssueAssignedPersonMissing";
        ((Label)(__ctrl)).Visible = false;
        ((WebControl)(__ctrl)).Attributes["style"] = "color:red;";

        {
            // The text is looked up in the global resource class SMResources under this key.
            // Convert.ToString formats the result with the current culture and turns a null lookup
            // result into an empty string instead of throwing.
            string text = Convert.ToString(GetGlobalResourceObject("SMResources", "SelfService_IssueAssignNameMissing"), CultureInfo.CurrentCulture);
            ((Label)(__ctrl)).Text = text;
        }

        return __ctrl;
    }

    /// <summary>
    /// Caption label for the customer name row. No Text is set here, so it renders empty unless
    /// page code assigns text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblWizardIssueCustomerName() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblWizardIssueCustomerName = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblWizardIssueCustomerName";
        return __ctrl;
    }

    /// <summary>
    /// First cell of the customer name row. The whitespace literals around the label only keep the
    /// markup's layout and do not change behaviour.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control71() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        // AddParsedSubObject appends to the cell's Controls collection in call order, so the label
        // ends up between the two literals.
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            
            Label __ctrl1;
            __ctrl1 = this.__BuildControllblWizardIssueCustomerName();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        
        return __ctrl;
    }
    
    /// <summary>
    /// The name box is disabled, so it renders with the disabled attribute: the user cannot edit
    /// it, and browsers leave it out of the posted form. The fixed 255 pixel width matches the
    /// email and phone boxes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private TextBox __BuildControltxtIssueCustomer() {
        TextBox __ctrl = new System.Web.UI.WebControls.TextBox();

        this.txtIssueCustomer = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((TextBox)(__ctrl)).ID = "txtIssueCustomer";
        ((TextBox)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
        ((TextBox)(__ctrl)).Enabled = false;
        return __ctrl;
    }
    
    /// <summary>
    /// Second cell of the name row, holding the disabled name box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control72() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        
            TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtIssueCustomer();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        return __ctrl;
    }
    
    /// <summary>
    /// The find button starts hidden, so it is not on the page until server code makes it visible.
    /// CausesValidation false lets it post back to btnFindAssignedPerson_Click without running the
    /// page's validators, so empty required fields elsewhere do not block it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Button __BuildControlbtnFindAssignedPerson() {
        Button __ctrl = new System.Web.UI.WebControls.Button();

        this.btnFindAssignedPerson = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Button)(__ctrl)).ID = "btnFindAssignedPerson";
        ((Button)(__ctrl)).Visible = false;
        ((Button)(__ctrl)).CssClass = "btn";
        ((Button)(__ctrl)).CausesValidation = false;
        // Attaching the handler as the control is created is what lets the posted click reach
        // btnFindAssignedPerson_Click; without this line the button would post back with nothing
        // handling the click.
        __ctrl.Click +=new System.EventHandler(this.btnFindAssignedPerson_Click);
        return __ctrl;
    }
    
    /// <summary>
    /// Third cell of the name row, placing the find button beside the name box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control73() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        
            Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnFindAssignedPerson();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        return __ctrl;
    }
    
    /// <summary>
    /// Fills the name row with three cells in order: caption label, name box and find button. This
    /// row sets the table's column count at three.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control70(HtmlTableCellCollection __ctrl) {
            HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control71();
            __ctrl.Add(__ctrl1);

            HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control72();
            __ctrl.Add(__ctrl2);

            HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control73();
            __ctrl.Add(__ctrl3);
    }

    /// <summary>
    /// Creates an empty row and lets __BuildControl__control70 fill its Cells collection directly.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableRow __BuildControl__control69() {
        
        HtmlTableRow __ctrl;
        __ctrl = new HtmlTableRow();

            this.__BuildControl__control70(__ctrl.Cells);
        
        return __ctrl;
    }

    /// <summary>
    /// The list renders as a single-select box, so at most one search result is posted back as
    /// selected. Its CausesValidation setting only matters with AutoPostBack, which is left off
    /// here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private ListBox __BuildControllbIssueSearchResults() {
        ListBox __ctrl = new System.Web.UI.WebControls.ListBox();

        this.lbIssueSearchResults = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((ListBox)(__ctrl)).ID = "lbIssueSearchResults";
        ((ListBox)(__ctrl)).SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Single;
        ((ListControl)(__ctrl)).CausesValidation = false;
        return __ctrl;
    }
    
    /// <summary>
    /// The results panel starts hidden. A Panel with Visible false renders none of its children, so
    /// the list box inside stays hidden too, and showing the results takes only this panel's
    /// Visible set to true.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Panel __BuildControlpnlSearchResults() {
        Panel __ctrl = new System.Web.UI.WebControls.Panel();

        this.pnlSearchResults = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Panel)(__ctrl)).ID = "pnlSearchResults";
        ((Panel)(__ctrl)).Visible = false;
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
        
            ListBox __ctrl1;
            __ctrl1 = this.__BuildControllbIssueSearchResults();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("                                            \r\n                                        "));
        return __ctrl;
    }
    
    /// <summary>
    /// The results cell spans two columns, so this row's two cells (2 + 1) still cover the three
    /// columns of the other rows: the list sits under the caption and name box, and the buttons sit
    /// under the find button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control76() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        
        ((HtmlTableCell)(__ctrl)).ColSpan = 2;
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        
            Panel __ctrl1;
            __ctrl1 = this.__BuildControlpnlSearchResults();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        return __ctrl;
    }
    
    /// <summary>
    /// Select button beside the results list, handled by btnIssueSelectResult_Click. Its
    /// CausesValidation false means validators do not run on that postback.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Button __BuildControlbtnIssueSelectResult() {
        Button __ctrl = new System.Web.UI.WebControls.Button();

        this.btnIssueSelectResult = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Button)(__ctrl)).ID = "btnIssueSelectResult";
        ((Button)(__ctrl)).CssClass = "btn";
        ((WebControl)(__ctrl)).Attributes["style"] = "vertical-align:top;";
        ((Button)(__ctrl)).CausesValidation = false;
        __ctrl.Click +=new System.EventHandler(this.btnIssueSelectResult_Click);
        return __ctrl;
    }
    
    /// <summary>
    /// Cancel button for the person search, handled by btnCancelFindPerson_Click. Like the select
    /// button, it skips validation and uses the btn CSS class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Button __BuildControlbtnCancelFindPerson() {
        Button __ctrl = new System.Web.UI.WebControls.Button();

        this.btnCancelFindPerson = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Button)(__ctrl)).ID = "btnCancelFindPerson";
        ((Button)(__ctrl)).CssClass = "btn";
        ((WebControl)(__ctrl)).Attributes["style"] = "vertical-align:top;";
        ((Button)(__ctrl)).CausesValidation = false;
        __ctrl.Click +=new System.EventHandler(this.btnCancelFindPerson_Click);
        return __ctrl;
    }
    
    /// <summary>
    /// Panel holding the select and cancel buttons. Like pnlSearchResults it starts invisible, so
    /// both buttons stay off the page until server code shows the panel.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Panel __BuildControlpnlSearchResultsButtons() {
        Panel __ctrl = new System.Web.UI.WebControls.Panel();

        this.pnlSearchResultsButtons = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Panel)(__ctrl)).ID = "pnlSearchResultsButtons";
        ((Panel)(__ctrl)).Visible = false;
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
        
            Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnIssueSelectResult();
            __parser.AddParsedSubObject(__ctrl1);
            // The literal between the buttons carries a <br />, which stacks the cancel button
            // below the select button.
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                                            <br />\r\n\r\n                                            "));
        
            Button __ctrl2;
            __ctrl2 = this.__BuildControlbtnCancelFindPerson();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        return __ctrl;
    }
    
    /// <summary>
    /// Cell holding the button panel. It has no colspan, so it falls in the third column, under the
    /// find button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control77() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        
            Panel __ctrl1;
            __ctrl1 = this.__BuildControlpnlSearchResultsButtons();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        return __ctrl;
    }
    
    /// <summary>
    /// Second row: the two-column results cell, then the buttons cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control75(HtmlTableCellCollection __ctrl) {
            HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control76();
            __ctrl.Add(__ctrl1);

            HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control77();
            __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Search results row; its cells come from __BuildControl__control75.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableRow __BuildControl__control74() {
        
        HtmlTableRow __ctrl;
        __ctrl = new HtmlTableRow();

            this.__BuildControl__control75(__ctrl.Cells);
        
        return __ctrl;
    }

    /// <summary>
    /// Caption label for the email row, with no text set here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblWizardsIssueCustomerEmail() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblWizardsIssueCustomerEmail = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblWizardsIssueCustomerEmail";
        return __ctrl;
    }
    
    /// <summary>
    /// First cell of the email row, wrapping the caption label between whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control80() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        
            Label __ctrl1;
            __ctrl1 = this.__BuildControllblWizardsIssueCustomerEmail();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        return __ctrl;
    }
    
    /// <summary>
    /// The email box is disabled and 255 pixels wide like the name box, so the user sees the value
    /// but cannot change or post it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private TextBox __BuildControltxtIssueCustomerEmail() {
        TextBox __ctrl = new System.Web.UI.WebControls.TextBox();

        this.txtIssueCustomerEmail = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((TextBox)(__ctrl)).ID = "txtIssueCustomerEmail";
        ((TextBox)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
        ((TextBox)(__ctrl)).Enabled = false;
        return __ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control81() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        
            TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtIssueCustomerEmail();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        return __ctrl;
    }
    
    /// <summary>
    /// Empty cell that pads the email row to three cells, matching the name row's column count.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control82() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        return __ctrl;
    }
    
    /// <summary>
    /// Email row: caption, email box and the empty padding cell, in that order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control79(HtmlTableCellCollection __ctrl) {
            HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control80();
            __ctrl.Add(__ctrl1);

            HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control81();
            __ctrl.Add(__ctrl2);

            HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control82();
            __ctrl.Add(__ctrl3);
    }

    /// <summary>
    /// Email row container; __BuildControl__control79 fills its cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableRow __BuildControl__control78() {
        
        HtmlTableRow __ctrl;
        __ctrl = new HtmlTableRow();

            this.__BuildControl__control79(__ctrl.Cells);
        
        return __ctrl;
    }

    /// <summary>
    /// Caption label for the phone row, with no text set here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblWizardsIssueCustomerPhone() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblWizardsIssueCustomerPhone = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblWizardsIssueCustomerPhone";
        return __ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control85() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        
            Label __ctrl1;
            __ctrl1 = this.__BuildControllblWizardsIssueCustomerPhone();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        return __ctrl;
    }
    
    /// <summary>
    /// The phone box also gets MaxLength 50, rendered as the maxlength attribute, which only limits
    /// typing in the browser. The box is disabled like the other two.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private TextBox __BuildControltxtIssueCustomerPhone() {
        TextBox __ctrl = new System.Web.UI.WebControls.TextBox();

        this.txtIssueCustomerPhone = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((TextBox)(__ctrl)).ID = "txtIssueCustomerPhone";
        ((TextBox)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
        ((TextBox)(__ctrl)).MaxLength = 50;
        ((TextBox)(__ctrl)).Enabled = false;
        return __ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control86() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        
            TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtIssueCustomerPhone();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        return __ctrl;
    }
    
    /// <summary>
    /// Empty padding cell for the phone row, keeping three cells per row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control87() {
        
        HtmlTableCell __ctrl;
        __ctrl = new HtmlTableCell("td");
        return __ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control84(HtmlTableCellCollection __ctrl) {
            HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control85();
            __ctrl.Add(__ctrl1);

            HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control86();
            __ctrl.Add(__ctrl2);

            HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control87();
            __ctrl.Add(__ctrl3);
    }

    /// <summary>
    /// Phone row container; __BuildControl__control84 fills its cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableRow __BuildControl__control83() {
        
        HtmlTableRow __ctrl;
        __ctrl = new HtmlTableRow();

            this.__BuildControl__control84(__ctrl.Cells);
        
        return __ctrl;
    }

    /// <summary>
    /// Adds the four rows in display order: name with find button, hidden search results with their
    /// buttons, email, then phone. Moving a call reorders the rows on screen.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control68(HtmlTableRowCollection __ctrl) {
            HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control69();
            __ctrl.Add(__ctrl1);

            HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control74();
            __ctrl.Add(__ctrl2);

            HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control78();
            __ctrl.Add(__ctrl3);

            HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control83();
            __ctrl.Add(__ctrl4);
    }

    /// <summary>
    /// The table has no ID, so it is reached only through the control tree, not through a page
    /// field. Its TemplateControl is this page because it is built inside a template.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTable __BuildControl__control67() {
        
        HtmlTable __ctrl;
        __ctrl = new HtmlTable();
        ((HtmlTable)(__ctrl)).TemplateControl = this;
        this.__BuildControl__control68(__ctrl.Rows);
        
        return __ctrl;
    }

    /// <summary>
    /// Content template of upIssueAssign, called with the panel's content container when the panel
    /// instantiates the template. Children are added in rendered order: assign prompt, assign
    /// summary, rdMyself, rdNotMyself, the hidden error label, then the customer table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control66(Control __ctrl) {
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        
            Label __ctrl1;
            __ctrl1 = this.__BuildControllblWizardIssueAssign();
            __parser.AddParsedSubObject(__ctrl1);
            // The literals between controls supply the <br /> line breaks that put each group on
            // its own line.
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                            <br />\r\n                            <br />\r\n\r\n                            "));
        
            Label __ctrl2;
            __ctrl2 = this.__BuildControllblWizardIssueAssignSummary();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                            <br />\r\n                            <br />\r\n\r\n                            "));
        
            RadioButton __ctrl3;
            __ctrl3 = this.__BuildControlrdMyself();
            __parser.AddParsedSubObject(__ctrl3);
            // The &nbsp; literal keeps a gap between the two radio buttons on the same line.
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                            &nbsp;\r\n\r\n                            "));
        
            RadioButton __ctrl4;
            __ctrl4 = this.__BuildControlrdNotMyself();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                            <br />\r\n                            <br />\r\n\r\n                            "));
        
            Label __ctrl5;
            __ctrl5 = this.__BuildControlhdnLblIssueAssignedPersonMissing();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                            "));
        
            HtmlTable __ctrl6;
            __ctrl6 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
    }

    /// <summary>
    /// With UpdateMode Conditional, this panel's content is re-rendered on an asynchronous postback
    /// only when the panel is triggered or its Update() is called. A postback from a control inside
    /// it counts as a trigger under the default ChildrenAsTriggers setting.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private UpdatePanel __BuildControlupIssueAssign() {
        UpdatePanel __ctrl = new System.Web.UI.UpdatePanel();

        this.upIssueAssign = __ctrl;

        // CompiledTemplateBuilder only records the delegate. __BuildControl__control66 runs when
        // the panel instantiates the template, and only then are fields such as txtIssueCustomer,
        // lbIssueSearchResults and btnFindAssignedPerson assigned.
        __ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control66));

        ((UpdatePanel)(__ctrl)).ID = "upIssueAssign";
        ((UpdatePanel)(__ctrl)).UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
        return __ctrl;
    }
    
    /// <summary>
    /// Wizard step holding only the upIssueAssign panel between whitespace literals. No ID or title
    /// is set for the step here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private WizardStep __BuildControl__control65() {
        
        WizardStep __ctrl;
        __ctrl = new WizardStep();
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        
            UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupIssueAssign();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        return __ctrl;
    }
    
    /// <summary>
    /// Bold label for the issue type. Font.Bold is set before the ID, which makes no difference
    /// since both are plain property sets after the skin.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblWizardIssueType() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblWizardIssueType = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);
        ((Label)(__ctrl)).Font.Bold = true;

        ((Label)(__ctrl)).ID = "lblWizardIssueType";
        return __ctrl;
    }
    
    /// <summary>
    /// lblWizardStep2SiteName, lblWizardStep2Location and lblWizardStep2RoomNumber are set bold.
    /// Their partners lblStep2SiteName, lblStep2Location and lblWizardStep2RoomNumberValue keep the
    /// skin's or the default weight. None of the six gets text here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblWizardStep2SiteName() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblWizardStep2SiteName = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblWizardStep2SiteName";
        ((Label)(__ctrl)).Font.Bold = true;
        return __ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblStep2SiteName() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblStep2SiteName = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblStep2SiteName";
        return __ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblWizardStep2Location() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblWizardStep2Location = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblWizardStep2Location";
        ((Label)(__ctrl)).Font.Bold = true;
        return __ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblStep2Location() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblStep2Location = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblStep2Location";
        return __ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblWizardStep2RoomNumber() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblWizardStep2RoomNumber = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblWizardStep2RoomNumber";
        ((Label)(__ctrl)).Font.Bold = true;
        return __ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblWizardStep2RoomNumberValue() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblWizardStep2RoomNumberValue = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblWizardStep2RoomNumberValue";
        return __ctrl;
    }
    
    /// <summary>
    /// Label placed in the left half of panelWizardEventList; its text is not set here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblWizardProblemType() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblWizardProblemType = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblWizardProblemType";
        return __ctrl;
    }
    
    /// <summary>
    /// AutoPostBack makes the browser post back as soon as the selection changes, which raises
    /// ddlWizardEventList_OnSelectedIndexChanged. As a child of upWizardEvent, that postback also
    /// triggers that panel's conditional update under the default ChildrenAsTriggers setting.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private DropDownList __BuildControlddlWizardEventList() {
        DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();

        this.ddlWizardEventList = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((DropDownList)(__ctrl)).ID = "ddlWizardEventList";
        ((ListControl)(__ctrl)).AutoPostBack = true;
        // Init is raised when the drop-down joins the control tree, before its view state and
        // posted data are loaded. Whatever ddlWizardEventList_OnInit sets up is therefore in place
        // before the posted selection is applied and compared.
        __ctrl.Init +=new System.EventHandler(this.ddlWizardEventList_OnInit);
        __ctrl.SelectedIndexChanged +=new System.EventHandler(this.ddlWizardEventList_OnSelectedIndexChanged);
        return __ctrl;
    }
    
    /// <summary>
    /// Renders as a full-width div with 20 pixels of left padding. Inside it, two floated 50% divs
    /// put the label on the left and the drop-down on the right.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Panel __BuildControlpanelWizardEventList() {
        Panel __ctrl = new System.Web.UI.WebControls.Panel();

        this.panelWizardEventList = __ctrl;
        ((Panel)(__ctrl)).TemplateControl = this;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Panel)(__ctrl)).ID = "panelWizardEventList";
        ((WebControl)(__ctrl)).Attributes["Style"] = "width:100%;padding-left:20px;";
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            // This literal opens the left div and the next literal closes it and opens the right
            // one. The label and drop-down must stay between these exact literals for the div tags
            // to balance.
            __parser.AddParsedSubObject(new LiteralControl("  \r\n                    <div style=\"width:50%;float:left;\">                  \r\n                        "));
        
            Label __ctrl1;
            __ctrl1 = this.__BuildControllblWizardProblemType();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                    </div>\r\n                    <div style=\"width:50%;float:left;\">\r\n                        "));
        
            DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlWizardEventList();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                    </div>\r\n                    "));
        return __ctrl;
    }
    
    /// <summary>
    /// Content template of upWizardEvent, adding only panelWizardEventList between whitespace
    /// literals. It runs when that panel instantiates its template.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control89(Control __ctrl) {
        
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        
            Panel __ctrl1;
            __ctrl1 = this.__BuildControlpanelWizardEventList();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
    }

    /// <summary>
    /// Conditional mode here too, so the event drop-down's postback refreshes this panel without
    /// re-rendering upIssueAssign, unless that panel is also triggered or updated.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private UpdatePanel __BuildControlupWizardEvent() {
        UpdatePanel __ctrl = new System.Web.UI.UpdatePanel();

        this.upWizardEvent = __ctrl;

        __ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control89));

        ((UpdatePanel)(__ctrl)).ID = "upWizardEvent";
        ((UpdatePanel)(__ctrl)).UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
        return __ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControllblWizardProblemArea() {
        Label __ctrl = new System.Web.UI.WebControls.Label();

        this.lblWizardProblemArea = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((Label)(__ctrl)).ID = "lblWizardProblemArea";
        return __ctrl;
    }
    
    /// <summary>
    /// Placeholder item, shown as a row of dashes with value "0". As the first item, it renders
    /// selected whenever no other item has been selected.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private ListItem __BuildControl__control92() {
        ListItem __ctrl = new System.Web.UI.WebControls.ListItem();
        
        ((ListItem)(__ctrl)).Text = "---------";
        ((ListItem)(__ctrl)).Value = "0";
        return __ctrl;
    }
    
    /// <summary>
    /// Puts the placeholder into the area drop-down's Items as soon as the list is created.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control91(ListItemCollection __ctrl) {
            ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control92();
            __ctrl.Add(__ctrl1);
    }

    /// <summary>
    /// AppendDataBoundItems is true, so data binding adds its items after the placeholder; without
    /// it, DataBind would clear the placeholder. AutoPostBack makes each change post back and raise
    /// ddlWizardEventAreaList_OnSelectedIndexChanged.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private DropDownList __BuildControlddlWizardEventAreaList() {
        DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();

        this.ddlWizardEventAreaList = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this.Page);

        ((DropDownList)(__ctrl)).ID = "ddlWizardEventAreaList";
        ((ListControl)(__ctrl)).AppendDataBoundItems = true;
        ((ListControl)(__ctrl)).AutoPostBack = true;
        // The placeholder is added before any binding, so it is item 0 when binding happens. For
        // example, binding three areas gives four items, with the placeholder at index 0 and the
        // areas at 1 to 3.
        this.__BuildControl__control91(__ctrl.Items);
        __ctrl.SelectedIndexChanged +=new System.EventHandler(this.ddlWizardEventAreaList_OnSelectedIndexChanged);
        return __ctrl;
    }
}
}
