/*
 * Builds part of the administration page's control tree: an accordion pane holding ticket
 * parent/child cascade settings, and the self-service sections for retired assets, the default
 * asset filter and an event checklist. Each builder creates one control, stores it in the matching
 * page field, applies the theme skin and fixed properties, and then appends children through
 * IParserAccessor.AddParsedSubObject, with literal markup in between. Update panels and the
 * accordion pane get their content through CompiledTemplateBuilder delegates, so that content is
 * built only when the template is instantiated. List items pair a fixed value with localized text
 * from the SMResources global resources. Several callers ignore the returned control and read the
 * page field instead, so every builder must set its field before it returns.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
	public partial class administration_aspx : global::Administration, System.Web.IHttpHandler
	{
		#region Auto Assignment Settings
		/// <summary>
		/// Builds the checkbox list of fields that can be auto-populated, with nine items, and
		/// wires its change event to the page handler.
		/// </summary>
		private CheckBoxList __BuildControlchkAutoPopulateFields()
		{
			var checkBoxList = new CheckBoxList();
			// The field is set first because __BuildControlpanelCascadeFields discards this
			// method's return value and adds this.chkAutoPopulateFields instead.
			this.chkAutoPopulateFields = checkBoxList;
			// The skin is applied before the explicit settings below, so these settings replace
			// any matching values from the theme skin.
			checkBoxList.ApplyStyleSheetSkin(this);
			checkBoxList.ID = "chkAutoPopulateFields";
			checkBoxList.TextAlign = TextAlign.Right;
			// Every check or uncheck posts back and raises SelectedIndexChanged, which is handled
			// by chkAutoPopulateFields_OnSelectedIndexChanged.
			checkBoxList.AutoPostBack = true;
			checkBoxList.RepeatDirection = RepeatDirection.Horizontal;
			checkBoxList.RepeatLayout = RepeatLayout.Table;
			// With a horizontal direction and three columns, the nine items fill the table left to
			// right, three per row. Items 1 to 3 form row one, 4 to 6 row two, and priority,
			// eventtype and customerinfo form row three.
			checkBoxList.RepeatColumns = 3;
			checkBoxList.CssClass = "autoCheckbox";
			// Items are added before the handler is attached, so filling the list cannot fire the
			// handler.
			__BuildControl__control43(checkBoxList.Items);
			checkBoxList.SelectedIndexChanged += new EventHandler(this.chkAutoPopulateFields_OnSelectedIndexChanged);
			return checkBoxList;
		}

		/// <summary>
		/// Adds the nine checklist items in call order, and that order sets both each item's table
		/// cell and its index in the list.
		/// </summary>
		private void __BuildControl__control43(ListItemCollection listItemCollection)
		{
			var listItem = __BuildControl__control44();
			listItemCollection.Add(listItem);
			var listItem2 = __BuildControl__control45();
			listItemCollection.Add(listItem2);
			var listItem3 = __BuildControl__control46();
			listItemCollection.Add(listItem3);
			var listItem4 = __BuildControl__control47();
			listItemCollection.Add(listItem4);
			var listItem5 = __BuildControl__control48();
			listItemCollection.Add(listItem5);
			var listItem6 = __BuildControl__control49();
			listItemCollection.Add(listItem6);
			var listItem7 = __BuildControl__control50();
			listItemCollection.Add(listItem7);
			var listItem8 = __BuildControl__control51();
			listItemCollection.Add(listItem8);
			var listItem9 = __BuildControl__control52();
			listItemCollection.Add(listItem9);
		}

		private ListItem __BuildControl__control50()
		{
			// The value is a fixed key and the text is localized. Convert.ToString returns an
			// empty string when the resource lookup yields null, so a missing resource entry gives
			// a blank caption rather than an exception.
			return new ListItem
			{
				Value = "priority",
				Text = Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingPriorityLevelColumnHeading"), CultureInfo.CurrentCulture)
			};
		}

		private ListItem __BuildControl__control51()
		{
			// Uses the key "eventtype", with a caption taken from the dashboard event category
			// heading resource.
			return new ListItem
			{
				Value = "eventtype",
				Text = Convert.ToString(GetGlobalResourceObject("SMResources", "DashboardEventSummaryEvCatHeader"), CultureInfo.CurrentCulture)
			};
		}

		private ListItem __BuildControl__control52()
		{
			// This is the ninth and last item, so it sits in the third column of the third row.
			return new ListItem
			{
				Value = "customerinfo",
				Text = Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPage_Settings_CustomerInformation"), CultureInfo.CurrentCulture)
			};
		}

		/// <summary>
		/// Wraps Label24 and the auto-populate checklist in a div with class cascadeFields,
		/// separated by two line breaks.
		/// </summary>
		private Panel __BuildControlpanelCascadeFields()
		{
			var panel = new Panel();
			this.panelCascadeFields = panel;
			panel.TemplateControl = this;
			panel.ApplyStyleSheetSkin(this);
			panel.ID = "panelCascadeFields";
			IParserAccessor parserAccessor = panel;
			// This literal opens the cascadeFields div, and the last literal in this method closes
			// it, so the children must stay between the two.
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                <div class=\"cascadeFields\">\r\n                                    "));
			var label = this.__BuildControlLabel24();
			parserAccessor.AddParsedSubObject(label);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                    <br />\r\n                                    <br />\r\n                                    "));
			// The builder is called only for its side effect of setting the field; the next line
			// adds that field to the panel.
			this.__BuildControlchkAutoPopulateFields();
			parserAccessor.AddParsedSubObject(this.chkAutoPopulateFields);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                </div>\r\n                                "));
			return panel;
		}

		/// <summary>
		/// Template method for upCascadeFields. It runs when the template is instantiated and fills
		/// the container it is given, which holds only panelCascadeFields between whitespace
		/// literals.
		/// </summary>
		private void __BuildControl__control42(Control parentControl)
		{
			IParserAccessor parserAccessor = parentControl;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
			this.__BuildControlpanelCascadeFields();
			parserAccessor.AddParsedSubObject(this.panelCascadeFields);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
		}

		/// <summary>
		/// Creates the update panel around the cascade fields. Its content is not built here but
		/// deferred to __BuildControl__control42.
		/// </summary>
		private System.Web.UI.UpdatePanel __BuildControlupCascadeFields()
		{
			var updatePanel = new System.Web.UI.UpdatePanel();
			this.upCascadeFields = updatePanel;
			updatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control42));
			// In Conditional mode, the panel is re-rendered on an asynchronous postback only when
			// the postback comes from its own contents or triggers, or when Update is called.
			updatePanel.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
			updatePanel.ID = "upCascadeFields";
			return updatePanel;
		}

		/// <summary>
		/// Holds divCascadeOptions as its only child, surrounded by whitespace.
		/// </summary>
		private Panel __BuildControlpanelCascadeOptions()
		{
			var panel = new Panel();
			this.panelCascadeOptions = panel;
			panel.TemplateControl = this;
			panel.ApplyStyleSheetSkin(this);
			panel.ID = "panelCascadeOptions";
			IParserAccessor parserAccessor = panel;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
			this.__BuildControldivCascadeOptions();
			parserAccessor.AddParsedSubObject(this.divCascadeOptions);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
			return panel;
		}

		/// <summary>
		/// Builds the cascade options block: three label and radio list pairs, each in its own
		/// cascadeOption div, followed by the upCascadeChildren and upCascadeFields update panels.
		/// </summary>
		private HtmlGenericControl __BuildControldivCascadeOptions()
		{
			var div = new HtmlGenericControl("div");
			this.divCascadeOptions = div;
			div.ID = "divCascadeOptions";
			((IAttributeAccessor)div).SetAttribute("style", "border-top:1px solid black;padding:5px 0px;");
			IParserAccessor parserAccessor = div;
			// Each literal closes the previous cascadeOption div and opens the next one, so the
			// literals and the controls between them must keep this exact order for the markup to
			// stay balanced.
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n\r\n                                <div class=\"cascadeOption\">\r\n                                    "));
			var label = this.__BuildControlLabel20();
			parserAccessor.AddParsedSubObject(label);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                    "));
			var radioButtonList = this.__BuildControlrdoAutoResolveChildren();
			parserAccessor.AddParsedSubObject(radioButtonList);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                </div>\r\n\r\n                                <div class=\"cascadeOption\">\r\n                                    "));
			var label2 = this.__BuildControlLabel21();
			parserAccessor.AddParsedSubObject(label2);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                    "));
			var radioButtonList2 = this.__BuildControlrdoAutoReactivateChildren();
			parserAccessor.AddParsedSubObject(radioButtonList2);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                </div>\r\n\r\n                                <div class=\"cascadeOption\">\r\n                                    "));
			var label3 = this.__BuildControlLabel22();
			parserAccessor.AddParsedSubObject(label3);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                    "));
			var radioButtonList3 = this.__BuildControlrdoAutoReassignChildren();
			parserAccessor.AddParsedSubObject(radioButtonList3);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                </div>\r\n\r\n                                "));
			// This update panel's return value is used directly, unlike upCascadeFields below,
			// which is read back from its field.
			var updatePanel = this.__BuildControlupCascadeChildren();
			parserAccessor.AddParsedSubObject(updatePanel);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n\r\n                                "));
			// upCascadeFields is nested inside divCascadeOptions, so it is built whenever the
			// cascade options block is built.
			this.__BuildControlupCascadeFields();
			parserAccessor.AddParsedSubObject(this.upCascadeFields);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
			return div;
		}

		/// <summary>
		/// Template method for upCascadeOptions, which places panelCascadeOptions inside the update
		/// panel's content container.
		/// </summary>
		private void __BuildControl__control28(Control parentControl)
		{
			IParserAccessor parserAccessor = parentControl;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                                                        \r\n                                "));
			this.__BuildControlpanelCascadeOptions();
			parserAccessor.AddParsedSubObject(this.panelCascadeOptions);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
		}

		/// <summary>
		/// Creates the conditional update panel that wraps all cascade options, including the two
		/// update panels nested inside them.
		/// </summary>
		private System.Web.UI.UpdatePanel __BuildControlupCascadeOptions()
		{
			var updatePanel = new System.Web.UI.UpdatePanel();
			this.upCascadeOptions = updatePanel;
			updatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control28));
			updatePanel.ID = "upCascadeOptions";
			updatePanel.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
			return updatePanel;
		}

		/// <summary>
		/// Lays out the parent/child pane content: a div with a fixed height of 500px and a 20px
		/// left margin, holding upParentChildRelationship and then upCascadeOptions.
		/// </summary>
		private Panel __BuildControlpanelTicketParentChild()
		{
			Panel panel = new Panel();
			this.panelTicketParentChild = panel;
			panel.TemplateControl = this;
			panel.ApplyStyleSheetSkin(this);
			panel.ID = "panelTicketParentChild";
			IParserAccessor parserAccessor = panel;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            <div style=\"height:500px;margin-left:20px;\">\r\n                                "));
			// The relationship update panel is added before the cascade options, so it renders
			// above them.
			var updatePanel = this.__BuildControlupParentChildRelationship();
			parserAccessor.AddParsedSubObject(updatePanel);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n\r\n                                "));
			this.__BuildControlupCascadeOptions();
			parserAccessor.AddParsedSubObject(this.upCascadeOptions);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            </div>\r\n                            "));
			return panel;
		}

		/// <summary>
		/// Content template for pane1; it adds panelTicketParentChild to the accordion pane's
		/// content container.
		/// </summary>
		private void __BuildControl__control23(Control parentControl)
		{
			IParserAccessor parserAccessor = parentControl;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
			this.__BuildControlpanelTicketParentChild();
			parserAccessor.AddParsedSubObject(this.panelTicketParentChild);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
		}

		/// <summary>
		/// Creates accordion pane pane1. Its header comes from __BuildControl__control22 and its
		/// body from __BuildControl__control23, and both are built only when the pane instantiates
		/// its templates.
		/// </summary>
		private AjaxControlToolkit.AccordionPane __BuildControlpane1()
		{
			AjaxControlToolkit.AccordionPane accordionPane = new AjaxControlToolkit.AccordionPane();
			this.pane1 = accordionPane;
			accordionPane.ApplyStyleSheetSkin(this);
			accordionPane.Header = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control22));
			accordionPane.Content = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control23));
			accordionPane.ID = "pane1";
			accordionPane.CssClass = "accordionPane";
			return accordionPane;
		}

		/// <summary>
		/// Builds a "saving" label with class "saving", which starts hidden through an inline
		/// display:none style.
		/// </summary>
		private Label __BuildControlLabel40()
		{
			Label label = new Label();
			this.Label40 = label;
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(this);
			label.ID = "Label40";
			label.CssClass = "saving";
			((IAttributeAccessor)label).SetAttribute("style", "display:none;");
			label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Saving"), CultureInfo.CurrentCulture);
			return label;
		}

		/// <summary>
		/// Builds the bold self-service options heading from a localized resource.
		/// </summary>
		private Label __BuildControlLabel41()
		{
			Label label = new Label();
			this.Label41 = label;
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(this);
			label.ID = "Label41";
			label.Font.Bold = true;
			label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_SelfServiceOptions"), CultureInfo.CurrentCulture);
			return label;
		}

		/// <summary>
		/// Fills the container it is given with the hidden saving label followed by the
		/// self-service heading, with whitespace literals between them.
		/// </summary>
		private void __BuildControl__control53(Control parentControl)
		{
			IParserAccessor parserAccessor = parentControl;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
			this.__BuildControlLabel40();
			parserAccessor.AddParsedSubObject(this.Label40);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
			this.__BuildControlLabel41();
			parserAccessor.AddParsedSubObject(this.Label41);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
		}
		/// <summary>
		/// Holds the upShowRetired update panel, so the retired-asset setting sits in its own area
		/// that can be refreshed separately.
		/// </summary>
		private Panel __BuildControlpanelSelfServiceShowRetiredAssets()
		{
			Panel panel = new Panel();
			this.panelSelfServiceShowRetiredAssets = panel;
			panel.TemplateControl = this;
			panel.ApplyStyleSheetSkin(this);
			panel.ID = "panelSelfServiceShowRetiredAssets";
			IParserAccessor parserAccessor = panel;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                    "));
			this.__BuildControlupShowRetired();
			parserAccessor.AddParsedSubObject(this.upShowRetired);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                    "));
			return panel;
		}

		/// <summary>
		/// Creates a conditional update panel whose content is built later by
		/// __BuildControl__control55.
		/// </summary>
		private System.Web.UI.UpdatePanel __BuildControlupShowRetired()
		{
			System.Web.UI.UpdatePanel updatePanel = new System.Web.UI.UpdatePanel();
			this.upShowRetired = updatePanel;
			updatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control55));
			updatePanel.ID = "upShowRetired";
			updatePanel.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
			return updatePanel;
		}
		/// <summary>
		/// Template method that fills the update panel with the description label and the yes/no
		/// radio list, separated by line breaks.
		/// </summary>
		private void __BuildControl__control55(Control parentControl)
		{
			IParserAccessor parserAccessor = parentControl;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                        <br />\r\n                                        "));
			this.__BuildControlLabel10();
			parserAccessor.AddParsedSubObject(this.Label10);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                        <br />\r\n                                        "));
			this.__BuildControlrdoShowRetiredAssets();
			parserAccessor.AddParsedSubObject(this.rdoShowRetiredAssets);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                        <br />\r\n                                    "));
		}

		/// <summary>
		/// Builds the yes/no radio list for showing retired assets. TextAlign.Left puts each
		/// caption before its button, and two columns with two items give a single row.
		/// </summary>
		private RadioButtonList __BuildControlrdoShowRetiredAssets()
		{
			var radioButtonList = new RadioButtonList();
			this.rdoShowRetiredAssets = radioButtonList;
			radioButtonList.TemplateControl = this;
			radioButtonList.ApplyStyleSheetSkin(this);
			radioButtonList.ID = "rdoShowRetiredAssets";
			radioButtonList.TextAlign = TextAlign.Left;
			radioButtonList.RepeatLayout = RepeatLayout.Table;
			radioButtonList.RepeatColumns = 2;
			// Changing the selection posts back and raises
			// rdoShowRetiredAssets_OnSelectedIndexChanged.
			radioButtonList.AutoPostBack = true;
			__BuildControl__control56(radioButtonList.Items);
			radioButtonList.SelectedIndexChanged += new EventHandler(this.rdoShowRetiredAssets_OnSelectedIndexChanged);
			return radioButtonList;
		}

		/// <summary>
		/// Adds "0" (No) first and "1" (Yes) second, so each item's index equals its numeric value.
		/// </summary>
		private void __BuildControl__control56(ListItemCollection listItemCollection)
		{
			var listItem = __BuildControl__control57();
			listItemCollection.Add(listItem);
			var listItem2 = __BuildControl__control58();
			listItemCollection.Add(listItem2);
		}

		/// <summary>
		/// Builds the description label shown above the retired-asset radio list.
		/// </summary>
		private Label __BuildControlLabel10()
		{
			var label = new Label();
			this.Label10 = label;
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(this);
			label.ID = "Label10";
			label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "ShowRetiredAssetsDescription"), CultureInfo.CurrentCulture);
			return label;
		}

		/// <summary>
		/// The value is the string "0"; the caption comes from the NoText resource.
		/// </summary>
		private ListItem __BuildControl__control57()
		{
			return new ListItem
			{
				Value = "0",
				Text = Convert.ToString(GetGlobalResourceObject("SMResources", "NoText"), CultureInfo.CurrentCulture)
			};
		}

		/// <summary>
		/// The value is the string "1"; the caption comes from the YesText resource.
		/// </summary>
		private ListItem __BuildControl__control58()
		{
			return new ListItem
			{
				Value = "1",
				Text = Convert.ToString(GetGlobalResourceObject("SMResources", "YesText"), CultureInfo.CurrentCulture)
			};
		}
		#endregion

		/// <summary>
		/// Holds the default asset filter update panel and draws a top border to separate it from
		/// the retired-asset section.
		/// </summary>
		private Panel __BuildControlpanelSelfServiceDefaultAssetFilter()
		{
			var panel = new Panel();
			this.panelSelfServiceDefaultAssetFilter = panel;
			panel.TemplateControl = this;
			panel.ApplyStyleSheetSkin(this);
			panel.ID = "panelSelfServiceDefaultAssetFilter";
			((IAttributeAccessor)panel).SetAttribute("style", "border-top:1px solid black;padding:5px 0px;");
			IParserAccessor parserAccessor = panel;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                        "));
			__BuildControlupDefaultAssetFilter();
			parserAccessor.AddParsedSubObject(this.upDefaultAssetFilter);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                    "));
			return panel;
		}

		/// <summary>
		/// Creates a conditional update panel whose content comes from __BuildControl__control59.
		/// </summary>
		private System.Web.UI.UpdatePanel __BuildControlupDefaultAssetFilter()
		{
			var updatePanel = new System.Web.UI.UpdatePanel();
			this.upDefaultAssetFilter = updatePanel;
			updatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control59));
			updatePanel.ID = "upDefaultAssetFilter";
			updatePanel.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
			return updatePanel;
		}

		/// <summary>
		/// Template method that fills the update panel with Label18 and then the filter radio list,
		/// separated by line breaks.
		/// </summary>
		private void __BuildControl__control59(Control parentControl)
		{
			IParserAccessor parserAccessor = parentControl;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            <br />\r\n                                            "));
			__BuildControlLabel18();
			parserAccessor.AddParsedSubObject(this.Label18);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            <br />\r\n                                            "));
			__BuildControlrdoDefaultAssetFilter();
			parserAccessor.AddParsedSubObject(this.rdoDefaultAssetFilter);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            <br />\r\n                                        "));
		}
		/// <summary>
		/// Builds the four-option default asset filter. With four columns and four items, every
		/// option sits on one row.
		/// </summary>
		private RadioButtonList __BuildControlrdoDefaultAssetFilter()
		{
			var radioButtonList = new RadioButtonList();
			this.rdoDefaultAssetFilter = radioButtonList;
			radioButtonList.TemplateControl = this;
			radioButtonList.ApplyStyleSheetSkin(this);
			radioButtonList.ID = "rdoDefaultAssetFilter";
			radioButtonList.TextAlign = TextAlign.Left;
			radioButtonList.RepeatLayout = RepeatLayout.Table;
			radioButtonList.RepeatColumns = 4;
			// Each selection change posts back and raises
			// rdoDefaultAssetFilter_OnSelectedIndexChanged.
			radioButtonList.AutoPostBack = true;
			__BuildControl__control60(radioButtonList.Items);
			radioButtonList.SelectedIndexChanged += new EventHandler(this.rdoDefaultAssetFilter_OnSelectedIndexChanged);
			return radioButtonList;
		}

		/// <summary>
		/// Adds the items with values "0" to "3" in ascending order, so for example the third item,
		/// at index 2, carries the value "2".
		/// </summary>
		private void __BuildControl__control60(ListItemCollection listItemCollection)
		{
			var listItem = __BuildControl__control61();
			listItemCollection.Add(listItem);
			var listItem2 = __BuildControl__control62();
			listItemCollection.Add(listItem2);
			var listItem3 = __BuildControl__control63();
			listItemCollection.Add(listItem3);
			var listItem4 = __BuildControl__control64();
			listItemCollection.Add(listItem4);
		}

		/// <summary>
		/// Builds the prompt label shown above the default asset filter options.
		/// </summary>
		private Label __BuildControlLabel18()
		{
			var label = new Label();
			this.Label18 = label;
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(this);
			label.ID = "Label18";
			label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "DefaultAssetFilterSelectionText"), CultureInfo.CurrentCulture);
			return label;
		}

		private ListItem __BuildControl__control61()
		{
			return new ListItem
			{
				Value = "0",
				Text = Convert.ToString(GetGlobalResourceObject("SMResources", "LocationText"), CultureInfo.CurrentCulture)
			};
		}

		private ListItem __BuildControl__control62()
		{
			return new ListItem
			{
				Value = "1",
				Text = Convert.ToString(GetGlobalResourceObject("SMResources", "RoomNumberText"), CultureInfo.CurrentCulture)
			};
		}

		private ListItem __BuildControl__control63()
		{
			return new ListItem
			{
				Value = "2",
				Text = Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementOwnerText"), CultureInfo.CurrentCulture)
			};
		}

		private ListItem __BuildControl__control64()
		{
			return new ListItem
			{
				Value = "3",
				Text = Convert.ToString(GetGlobalResourceObject("SMResources", "AssetNumberText"), CultureInfo.CurrentCulture)
			};
		}

		/// <summary>
		/// Builds the visible button that creates a self-service checklist, with a localized
		/// caption and the "btn" class.
		/// </summary>
		private Button __BuildControlbtnCreateSelfServiceChecklist()
		{
			Button button = new Button();
			this.btnCreateSelfServiceChecklist = button;
			button.TemplateControl = this;
			button.ApplyStyleSheetSkin(this);
			button.ID = "btnCreateSelfServiceChecklist";
			button.CssClass = "btn";
			// CausesValidation is false, so clicking the button posts back without running the
			// page validators.
			button.CausesValidation = false;
			button.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_CreateChecklist"), CultureInfo.CurrentCulture);
			button.Click += new EventHandler(this.btnCreateSelfServiceChecklist_OnClick);
			return button;
		}

		/// <summary>
		/// Builds the bold heading taken from the Admin_TixAndEvts_SelfService_WhenThisOccurs
		/// resource.
		/// </summary>
		private Label __BuildControlLabel43()
		{
			Label label = new Label();
			this.Label43 = label;
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(this);
			label.ID = "Label43";
			label.Font.Bold = true;
			label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_WhenThisOccurs"), CultureInfo.CurrentCulture);
			return label;
		}

		/// <summary>
		/// Template method for UpdatePanel6; it adds the create button and then the populate
		/// button, followed by two line breaks.
		/// </summary>
		private void __BuildControl__control65(Control parentControl)
		{
			IParserAccessor parserAccessor = parentControl;
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            "));
			__BuildControlbtnCreateSelfServiceChecklist();
			parserAccessor.AddParsedSubObject(this.btnCreateSelfServiceChecklist);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            "));
			__BuildControlbtnPopulateSelfServiceChecklist();
			parserAccessor.AddParsedSubObject(this.btnPopulateSelfServiceChecklist);
			parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            <br /><br />\r\n                                        "));
		}

		/// <summary>
		/// Builds a second button with the "hide" class and a fixed, non-localized caption
		/// "populate". Its click is handled by btnPopulateSelfServiceChecklist_OnClick.
		/// </summary>
		private Button __BuildControlbtnPopulateSelfServiceChecklist()
		{
			var button = new Button();
			this.btnPopulateSelfServiceChecklist = button;
			button.TemplateControl = this;
			button.ApplyStyleSheetSkin(this);
			button.ID = "btnPopulateSelfServiceChecklist";
			// The "hide" class affects only how the button looks; the button is still rendered and
			// can still post back.
			button.CssClass = "hide";
			button.Text = "populate";
			button.CausesValidation = false;
			button.Click += new EventHandler(this.btnPopulateSelfServiceChecklist_OnClick);
			return button;
		}

		/// <summary>
		/// Creates the conditional update panel that holds the two checklist buttons, so their
		/// postbacks can refresh this area alone.
		/// </summary>
		private System.Web.UI.UpdatePanel __BuildControlUpdatePanel6()
		{
			var updatePanel = new System.Web.UI.UpdatePanel();
			this.UpdatePanel6 = updatePanel;
			updatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control65));
			updatePanel.ID = "UpdatePanel6";
			updatePanel.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
			return updatePanel;
		}

		/// <summary>
		/// Builds the descriptive text for the self-service event checklist from a localized
		/// resource.
		/// </summary>
		private Label __BuildControlLabel42()
		{
			Label label = new Label();
			this.Label42 = label;
			label.ApplyStyleSheetSkin(this);
			label.ID = "Label42";
			label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_SelfServiceEventChecklistDescription"), CultureInfo.CurrentCulture);
			return label;
		}

		/// <summary>
		/// Builds a hidden field whose value is sent back with every form post. No handlers are
		/// attached to it.
		/// </summary>
		private HiddenField __BuildControlHiddenField2()
		{
			var hiddenField = new HiddenField();
			this.HiddenField2 = hiddenField;
			hiddenField.ID = "HiddenField2";
			return hiddenField;
		}

		/// <summary>
		/// Builds the hidden field for the self-service checklist ID. Its value is sent back with
		/// every form post.
		/// </summary>
		private HiddenField __BuildControlhdnSelfServiceChecklistID()
		{
			HiddenField hiddenField = new HiddenField();
			this.hdnSelfServiceChecklistID = hiddenField;
			hiddenField.TemplateControl = this;
			hiddenField.ID = "hdnSelfServiceChecklistID";
			return hiddenField;
		}
	}
}
