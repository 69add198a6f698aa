/*
 * Builds the self-service settings page's control tree in code rather than from markup. Each
 * setting is a resource-texted label plus a radio list or drop-down, placed in a conditional
 * UpdatePanel and then in a "panel-body" Panel. A Build...Panel method creates the UpdatePanel
 * with a content delegate, and that delegate later fills the panel's container and stores each
 * control in a page field so the base class handlers can read it. Each setting list posts back on
 * change and is wired to a handler in the base class.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class administration__selfservice_aspx : global::Administration_templates_selfservice, IHttpHandler
    {
        /// <summary>
        /// Records the page's app-relative path, which ASP.NET uses when it resolves relative URLs
        /// and paths for this page.
        /// </summary>
        public administration__selfservice_aspx()
        {
            AppRelativeVirtualPath = "~/Administration/_selfservice.aspx";
        }

        /// <summary>
        /// If the resource lookup yields null, Convert.ToString returns an empty string, so a
        /// missing key shows blank text instead of throwing.
        /// </summary>
        private string GetSMText(string key)
        {
            return Convert.ToString(GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Applies the theme skin first and returns the same instance, so property values assigned
        /// after construction override the skin's values.
        /// </summary>
        private T Skinned<T>(T control) where T : Control
        {
            control.ApplyStyleSheetSkin(this);
            return control;
        }

        /// <summary>
        /// No is added before Yes, so index 0 is No with value "0" and index 1 is Yes with value
        /// "1". A drop-down with nothing chosen therefore shows No.
        /// </summary>
        private void AddYesNoItems(ListItemCollection items)
        {
            items.Add(new ListItem { Value = "0", Text = GetSMText("NoText") });
            items.Add(new ListItem { Value = "1", Text = GetSMText("YesText") });
        }

        /// <summary>
        /// A null id leaves ID unset so ASP.NET generates one; the customer-information label
        /// relies on this because no code needs to find it.
        /// </summary>
        private Label BuildResourceLabel(string id, string resourceKey)
        {
            var label = Skinned(new Label());
            if (id != null)
                label.ID = id;
            label.Text = GetSMText(resourceKey);
            return label;
        }

        /// <summary>
        /// The content delegate is not run here. The UpdatePanel runs it when it instantiates its
        /// template, so the fields that delegate assigns stay null until then.
        /// </summary>
        private UpdatePanel BuildUpdatePanel(string id, BuildTemplateMethod content)
        {
            var updatePanel = new UpdatePanel();
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(content);
            updatePanel.ID = id;
            // Conditional mode refreshes this panel only when its own controls post back or Update
            // is called, so changing one setting leaves the other panels untouched.
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return updatePanel;
        }

        /// <summary>
        /// The UpdatePanel becomes this Panel's only child.
        /// </summary>
        private Panel BuildSettingPanel(string id, UpdatePanel updatePanel)
        {
            var panel = Skinned(new Panel());
            panel.ID = id;
            panel.CssClass = "panel-body";
            ((IParserAccessor)panel).AddParsedSubObject(updatePanel);
            return panel;
        }

        private HtmlHead BuildHead()
        {
            // Adds an empty title first, then the bootstrap stylesheet link, in that order.
            var head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(new HtmlTitle());

            var stylesheet = new HtmlLink();
            stylesheet.Href = "css/bootstrap.css";
            stylesheet.Attributes["rel"] = "stylesheet";
            stylesheet.Attributes["type"] = "text/css";
            parser.AddParsedSubObject(stylesheet);

            return head;
        }

        private ScriptManager BuildScriptManager1()
        {
            var scriptManager = new ScriptManager();
            // The field is set so the base class can reach the script manager that the
            // UpdatePanels need for partial postbacks.
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        private HyperLink BuildSelfServiceLink()
        {
            var link = Skinned(new HyperLink());
            hlSelfService = link;
            link.ID = "hlSelfService";
            link.Target = "_blank";
            // The "~" resolves to the application root, and Target "_blank" opens the portal in a
            // new window.
            link.NavigateUrl = "~/selfservice/index.aspx";
            link.Text = "Self Service Portal";
            return link;
        }

        // Allow attachments
        private void BuildAllowAttachmentsContent(Control container)
        {
            IParserAccessor parser = container;

            // The label is kept in a field as well as added to the container.
            lblAllowAttachments = BuildResourceLabel("lblAllowAttachments", "AllowSSUsersAttachmentsText");
            parser.AddParsedSubObject(lblAllowAttachments);

            var list = Skinned(new RadioButtonList());
            rdoAllowAttachments = list;
            list.ID = "rdoAllowAttachments";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.RepeatLayout = RepeatLayout.Flow;
            // Each new selection posts back within this UpdatePanel and raises the handler wired
            // on the next line.
            list.AutoPostBack = true;
            AddYesNoItems(list.Items);
            list.SelectedIndexChanged += rdoAllowAttachments_OnSelectedIndexChanged;
            parser.AddParsedSubObject(list);
        }

        private Panel BuildAllowAttachmentsPanel()
        {
            upAllowAttachments = BuildUpdatePanel("upAllowAttachments", BuildAllowAttachmentsContent);
            panelSelfServiceAllowAttachments = BuildSettingPanel("panelSelfServiceAllowAttachments", upAllowAttachments);
            return panelSelfServiceAllowAttachments;
        }

        // Show retired assets
        private void BuildShowRetiredContent(Control container)
        {
            IParserAccessor parser = container;

            lblShowRetiredAssets = BuildResourceLabel("lblShowRetiredAssets", "ShowRetiredAssetsDescription");
            parser.AddParsedSubObject(lblShowRetiredAssets);

            var list = Skinned(new RadioButtonList());
            rdoShowRetiredAssets = list;
            list.ID = "rdoShowRetiredAssets";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.RepeatLayout = RepeatLayout.Flow;
            // With two items and two columns laid out horizontally, Yes and No share one row.
            list.RepeatColumns = 2;
            list.AutoPostBack = true;
            AddYesNoItems(list.Items);
            list.SelectedIndexChanged += rdoShowRetiredAssets_OnSelectedIndexChanged;
            parser.AddParsedSubObject(list);
        }

        private Panel BuildShowRetiredPanel()
        {
            upShowRetired = BuildUpdatePanel("upShowRetired", BuildShowRetiredContent);
            panelSelfServiceShowRetiredAssets = BuildSettingPanel("panelSelfServiceShowRetiredAssets", upShowRetired);
            return panelSelfServiceShowRetiredAssets;
        }

        // Default asset filter
        private void BuildDefaultAssetFilterContent(Control container)
        {
            IParserAccessor parser = container;

            lblDefaultAssetFilter = BuildResourceLabel("lblDefaultAssetFilter", "DefaultAssetFilterSelectionText");
            parser.AddParsedSubObject(lblDefaultAssetFilter);

            var list = Skinned(new RadioButtonList());
            rdoDefaultAssetFilter = list;
            list.ID = "rdoDefaultAssetFilter";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.RepeatLayout = RepeatLayout.Flow;
            // Four columns fit the four filter choices on one row.
            list.RepeatColumns = 4;
            list.AutoPostBack = true;
            // The values "0" to "3" follow the order Location, Room number, Owner, Asset number,
            // so reordering these lines changes which value each choice posts.
            list.Items.Add(new ListItem { Value = "0", Text = GetSMText("LocationText") });
            list.Items.Add(new ListItem { Value = "1", Text = GetSMText("RoomNumberText") });
            list.Items.Add(new ListItem { Value = "2", Text = GetSMText("AssetManagementOwnerText") });
            list.Items.Add(new ListItem { Value = "3", Text = GetSMText("AssetNumberText") });
            list.SelectedIndexChanged += rdoDefaultAssetFilter_OnSelectedIndexChanged;
            parser.AddParsedSubObject(list);
        }

        private Panel BuildDefaultAssetFilterPanel()
        {
            upDefaultAssetFilter = BuildUpdatePanel("upDefaultAssetFilter", BuildDefaultAssetFilterContent);
            panelSelfServiceDefaultAssetFilter = BuildSettingPanel("panelSelfServiceDefaultAssetFilter", upDefaultAssetFilter);
            return panelSelfServiceDefaultAssetFilter;
        }

        // Expand event if TAD
        private void BuildExpandEventContent(Control container)
        {
            IParserAccessor parser = container;

            lblExpandEvent = BuildResourceLabel("lblExpandEvent", "ExpandEventTADText");
            parser.AddParsedSubObject(lblExpandEvent);

            // A drop-down is used here instead of radio buttons. Because No is at index 0, it
            // shows No until a value is selected.
            var list = Skinned(new DropDownList());
            ddlExpandEventTAD = list;
            list.ID = "ddlExpandEventTAD";
            list.AutoPostBack = true;
            AddYesNoItems(list.Items);
            list.SelectedIndexChanged += ddlExpandEventTAD_OnSelectedIndexChanged;
            parser.AddParsedSubObject(list);
        }

        private Panel BuildExpandEventPanel()
        {
            upExpandEventTAD = BuildUpdatePanel("upExpandEventTAD", BuildExpandEventContent);
            panelExpandEventTAD = BuildSettingPanel("panelExpandEventTAD", upExpandEventTAD);
            return panelExpandEventTAD;
        }

        // Customer information
        private void BuildCustomerInfoContent(Control container)
        {
            IParserAccessor parser = container;

            // This label gets no ID and no field, and the line break puts the drop-down below it.
            parser.AddParsedSubObject(BuildResourceLabel(null, "DisplayCustomerInfoText"));
            parser.AddParsedSubObject(new LiteralControl("<br />"));

            var list = Skinned(new DropDownList());
            ddlCustomerInformation = list;
            list.ID = "ddlCustomerInformation";
            list.AutoPostBack = true;
            AddYesNoItems(list.Items);
            list.SelectedIndexChanged += ddlCustomerInformation_OnSelectedIndexChanged;
            parser.AddParsedSubObject(list);
        }

        private Panel BuildCustomerInfoPanel()
        {
            upCustomerInfo = BuildUpdatePanel("upCustomerInfo", BuildCustomerInfoContent);
            panelCustomerInfo = BuildSettingPanel("panelCustomerInfo", upCustomerInfo);
            return panelCustomerInfo;
        }

        // Directory groups
        private Label BuildDirectoryGroupsLabel()
        {
            // Its text is a fixed string rather than a resource lookup, so it is not localised.
            var label = Skinned(new Label());
            label.Text = "Directory Groups";
            return label;
        }

        private RadioButtonList BuildAllowAllOrFollowing()
        {
            var list = Skinned(new RadioButtonList());
            rblAllowAllOrFollowing = list;
            list.ID = "rblAllowAllOrFollowing";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.RepeatLayout = RepeatLayout.Flow;
            // Without auto postback, the All/Following choice reaches the server only with the
            // next full postback.
            list.AutoPostBack = false;
            // The values are the words "All" and "Following", not numbers like the other lists, so
            // code reading SelectedValue must compare against these strings.
            list.Items.Add(new ListItem { Value = "All", Text = GetSMText("UserMgmtTab_SelfServiceUsers_AllowEveryone") });
            list.Items.Add(new ListItem { Value = "Following", Text = GetSMText("UserMgmtTab_SelfServiceUsers_AllowTheFollowing") });
            return list;
        }

        private HtmlGenericControl BuildADGroupsList()
        {
            // A server-side div with the "list-group" class; entries go in as child controls
            // rather than list items.
            var list = new HtmlGenericControl("div");
            lbADGroups = list;
            list.Attributes["class"] = "list-group";
            list.ID = "lbADGroups";
            return list;
        }
    }
}
