/*
 * Builds the server-control tree for the user management page: the head, the page-level controls,
 * and the template columns of a groups grid. Each column pairs a header builder with an item
 * builder through CreateTemplateField, and each item builder wraps its controls with indent
 * literals through AddTemplateContent. Bound item controls subscribe a DataBinding handler that
 * reads one field of the current data item with Eval and writes it into the control. Static fields
 * are filled by the first constructed instance and then shared by every later instance.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class administration__usermanagement_aspx : global::UserManagement, IHttpHandler
    {
        /// <summary>
        /// Global resource class that GetResourceText reads every localized string from.
        /// </summary>
        private const string ResourceClass = "SMResources";
        /// <summary>
        /// Whitespace literal that AddTemplateContent puts before each template child so the
        /// rendered markup keeps its indentation.
        /// </summary>
        private const string ItemIndent = "\r\n                                ";
        /// <summary>
        /// Whitespace literal added once after the last child of a template.
        /// </summary>
        private const string TemplateEndIndent = "\r\n                            ";

        /// <summary>
        /// Static, so the resource read and dependency wrapping in the constructor happen only for
        /// the first instance in the application domain.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        /// <summary>
        /// The virtual path is set on every instance; the shared resources and the dependency list
        /// (the .aspx and its code-behind) are built only while initialized is still false.
        /// </summary>
        public administration__usermanagement_aspx()
        {
            AppRelativeVirtualPath = "~/Administration/_userManagement.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                fileDependencies = GetWrappedFileDependencies(new string[]
                {
                    "~/Administration/_userManagement.aspx",
                    "~/Administration/_userManagement.aspx.cs"
                });
                initialized = true;
            }
        }

        /// <summary>
        /// Looks up the key in the global resource class and converts the result with the current
        /// culture; a missing resource yields null, which Convert.ToString turns into an empty
        /// string.
        /// </summary>
        private string GetResourceText(string key)
        {
            return Convert.ToString(GetGlobalResourceObject(ResourceClass, key), CultureInfo.CurrentCulture);
        }

        private void ApplySkin(Control control)
        {
            // TemplateControl is assigned before the skin is applied, so the control is tied to
            // this page when ApplyStyleSheetSkin runs against it.
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
        }

        /// <summary>
        /// For two controls the container gets five children in this order: indent, first control,
        /// indent, second control, end indent. With no controls it gets only the end indent.
        /// </summary>
        private void AddTemplateContent(Control container, params Control[] controls)
        {
            IParserAccessor parser = container;
            foreach (Control control in controls)
            {
                parser.AddParsedSubObject(new LiteralControl(ItemIndent));
                parser.AddParsedSubObject(control);
            }
            parser.AddParsedSubObject(new LiteralControl(TemplateEndIndent));
        }

        /// <summary>
        /// The header template has no binding. The item template is bindable, but passing null as
        /// the extract method means no values are read back out of the row.
        /// </summary>
        private TemplateField CreateTemplateField(BuildTemplateMethod header, BuildTemplateMethod item)
        {
            TemplateField field = new TemplateField();
            field.HeaderTemplate = new CompiledTemplateBuilder(header);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(item, null);
            return field;
        }

        /// <summary>
        /// Every column header label goes through this method: it is skinned and its text comes
        /// from the given resource key.
        /// </summary>
        private Label BuildHeaderLabel(string resourceKey)
        {
            Label label = new Label();
            ApplySkin(label);
            label.Text = GetResourceText(resourceKey);
            return label;
        }

        #region Head

        private HtmlTitle BuildTitle()
        {
            return new HtmlTitle();
        }

        private HtmlMeta BuildViewportMeta()
        {
            HtmlMeta meta = new HtmlMeta();
            meta.Name = "viewport";
            // Fixes the layout to the device width and disables zoom, because the minimum and
            // maximum scale are both 1.0.
            meta.Content = "width = device-width, initial-scale = 1.0, minimum-scale = 1.0, maximum-scale = 1.0, user-scalable = no";
            return meta;
        }

        private HtmlLink BuildStyleSheetLink(string href)
        {
            HtmlLink link = new HtmlLink();
            link.Href = href;
            link.Attributes["rel"] = "stylesheet";
            return link;
        }

        /// <summary>
        /// Unlike the other stylesheet links, this one also sets a type attribute.
        /// </summary>
        private HtmlLink BuildBootstrapLink()
        {
            HtmlLink link = BuildStyleSheetLink("css/bootstrap.css");
            link.Attributes["type"] = "text/css";
            return link;
        }

        /// <summary>
        /// The head is stored in the Head1 field before its children are added. The order of the
        /// parser calls sets the order inside the rendered head: title, viewport meta, three
        /// stylesheets, then a literal taken from the page's string resource.
        /// </summary>
        private HtmlHead BuildHead1()
        {
            HtmlHead head = new HtmlHead("head");
            Head1 = head;
            head.ID = "Head1";
            IParserAccessor parser = head;
            parser.AddParsedSubObject(BuildTitle());
            parser.AddParsedSubObject(BuildViewportMeta());
            parser.AddParsedSubObject(BuildBootstrapLink());
            parser.AddParsedSubObject(BuildStyleSheetLink("css/font-awesome.css"));
            parser.AddParsedSubObject(BuildStyleSheetLink("css/footable.core.css"));
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(29816, 3770, true));
            return head;
        }

        #endregion

        #region Page Controls

        private ScriptManager BuildScriptManager1()
        {
            ScriptManager scriptManager = new ScriptManager();
            // Stored in the ScriptManager1 field so the page class can reach it by field.
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        private Literal BuildPageSubTitleLiteral()
        {
            Literal literal = new Literal();
            literalPageSubTitle = literal;
            literal.ID = "literalPageSubTitle";
            literal.Text = "Users & Groups";
            return literal;
        }

        private HiddenField BuildDefaultTimeoutField()
        {
            HiddenField field = new HiddenField();
            hdnDefaultTimeout = field;
            field.ID = "hdnDefaultTimeout";
            // The value is the resource text for this key, or an empty string if the resource is
            // missing.
            field.Value = GetResourceText("DEFAULT_SESSION_TIMEOUT");
            return field;
        }

        private Literal BuildGroupsLiteral()
        {
            Literal literal = new Literal();
            literal.Text = GetResourceText("GroupsText");
            return literal;
        }

        private Literal BuildUsersLiteral()
        {
            Literal literal = new Literal();
            literal.Text = GetResourceText("UsersText");
            return literal;
        }

        private Literal BuildUserAccessLiteral()
        {
            Literal literal = new Literal();
            literal.Text = GetResourceText("UserAccessText");
            return literal;
        }

        private Button BuildAddGroupButton()
        {
            Button button = new Button();
            btnAddGroup = button;
            ApplySkin(button);
            button.ID = "btnAddGroup";
            button.CssClass = "btn btn-default";
            button.Text = GetResourceText("UserManagementAddGroupBtnLbl");
            return button;
        }

        #endregion

        #region Group Select Column

        private CheckBox BuildSelectAllGroupsCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            ApplySkin(checkBox);
            checkBox.ID = "cbSelectAllGroups";
            // The CSS class repeats the ID, so client code can select the checkbox by class even
            // after the server changes the rendered ID.
            checkBox.CssClass = "cbSelectAllGroups";
            return checkBox;
        }

        private void BuildGroupSelectHeader(Control container)
        {
            AddTemplateContent(container, BuildSelectAllGroupsCheckBox());
        }

        private CheckBox BuildSelectGroupCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            ApplySkin(checkBox);
            checkBox.ID = "cbSelectGroup";
            checkBox.CssClass = "cbSelectGroup";
            return checkBox;
        }

        private Label BuildGroupIdLabel()
        {
            Label label = new Label();
            ApplySkin(label);
            // The "hide" class keeps the row's id in the markup but out of view.
            label.CssClass = "hide";
            label.ID = "lblGroupID";
            label.DataBinding += new EventHandler(BindGroupId);
            return label;
        }

        /// <summary>
        /// Runs once per row during data binding. It reads "id" from the current data item; a null
        /// value becomes an empty string.
        /// </summary>
        public void BindGroupId(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(Eval("id"), CultureInfo.CurrentCulture);
        }

        private void BuildGroupSelectItem(Control container)
        {
            // Each group row starts with its selection checkbox followed by the hidden id label.
            AddTemplateContent(container, BuildSelectGroupCheckBox(), BuildGroupIdLabel());
        }

        private TemplateField BuildGroupSelectColumn()
        {
            return CreateTemplateField(BuildGroupSelectHeader, BuildGroupSelectItem);
        }

        #endregion

        #region Group Name Column

        private void BuildGroupNameHeader(Control container)
        {
            AddTemplateContent(container, BuildHeaderLabel("GroupNameText"));
        }

        private TextBox BuildGroupNameTextBox()
        {
            TextBox textBox = new TextBox();
            ApplySkin(textBox);
            textBox.ID = "groupName";
            // MaxLength is rendered as the input's maxlength attribute, which limits how much the
            // user can type in the browser.
            textBox.MaxLength = 50;
            textBox.DataBinding += new EventHandler(BindGroupName);
            return textBox;
        }

        public void BindGroupName(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // The text comes from the row's groupName field, converted with the current culture.
            textBox.Text = Convert.ToString(Eval("groupName"), CultureInfo.CurrentCulture);
        }

        private void BuildGroupNameItem(Control container)
        {
            AddTemplateContent(container, BuildGroupNameTextBox());
        }

        private TemplateField BuildGroupNameColumn()
        {
            return CreateTemplateField(BuildGroupNameHeader, BuildGroupNameItem);
        }

        #endregion

        #region Group Description Column

        private void BuildGroupDescriptionHeader(Control container)
        {
            AddTemplateContent(container, BuildHeaderLabel("DescriptionText"));
        }

        private TextBox BuildGroupDescriptionTextBox()
        {
            TextBox textBox = new TextBox();
            ApplySkin(textBox);
            textBox.ID = "groupDescription";
            // Descriptions may be up to 200 characters, four times the 50 allowed for names.
            textBox.MaxLength = 200;
            textBox.DataBinding += new EventHandler(BindGroupDescription);
            return textBox;
        }

        public void BindGroupDescription(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.Text = Convert.ToString(Eval("groupDescription"), CultureInfo.CurrentCulture);
        }

        private void BuildGroupDescriptionItem(Control container)
        {
            AddTemplateContent(container, BuildGroupDescriptionTextBox());
        }

        private TemplateField BuildGroupDescriptionColumn()
        {
            return CreateTemplateField(BuildGroupDescriptionHeader, BuildGroupDescriptionItem);
        }

        #endregion

        #region Group Status Column

        private void BuildGroupStatusHeader(Control container)
        {
            AddTemplateContent(container, BuildHeaderLabel("StatusText"));
        }

        /// <summary>
        /// The list item values are the string forms of a boolean. BindGroupStatus selects an item
        /// by matching the bound value, so a true groupStatus converts to "True" and selects the
        /// active item.
        /// </summary>
        private void AddGroupStatusItems(ListItemCollection items)
        {
            ListItem inactive = new ListItem();
            inactive.Value = "False";
            inactive.Text = GetResourceText("InActiveText");
            items.Add(inactive);

            ListItem active = new ListItem();
            active.Value = "True";
            active.Text = GetResourceText("ActiveText");
            items.Add(active);
        }

        private DropDownList BuildGroupStatusList()
        {
            DropDownList list = new DropDownList();
            ApplySkin(list);
            list.ID = "groupStatus";
            AddGroupStatusItems(list.Items);
            list.DataBinding += new EventHandler(BindGroupStatus);
            return list;
        }

        public void BindGroupStatus(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            // If the bound value matches no item value (for example null, which becomes ""), the
            // SelectedValue setter throws during data binding.
            list.SelectedValue = Convert.ToString(Eval("groupStatus"), CultureInfo.CurrentCulture);
        }

        private void BuildGroupStatusItem(Control container)
        {
            AddTemplateContent(container, BuildGroupStatusList());
        }

        private TemplateField BuildGroupStatusColumn()
        {
            return CreateTemplateField(BuildGroupStatusHeader, BuildGroupStatusItem);
        }

        #endregion

        #region Group Last Modified Column

        private void BuildGroupLastModifiedHeader(Control container)
        {
            AddTemplateContent(container, BuildHeaderLabel("LastModifiedDateText"));
        }

        private TextBox BuildGroupLastModifiedTextBox()
        {
            TextBox textBox = new TextBox();
            ApplySkin(textBox);
            // Read-only, so the date is shown in the row but cannot be edited there.
            textBox.ReadOnly = true;
            textBox.ID = "groupLastModifiedDate";
            textBox.DataBinding += new EventHandler(BindGroupLastModifiedDate);
            return textBox;
        }

        public void BindGroupLastModifiedDate(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // A date value is formatted using the current culture, so the displayed text changes
            // with the request's culture.
            textBox.Text = Convert.ToString(Eval("groupLastModifiedDate"), CultureInfo.CurrentCulture);
        }

        private void BuildGroupLastModifiedItem(Control container)
        {
            AddTemplateContent(container, BuildGroupLastModifiedTextBox());
        }

        private TemplateField BuildGroupLastModifiedColumn()
        {
            return CreateTemplateField(BuildGroupLastModifiedHeader, BuildGroupLastModifiedItem);
        }

        #endregion

        #region Group Rights Column

        /// <summary>
        /// The column has no header text or template; it shows the groupRights value as plain text.
        /// </summary>
        private BoundField BuildGroupRightsColumn()
        {
            BoundField field = new BoundField();
            field.DataField = "groupRights";
            return field;
        }

        #endregion

        #region Administration Column

        private void BuildAdministrationHeader(Control container)
        {
            AddTemplateContent(container, BuildHeaderLabel("AdministrationText"));
        }

        /// <summary>
        /// No DataBinding handler is attached, so the checkbox state is not set from the row data
        /// here.
        /// </summary>
        private CheckBox BuildAdministrationCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            ApplySkin(checkBox);
            checkBox.ID = "cbAdministration";
            return checkBox;
        }

        private void BuildAdministrationItem(Control container)
        {
            AddTemplateContent(container, BuildAdministrationCheckBox());
        }

        private TemplateField BuildAdministrationColumn()
        {
            return CreateTemplateField(BuildAdministrationHeader, BuildAdministrationItem);
        }

        #endregion

        #region Asset Management Column

        private void BuildAssetManagementHeader(Control container)
        {
            AddTemplateContent(container, BuildHeaderLabel("AssetManagementText"));
        }

        private CheckBox BuildAssetManagementCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            ApplySkin(checkBox);
            checkBox.ID = "cbAssetManagement";
            checkBox.CssClass = "cbAccess";
            return checkBox;
        }

        /// <summary>
        /// Creates an icon-only button: the inner markup is a single span whose class selects the
        /// icon, and the title attribute gives the hover text.
        /// </summary>
        private HtmlButton BuildIconButton(string id, string title, string iconClass)
        {
            HtmlButton button = new HtmlButton();
            button.TemplateControl = this;
            button.ID = id;
            button.Attributes["class"] = "btn btn-default";
            button.Attributes["title"] = title;
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("<span class=\"" + iconClass + "\"></span>"));
            return button;
        }

        /// <summary>
        /// Only TemplateControl and ID are set; unlike ApplySkin, no stylesheet skin is applied.
        /// </summary>
        private HiddenField BuildTemplateHiddenField(string id)
        {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = id;
            return field;
        }

        private HtmlButton BuildAssetDashboardButton()
        {
            // The ID matches its hidden field's ID without the "hdn" prefix (btnAssetDashboard and
            // hdnbtnAssetDashboard).
            return BuildIconButton("btnAssetDashboard", "Dashboard", "fa fa-bar-chart");
        }

        private HiddenField BuildAssetDashboardField()
        {
            return BuildTemplateHiddenField("hdnbtnAssetDashboard");
        }

        private HtmlButton BuildAssetDeleteButton()
        {
            // Follows the same pairing: btnAssetDelete goes with hdnbtnAssetDelete.
            return BuildIconButton("btnAssetDelete", "Delete", "fa fa-trash");
        }

        private HiddenField BuildAssetDeleteField()
        {
            return BuildTemplateHiddenField("hdnbtnAssetDelete");
        }

        #endregion
    }
}
