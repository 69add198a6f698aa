/*
 * Builds the email-template editing controls of the Administration page in code and handles
 * picking a template from their drop-down. Each Build method creates a control, stores it in the
 * page field of the same name, applies the skin and returns it. Callers attach it to a parent with
 * IParserAccessor.AddParsedSubObject, between LiteralControl strings made from the shared
 * whitespace constants. The drop-down's postback runs ddlTemplates_SelectedIndexChanged, which
 * starts a new template or loads the chosen one, sets an in-use marker and reopens the template
 * pane. The text boxes, validators and Save button share one validation group.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AjaxControlToolkit;
using System.Runtime.Serialization.Json;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Net.Security;
using SupportManager.HTMLEditor;
using System.Globalization;
using System.Security.Principal;
using Kent.Boogaart.KBCsv;
using myGeneration;
using myGenerationTableAdapters;

public partial class Administration : SMBasePage
{
	/// <summary>
	/// A CRLF plus 28 spaces placed between emitted literals, so the generated markup keeps the
	/// indentation of hand-written page source.
	/// </summary>
	private static readonly string LegendNewLine = "\r\n" + new string(' ', 28);
	private static readonly string LegendEndLine = "\r\n" + new string(' ', 24);
	/// <summary>
	/// A single line break between two legend field pairs, with indentation on both sides.
	/// </summary>
	private static readonly string LegendPairBreak = LegendNewLine + "<br />\r\n" + LegendNewLine;
	/// <summary>
	/// Holds two line breaks and a blank line. Callers Replace only the second "&lt;br
	/// /&gt;\r\n\r\n", because the first &lt;br /&gt; is followed by spaces, to remove or add one
	/// blank line.
	/// </summary>
	private static readonly string LegendSectionBreak = LegendNewLine + "<br />" + LegendNewLine + "<br />\r\n\r\n" + LegendNewLine;
	private static readonly string LegendHeaderBreak = LegendNewLine + "<br />" + LegendNewLine;
	private static readonly string TemplateSelectNewLine = "\r\n" + new string(' ', 32);
	/// <summary>
	/// Text boxes, validators and the Save button share this group, so Save checks only the
	/// template fields.
	/// </summary>
	private const string EmailTemplateValidationGroup = "validateEmailTemplate";

    /// <summary>
    /// LoadTemplates runs on every request, postbacks included, because there is no IsPostBack
    /// check.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
	{

		LoadTemplates();
    }

	/// <summary>
	/// Runs when the template drop-down posts back. It either starts a new template or shows the
	/// chosen one and sets the in-use marker.
	/// </summary>
	protected void ddlTemplates_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Stores tab index 4 in session state so the email templates tab is reselected for this
		// request.
		Session["CurrTabIndex"] = 4;

		DropDownList ddl = (DropDownList)sender;

		// "0" is the New template item added first in BuildEmailTemplatesDropDown.
		if (ddl.SelectedValue == "0")
		{
			InitAddingEmailTemplate();
		}
		else
		{
			// Only selections past index 1 get an in-use lookup. Index 0 already took the branch
			// above, so index 1 clears the marker and index 3, for example, runs the type lookup.
			int selectedItem = ddlEmailTemplates.SelectedIndex;

			LoadEmailTemplateDisplay(System.Convert.ToInt32(ddlEmailTemplates.SelectedValue));

			if (selectedItem > 1)
			{
				// The selected value is parsed again as the template type id. Convert.ToInt32
				// throws FormatException if the value is not numeric.
				int templateTypeId =
				  System.Convert.ToInt32(ddlEmailTemplates.SelectedItem.Value);
				// "Template" stays when the type is neither a create type nor an update type.
				// Create is checked first, so a type with both flags shows "Created".
				string emailType = "Template";
				SupportManager.DAL.AdminData adminData = new SupportManager.DAL.AdminData();
				SupportManager.DAL.myGeneration.EmailTemplateTypes emailTemplateType =
				  adminData.GetEmailTemplateTypesByTemplateTypeID(templateTypeId);
				if (emailTemplateType.IsCreateType == true)
				{
					emailType = "Created";
				}
				else if (emailTemplateType.IsUpdateType == true)
				{
					emailType = "Updated";
				}

				// Renders, for example, "*TemplateInUse*Updated*" for an update-type template.
				ltEmailTemplateInUse.Text = "*TemplateInUse*" + emailType + "*";
			}
			else
			{
				ltEmailTemplateInUse.Text = "";
			}
		}

		// The panel styles are cleared first, then the template pane is given a visible scroll bar
		// so it stays open after the postback.
		ClearContentPanelStyles();
		acpanEmailTemplates.ScrollContents = true;
		acpanEmailTemplates.ContentCssClass = "visibleContentPanelScrollBar";
	}

	/// <summary>
	/// Reads the key from the global SMResources resource file. Convert.ToString gives an empty
	/// string when the key is missing and the lookup returns null.
	/// </summary>
	private string GetResourceText(string key)
	{
		return System.Convert.ToString(GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
	}

	private static void AddMarkup(IParserAccessor parser, string markup)
	{
		parser.AddParsedSubObject(new LiteralControl(markup));
	}

	/// <summary>
	/// Emits the leading markup, the description label, a non-breaking space and then the tag
	/// label, so each legend row reads as a description followed by its tag.
	/// </summary>
	private static void AddFieldPair(IParserAccessor parser, string leadingMarkup, Label textLabel, Label tagLabel)
	{
		AddMarkup(parser, leadingMarkup);
		parser.AddParsedSubObject(textLabel);
		AddMarkup(parser, LegendNewLine + "&nbsp;" + LegendNewLine);
		parser.AddParsedSubObject(tagLabel);
	}

	/// <summary>
	/// Children render in the order AddParsedSubObject appends them, so the order of the calls
	/// below is the legend's visible order. The field is assigned before any children are added.
	/// </summary>
	private Panel BuildEmailTemplateLegendPanel()
	{
		Panel panel = new Panel();
		pnEmailTemplateLegend = panel;
		panel.TemplateControl = this;
		panel.ApplyStyleSheetSkin(this);
		panel.ID = "pnEmailTemplateLegend";
		panel.Width = Unit.Percentage(100);
		IParserAccessor parser = panel;

		AddMarkup(parser, LegendNewLine);
		parser.AddParsedSubObject(BuildLblEmailTemplateIntro());
		// This Replace leaves one blank line fewer than the raw section break.
		AddMarkup(parser, LegendSectionBreak.Replace("<br />\r\n\r\n", "<br />\r\n"));
		parser.AddParsedSubObject(BuildLblEmailTemplateAllFields());

		AddFieldPair(parser, LegendPairBreak, BuildAllFieldsFirstTextLabel(), BuildAllFieldsFirstTagLabel());
		AddFieldPair(parser, LegendPairBreak, BuildLblTicketNumText(), BuildLblTicketNumTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblCurrentUserText(), BuildLblCurrentUserTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblCurrentDateText(), BuildLblCurrentDateTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblSiteNameText(), BuildLblSiteNameTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblSiteLocationText(), BuildLblSiteLocationTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblRoomNumText(), BuildLblRoomNumTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblCustNameText(), BuildLblCustNameTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblCustEmailText(), BuildLblCustEmailTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblCustPhoneText(), BuildLblCustPhoneTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblCustLoginText(), BuildLblCustLoginTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblReportNameText(), BuildLblReportNameTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblReportEmailText(), BuildLblReportEmailTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblReportPhoneText(), BuildLblReportPhoneTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblPriorityText(), BuildLblPriorityTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblEventTypeText(), BuildLblEventTypeTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblEventAreaText(), BuildLblEventAreaTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblEventDefText(), BuildLblEventDefTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblAssetNameText(), BuildLblAssetNameTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblAssetLocText(), BuildLblAssetLocTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblAssetIpText(), BuildLblAssetIpTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblAssetNumText(), BuildLblAssetNumTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblAssetDescText(), BuildLblAssetDescTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblAssetOwnerText(), BuildLblAssetOwnerTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblAssetSerialText(), BuildLblAssetSerialTag());

		// Two line breaks separate the all-fields group from the body-field group.
		AddMarkup(parser, LegendNewLine + "<br />" + LegendNewLine + "<br />" + LegendNewLine + "\r\n" + LegendNewLine);
		parser.AddParsedSubObject(BuildLblEmailTemplateBodyField());

		AddFieldPair(parser, LegendPairBreak, BuildLabel66(), BuildLabel67());
		AddFieldPair(parser, LegendPairBreak, BuildLblSummaryText(), BuildLblSummaryTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblCompDateText(), BuildLblCompDateTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblTechsText(), BuildLblTechsTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblAddlEmailsText(), BuildLblAddlEmailsTag());
		AddFieldPair(parser, LegendPairBreak, BuildLblUserCommentText(), BuildLblUserCommentTag());

		// This Replace adds one more blank line before the create-only section.
		AddMarkup(parser, LegendSectionBreak.Replace("<br />\r\n\r\n", "<br />\r\n\r\n\r\n"));
		parser.AddParsedSubObject(BuildLblEmailTemplateCreateOnly());

		// The first pair after a section header uses LegendHeaderBreak, which has one fewer CRLF
		// than LegendPairBreak.
		AddFieldPair(parser, LegendHeaderBreak, BuildCreateOnlyFirstTextLabel(), BuildCreateOnlyFirstTagLabel());
		AddFieldPair(parser, LegendPairBreak, BuildLblChecklistText(), BuildLblChecklistTag());

		AddMarkup(parser, LegendSectionBreak.Replace("<br />\r\n\r\n", "<br />\r\n\r\n\r\n"));
		parser.AddParsedSubObject(BuildLblEmailTemplateUpdateOnly());

		AddFieldPair(parser, LegendHeaderBreak, BuildUpdateOnlyFirstTextLabel(), BuildUpdateOnlyFirstTagLabel());
		AddFieldPair(parser, LegendPairBreak, BuildLblTicketChangesText(), BuildLblTicketChangesTag());

		// Closes with the shallower 24-space indent.
		AddMarkup(parser, LegendEndLine);
		return panel;
	}

	/// <summary>
	/// AutoPostBack makes each selection post back at once. CausesValidation is false so empty
	/// template fields don't block switching. Only the "0" item is added here.
	/// </summary>
	private DropDownList BuildEmailTemplatesDropDown()
	{
		DropDownList dropDown = new DropDownList();
		ddlEmailTemplates = dropDown;
		dropDown.TemplateControl = this;
		dropDown.ApplyStyleSheetSkin(this);
		dropDown.ID = "ddlEmailTemplates";
		dropDown.CausesValidation = false;
		dropDown.AutoPostBack = true;
		dropDown.Items.Add(new ListItem { Value = "0", Text = GetResourceText("AdminPageTab_EmailTemplates_NewTemplate") });
		dropDown.SelectedIndexChanged += ddlTemplates_SelectedIndexChanged;
		return dropDown;
	}

	private void BuildEmailTemplateSelectContent(Control container)
	{
		IParserAccessor parser = container;
		AddMarkup(parser, TemplateSelectNewLine);
		parser.AddParsedSubObject(BuildEmailTemplatesDropDown());
		AddMarkup(parser, LegendNewLine);
	}

	/// <summary>
	/// In Conditional mode the panel refreshes only when its own controls post back or Update is
	/// called. Its content comes from BuildEmailTemplateSelectContent when the template is
	/// instantiated.
	/// </summary>
	private UpdatePanel BuildEmailTemplateSelectUpdatePanel()
	{
		UpdatePanel updatePanel = new UpdatePanel();
		upEmailTemplateSelect = updatePanel;
		updatePanel.TemplateControl = this;
		updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildEmailTemplateSelectContent);
		updatePanel.ID = "upEmailTemplateSelect";
		updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
		return updatePanel;
	}

	private Label BuildTemplateColumnLabel(string id, string resourceKey)
	{
		Label label = new Label();
		label.ApplyStyleSheetSkin(this);
		label.ID = id;
		label.CssClass = "lblDisplayTemplateColumns";
		label.Text = GetResourceText(resourceKey);
		return label;
	}

	private TextBox BuildTemplateTextBox(string id)
	{
		TextBox textBox = new TextBox();
		textBox.ApplyStyleSheetSkin(this);
		textBox.ID = id;
		textBox.Width = Unit.Pixel(205);
		textBox.ValidationGroup = EmailTemplateValidationGroup;
		return textBox;
	}

	/// <summary>
	/// Dynamic display takes no space until validation fails. ControlToValidate is an ID string, so
	/// it must match the ID given to the text box.
	/// </summary>
	private RequiredFieldValidator BuildTemplateRequiredValidator(string controlToValidate)
	{
		RequiredFieldValidator validator = new RequiredFieldValidator();
		validator.ApplyStyleSheetSkin(this);
		validator.ErrorMessage = "Required";
		validator.ValidationGroup = EmailTemplateValidationGroup;
		validator.Display = ValidatorDisplay.Dynamic;
		validator.ControlToValidate = controlToValidate;
		return validator;
	}

	private Label BuildEmailTemplateNameLabel()
	{
		lblEmailTemplateName = BuildTemplateColumnLabel("lblEmailTemplateName", "AdminPageTab_EmailTemplates_Name");
		return lblEmailTemplateName;
	}

	private TextBox BuildEmailTemplateNameTextBox()
	{
		txtEmailTemplateName = BuildTemplateTextBox("txtEmailTemplateName");
		return txtEmailTemplateName;
	}

	/// <summary>
	/// This string must stay equal to the ID set in BuildEmailTemplateNameTextBox.
	/// </summary>
	private RequiredFieldValidator BuildEmailTemplateNameValidator()
	{
		return BuildTemplateRequiredValidator("txtEmailTemplateName");
	}

	private Label BuildEmailTemplateTitleLabel()
	{
		lblEmailTemplateTitle = BuildTemplateColumnLabel("lblEmailTemplateTitle", "AdminPageTab_EmailTemplates_Title");
		return lblEmailTemplateTitle;
	}

	private TextBox BuildEmailTemplateTitleTextBox()
	{
		txtEmailTemplateTitle = BuildTemplateTextBox("txtEmailTemplateTitle");
		return txtEmailTemplateTitle;
	}

	private RequiredFieldValidator BuildEmailTemplateTitleValidator()
	{
		return BuildTemplateRequiredValidator("txtEmailTemplateTitle");
	}

	private Label BuildEmailTemplateMessageLabel()
	{
		lblEmailTemplateMessage = BuildTemplateColumnLabel("lblEmailTemplateMessage", "AdminPageTab_EmailTemplates_Message");
		return lblEmailTemplateMessage;
	}

	/// <summary>
	/// A multi-line box 160 pixels high. The inline max-width and max-height limit how far the
	/// browser lets it be resized.
	/// </summary>
	private TextBox BuildEmailTemplateMessageTextBox()
	{
		TextBox textBox = new TextBox();
		txtEmailTemplateMessage = textBox;
		textBox.ApplyStyleSheetSkin(this);
		textBox.ID = "txtEmailTemplateMessage";
		textBox.Width = Unit.Percentage(75);
		textBox.Attributes["style"] = "max-width:85%;max-height:200px;";
		textBox.Height = Unit.Pixel(160);
		textBox.TextMode = TextBoxMode.MultiLine;
		textBox.ValidationGroup = EmailTemplateValidationGroup;
		return textBox;
	}

	private RequiredFieldValidator BuildEmailTemplateMessageValidator()
	{
		return BuildTemplateRequiredValidator("txtEmailTemplateMessage");
	}

	private CheckBox BuildIncludeTicketLinkCheckBox()
	{
		CheckBox checkBox = new CheckBox();
		cbIncludeTicketLink = checkBox;
		checkBox.ApplyStyleSheetSkin(this);
		checkBox.ID = "cbIncludeTicketLink";
		checkBox.Text = GetResourceText("AdminPageTab_EmailTemplates_IncludeTicketLink");
		return checkBox;
	}

	/// <summary>
	/// With CausesValidation set, the group's required validators run before btnSaveTemplate_Click
	/// is raised.
	/// </summary>
	private Button BuildSaveTemplateButton()
	{
		Button button = new Button();
		btnSaveTemplate = button;
		button.ApplyStyleSheetSkin(this);
		button.ID = "btnSaveTemplate";
		button.CssClass = "btn";
		button.CausesValidation = true;
		button.ValidationGroup = EmailTemplateValidationGroup;
		button.Text = GetResourceText("AdminPageTab_EmailTemplates_Save");
		button.Click += btnSaveTemplate_Click;
		return button;
	}

	/// <summary>
	/// Starts hidden and skips validation, so a template can be deleted even when the required
	/// fields are empty.
	/// </summary>
	private Button BuildDeleteTemplateButton()
	{
		Button button = new Button();
		btnDeleteTemplate = button;
		button.ApplyStyleSheetSkin(this);
		button.ID = "btnDeleteTemplate";
		button.CssClass = "btn";
		button.CausesValidation = false;
		button.Visible = false;
		button.Text = GetResourceText("AdminPageTab_EmailTemplates_Delete");
		button.Click += btnDeleteTemplate_Click;
		return button;
	}

}
