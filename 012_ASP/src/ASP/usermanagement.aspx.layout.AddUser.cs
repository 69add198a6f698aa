/*
 * Builds, in code, the controls of the add-user dialog on the user-management page. Each Build
 * method creates one control, sets its ID and properties, stores it in the page field of that name
 * where there is one, and returns it. The panel builders wrap those controls in UpdatePanels so
 * each field can be refreshed by a partial postback. Captions come from the SMResources global
 * resources through SMText. The user-name validator and the Add button share the validation group
 * "validateAddNewUser", so clicking Add runs validateUserName_OnServerValidate before
 * btnAddNewUser_OnClick.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
	public partial class administration__usermanagement_aspx : global::UserManagement, IHttpHandler
	{
		private string SMText(string key)
		{
			// Convert.ToString on a null resource object returns an empty string, so a missing key
			// gives an empty caption rather than null.
			return System.Convert.ToString(GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Conditional mode refreshes the panel only when its own triggers fire or Update is
		/// called. The content lambda runs when the template is instantiated, not here, so the
		/// fields it assigns are set only at that point.
		/// </summary>
		private UpdatePanel BuildConditionalPanel(string id, BuildTemplateMethod content)
		{
			UpdatePanel panel = new UpdatePanel();
			panel.ID = id;
			panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
			panel.ContentTemplate = new CompiledTemplateBuilder(content);
			return panel;
		}

		// User name cell: text box, required check and the "user already exists" check
		private CustomValidator BuildUserExistsValidator()
		{
			CustomValidator validator = new CustomValidator();
			// ValidateEmptyText makes the server check run even for an empty box. The handler
			// treats an empty name as valid and leaves that case to the required validator.
			validator.ValidateEmptyText = true;
			validator.ControlToValidate = "txtUserName";
			validator.Display = ValidatorDisplay.Dynamic;
			validator.ValidationGroup = "validateAddNewUser";
			validator.ForeColor = Color.Red;
			validator.ErrorMessage = SMText("UserAlreadyExistsText");
			validator.ServerValidate += validateUserName_OnServerValidate;
			return validator;
		}

		private UpdatePanel BuildUserExistsUpdatePanel()
		{
			UpdatePanel panel = new UpdatePanel();
			// Always mode redraws the error message on every asynchronous postback, even though it
			// sits inside the Conditional user-name panel.
			panel.UpdateMode = UpdatePanelUpdateMode.Always;
			panel.ContentTemplate = new CompiledTemplateBuilder(container => container.Controls.Add(BuildUserExistsValidator()));
			return panel;
		}

		private UpdatePanel BuildUserNameUpdatePanel()
		{
			userNameUpdatePanel = BuildConditionalPanel("userNameUpdatePanel", container =>
			{
				// The literals wrap the content in a table cell, so the surrounding markup must
				// place this panel inside a table row.
				container.Controls.Add(new LiteralControl("<td>"));
				container.Controls.Add(BuildTxtUserName());
				container.Controls.Add(BuildUserNameRequiredValidator());
				container.Controls.Add(BuildUserExistsUpdatePanel());
				container.Controls.Add(new LiteralControl("</td>"));
			});
			return userNameUpdatePanel;
		}

		// Display name
		private Label BuildDisplayNameLabel()
		{
			Label2 = new Label();
			Label2.ID = "Label2";
			// Unlike the other captions, this text is fixed in code and does not go through
			// SMText.
			Label2.Text = "Display Name";
			return Label2;
		}

		private TextBox BuildDisplayNameTextBox()
		{
			txtUserDisplayName = new TextBox();
			txtUserDisplayName.ID = "txtUserDisplayName";
			txtUserDisplayName.CssClass = "form-control";
			txtUserDisplayName.MaxLength = 100;
			// With view state off the text is still restored on postback from the posted form
			// value.
			txtUserDisplayName.EnableViewState = false;
			return txtUserDisplayName;
		}

		private UpdatePanel BuildDisplayNameUpdatePanel()
		{
			UpdatePanel1 = BuildConditionalPanel("UpdatePanel1", container =>
			{
				container.Controls.Add(new LiteralControl("<td>"));
				container.Controls.Add(BuildDisplayNameTextBox());
				container.Controls.Add(new LiteralControl("</td>"));
			});
			return UpdatePanel1;
		}

		// Group
		private Label BuildSelectGroupLabel()
		{
			Label label = new Label();
			label.Text = SMText("UserManagementSelectGroup");
			return label;
		}

		private DropDownList BuildGroupDropDownList()
		{
			groupDropDownList = new DropDownList();
			groupDropDownList.ID = "groupDropDownList";
			// A selection change posts back at once and raises
			// groupDropDownList_OnSelectedIndexChanged. The items are bound by Page_Load on the
			// first request.
			groupDropDownList.AutoPostBack = true;
			groupDropDownList.CssClass = "form-control";
			groupDropDownList.SelectedIndexChanged += groupDropDownList_OnSelectedIndexChanged;
			return groupDropDownList;
		}

		private UpdatePanel BuildGroupUpdatePanel()
		{
			groupDDUpdatePanel = BuildConditionalPanel("groupDDUpdatePanel", container => container.Controls.Add(BuildGroupDropDownList()));
			return groupDDUpdatePanel;
		}

		// Start page
		private Label BuildDefaultHomepageLabel()
		{
			Label label = new Label();
			label.Text = SMText("UserManagementDefaultHomepage");
			return label;
		}

		private DropDownList BuildStartPageList()
		{
			ddlStartPage = new DropDownList();
			ddlStartPage.ID = "ddlStartPage";
			// This list posts back on change but no handler is attached here. Its items are filled
			// by Page_Load.
			ddlStartPage.AutoPostBack = true;
			ddlStartPage.CssClass = "form-control";
			return ddlStartPage;
		}

		private UpdatePanel BuildStartPageUpdatePanel()
		{
			upStartPage = BuildConditionalPanel("upStartPage", container => container.Controls.Add(BuildStartPageList()));
			return upStartPage;
		}

		// Session timeout
		private Label BuildSessionTimeoutLabel()
		{
			Label9 = new Label();
			Label9.ID = "Label9";
			Label9.Text = SMText("UserManagementSessionTimeout");
			return Label9;
		}

		private DropDownList BuildUserTimeoutList()
		{
			ddlUserTimeoutSelect = new DropDownList();
			ddlUserTimeoutSelect.ID = "ddlUserTimeoutSelect";
			ddlUserTimeoutSelect.TabIndex = 120;
			// With view state off, the item list comes from this builder on every request rather
			// than from saved state.
			ddlUserTimeoutSelect.EnableViewState = false;
			ddlUserTimeoutSelect.CssClass = "form-control";

			// The first item, value "-1", stands for no timeout. It is followed by 1 to 19, giving
			// 20 items in all.
			ListItem noneItem = new ListItem();
			noneItem.Value = "-1";
			noneItem.Text = SMText("NoneText");
			ddlUserTimeoutSelect.Items.Add(noneItem);

			for (int timeout = 1; timeout <= 19; timeout++)
			{
				ListItem timeoutItem = new ListItem(timeout.ToString(), timeout.ToString());
				// Only the item for 10 starts selected: for timeout 10 the test is true, and for
				// 1–9 and 11–19 it is false.
				timeoutItem.Selected = (timeout == 10);
				ddlUserTimeoutSelect.Items.Add(timeoutItem);
			}
			return ddlUserTimeoutSelect;
		}

		private UpdatePanel BuildUserTimeoutUpdatePanel()
		{
			UserTimeoutUpdatePanel = BuildConditionalPanel("UserTimeoutUpdatePanel", container => container.Controls.Add(BuildUserTimeoutList()));
			return UserTimeoutUpdatePanel;
		}

		// E-mail
		private Label BuildEmailLabel()
		{
			Label label = new Label();
			label.Text = SMText("UserManagementEmail");
			return label;
		}

		private TextBox BuildUserEmailTextBox()
		{
			txtUserEmail = new TextBox();
			txtUserEmail.ID = "txtUserEmail";
			txtUserEmail.TabIndex = 125;
			txtUserEmail.MaxLength = 125;
			txtUserEmail.CssClass = "form-control";
			return txtUserEmail;
		}

		private UpdatePanel BuildUserEmailUpdatePanel()
		{
			upUserEmail = BuildConditionalPanel("upUserEmail", container => container.Controls.Add(BuildUserEmailTextBox()));
			return upUserEmail;
		}

		// Ticket change notifications
		private Label BuildTicketNotificationsLabel()
		{
			Label16 = new Label();
			Label16.ID = "Label16";
			Label16.Text = SMText("TicketEnableTicketChangeNotifications");
			return Label16;
		}

		private CheckBox BuildEmailTicketChangesCheckBox()
		{
			cbEmailTicketChanges = new CheckBox();
			cbEmailTicketChanges.ID = "cbEmailTicketChanges";
			return cbEmailTicketChanges;
		}

		private UpdatePanel BuildUserEmailConfigUpdatePanel()
		{
			upUserEmailConfig = BuildConditionalPanel("upUserEmailConfig", container => container.Controls.Add(BuildEmailTicketChangesCheckBox()));
			return upUserEmailConfig;
		}

		// Dialog buttons
		private Button BuildAddButton()
		{
			btnUAdd = new Button();
			btnUAdd.ID = "btnUAdd";
			btnUAdd.CssClass = "btn btn-default";
			// Clicking this button validates only the "validateAddNewUser" group, so validators in
			// other groups on the page do not block the add.
			btnUAdd.ValidationGroup = "validateAddNewUser";
			btnUAdd.Text = SMText("BtnLabelApply");
			btnUAdd.Click += btnAddNewUser_OnClick;
			return btnUAdd;
		}

		private UpdatePanel BuildModalUserUpdatePanel()
		{
			modalUserUpdatePanel = BuildConditionalPanel("modalUserUpdatePanel", container => container.Controls.Add(BuildAddButton()));
			return modalUserUpdatePanel;
		}

		private Button BuildCancelButton()
		{
			btnUCancel = new Button();
			btnUCancel.ID = "btnUCancel";
			btnUCancel.CssClass = "btn";
			// These attributes are rendered as-is onto the input, where Bootstrap's modal script
			// reads data-dismiss to close the dialog on the client.
			btnUCancel.Attributes["data-dismiss"] = "modal";
			btnUCancel.Attributes["aria-label"] = "Cancel";
			btnUCancel.Text = SMText("BtnLabelCancel");
			return btnUCancel;
		}
	}
}
